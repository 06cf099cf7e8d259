/*
 * Wraps a native twisted cross-sectional group shape element so managed code can create, query and
 * edit it, and so managed subclasses can override its virtual behaviour. Each public call forwards
 * this object's native pointer to a DOMAINMODEL_GlobalsPINVOKE entry point and then rethrows any
 * exception the native side left pending. Overridable members first ask SwigDerivedClassHasMethod
 * whether a managed subclass overrides them, and pick the matching native entry point. The default
 * constructor registers the SwigDirectorMethod* callbacks with the native object through
 * SwigDirectorConnect, and the swigDelegate fields keep those callbacks alive. Dispose releases
 * the native object once, and only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;
  using System.ComponentModel;

  /// <summary>
  /// Extends Domainmodel_CrossSectionalGroupShapeElement with TwistDirection and TwistPeriod
  /// accessors, and gives this type its own native handle and its own set of 29 callback slots.
  /// </summary>
  public class Domainmodel_TwistedCrossSectionalGroupShapeElement : Domainmodel_CrossSectionalGroupShapeElement {
    /// <summary>
    /// Wraps an existing native pointer. The base receives the pointer converted by ..._SWIGUpcast,
    /// while swigCPtr keeps the pointer unconverted for this class's own entry points. cMemoryOwn
    /// decides whether Dispose deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_TwistedCrossSectionalGroupShapeElement(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the raw handle used in native calls. A null wrapper yields a HandleRef holding
    /// IntPtr.Zero, so callers can pass null without checking it first.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_TwistedCrossSectionalGroupShapeElement obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on this instance, so concurrent Dispose calls on the same wrapper cannot
    /// both reach the delete. A second Dispose finds a zero handle and goes straight to
    /// base.Dispose, which is called in every case. A wrapper that does not own its native object
    /// only forgets the pointer.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means this wrapper no longer refers to a native object, so there is
        // nothing to delete or reset.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Cleared before the delete call. From this point on, this wrapper never tries to
            // delete the native object again.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_TwistedCrossSectionalGroupShapeElement(swigCPtr);
          }
          // Zeroed whether or not the object was owned. Later calls through this wrapper then
          // carry a zero pointer, not one to a released object.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Always reached, owned or not, so the base class runs its own cleanup as well.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns the runtime class descriptor for this element type. It is static and marked new, so
    /// it hides the base type's desc() rather than overriding it. Any pending native error is
    /// thrown before ret is returned.
    /// </summary>
    public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_desc(), false, true);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the descriptor of the object's actual class. When a managed subclass overrides isA,
    /// the ...SwigExplicit... entry point is used instead of the virtual one. Under the director
    /// pattern, the explicit entry reaches the native implementation directly rather than
    /// dispatching back into the managed override, so a subclass calling base.isA() does not loop
    /// into itself.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_isASwigExplicitDomainmodel_TwistedCrossSectionalGroupShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_isA(swigCPtr)), false, true);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks for a protocol extension object of the given class, using the same override-dependent
    /// choice of entry point as isA. protocolClass goes through OdRxClass.getCPtr before the native
    /// call.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_queryXSwigExplicitDomainmodel_TwistedCrossSectionalGroupShapeElement(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static hook that hands the given entity definition to the native type's initialisation. It
    /// touches no instance, and a pending native error is rethrown afterwards.
    /// </summary>
    public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native element in the given model through the model overload
    /// (..._createObject__SWIG_0) and wraps it as this type. Both createObject overloads and cast
    /// pass true as the second GetRXObject flag, whereas desc, isA and queryX pass false.
    /// </summary>
    public static new Domainmodel_TwistedCrossSectionalGroupShapeElement createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_TwistedCrossSectionalGroupShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TwistedCrossSectionalGroupShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts a generic OdRxObject into this wrapper type by letting the native side perform the
    /// cast on its pointer.
    /// </summary>
    public static new Domainmodel_TwistedCrossSectionalGroupShapeElement cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_TwistedCrossSectionalGroupShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TwistedCrossSectionalGroupShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native side returns the direction as an int, and the return line casts it to
    /// Domainmodel_TwistDirectionEnum without a range check. C# lets an enum hold any int, so a
    /// value with no declared member comes back as that raw number.
    /// </summary>
    public Domainmodel_TwistDirectionEnum getTwistDirection() {
      int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_getTwistDirection(swigCPtr);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Domainmodel_TwistDirectionEnum)ret;
    }

    /// <summary>
    /// Sends the enum's underlying int, so the native value uses the same numbering as
    /// Domainmodel_TwistDirectionEnum. getTwistDirection reverses this conversion.
    /// </summary>
    public void setTwistDirection(Domainmodel_TwistDirectionEnum TwistDirection) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_setTwistDirection(swigCPtr, (int)TwistDirection);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// TwistPeriod is exposed as an OdDAIObjectId, a reference to another instance rather than a
    /// plain number. Each call wraps the returned native id in a new OdDAIObjectId.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAIObjectId getTwistPeriod() {
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_getTwistPeriod(swigCPtr), false);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the id's native handle, obtained through OdDAIObjectId.getCPtr.
    /// </summary>
    public void setTwistPeriod(QUALENIX.Sdai.sdai.OdDAIObjectId TwistPeriod) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_setTwistPeriod(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(TwistPeriod));  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a fresh native element and marks it as owned by this wrapper by passing true as
    /// cMemoryOwn. The chained constructor runs first, so swigCPtr is already set when
    /// SwigDirectorConnect hands it to native code. The pending-exception check comes before
    /// connecting, so a failed native construction throws before any callbacks are registered.
    /// </summary>
    public Domainmodel_TwistedCrossSectionalGroupShapeElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_TwistedCrossSectionalGroupShapeElement(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must follow the pointer setup, because it registers the managed overrides with the native
      // object through swigCPtr.
      SwigDirectorConnect();
      // This call and the next run after SwigDirectorConnect, when the native object already holds
      // this wrapper's callbacks.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Reads an attribute by name into an OdRxValue. The native result is wrapped directly with new
    /// OdRxValue(..., false) rather than through GetRXObject. The override test uses
    /// swigMethodTypes17, so only a subclass getAttr(string) counts.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_getAttrSwigExplicitDomainmodel_TwistedCrossSectionalGroupShapeElement(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the entity definition that describes this instance's type. swigMethodTypes16 is
    /// empty, so the override test looks for a parameterless getInstanceType in a managed subclass.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_getInstanceTypeSwigExplicitDomainmodel_TwistedCrossSectionalGroupShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_getInstanceType(swigCPtr)), false, true);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes val into the explicit attribute named explicitAttrName and returns the native bool
    /// result. Only this string-named overload is wrapped here. The overload that takes an
    /// OdDAI_ExplicitAttribute is reached from native code through slot 23.
    /// </summary>
    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_putAttrSwigExplicitDomainmodel_TwistedCrossSectionalGroupShapeElement(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native answer for the named attribute. The override test uses swigMethodTypes18,
    /// the string overload, not slot 19, which covers the OdDAI_Attribute overload.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_testAttrSwigExplicitDomainmodel_TwistedCrossSectionalGroupShapeElement(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_testAttr(swigCPtr, explicitAttrName));  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Clears the named attribute. It returns nothing, so a failure reaches the caller only as the
    /// pending native exception rethrown at the end of the line.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_unsetAttrSwigExplicitDomainmodel_TwistedCrossSectionalGroupShapeElement(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_unsetAttr(swigCPtr, explicitAttrName);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the native class name for any raw pointer it is given, not necessarily this
    /// instance's. It is protected and static, and hides the base type's version.
    /// </summary>
    protected static new string getRealClassName(IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_getRealClassName(ptr);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Parameterless overload (..._createObject__SWIG_1) that creates the element without passing a
    /// model, unlike the overload above.
    /// </summary>
    public static new Domainmodel_TwistedCrossSectionalGroupShapeElement createObject() {
      Domainmodel_TwistedCrossSectionalGroupShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TwistedCrossSectionalGroupShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_createObject__SWIG_1(), true, true);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fills one delegate slot for each native virtual method that managed code can take over. A
    /// slot gets a delegate only when SwigDerivedClassHasMethod finds that method, with exactly
    /// that signature, declared in a managed subclass; otherwise its field stays null. All 29
    /// slots, 0 to 28, are then passed to director_connect in slot order. The number in a delegate
    /// field's name, its swigMethodTypes array and its argument position must therefore agree.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_11(SwigDirectorMethodowningModel);
      // isInstanceOf fills two slots, 12 and 13, told apart only by their type arrays (string
      // versus OdDAI_Entity). isKindOf, testAttr and putAttr are split into two slots the same
      // way.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Passes every slot, including the null ones. The delegates stay referenced through the
      // swigDelegate fields after this method returns.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TwistedCrossSectionalGroupShapeElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Looks up the method on the runtime type by name and exact parameter types, including
    /// non-public instance methods, then checks whether the declaring type is a subclass of this
    /// class. IsSubclassOf is false for the class itself, so a method declared here or in a base
    /// gives false, and only a managed override counts. Example: in a subclass Sub that overrides
    /// isA(), GetMethod returns Sub.isA, whose declaring type Sub is a subclass, so the result is
    /// true. On a plain instance of this class the declaring type is this class, so the result is
    /// false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_TwistedCrossSectionalGroupShapeElement));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Called when native code dispatches queryX to a managed override. It wraps the raw protocol
    /// class pointer, runs the virtual queryX and returns the raw handle of the result, converted
    /// through OdRxObject.getCPtr.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the raw handle of the descriptor that the managed isA reports. No exception
    /// translation wraps this call.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Runs the managed copyFrom with the source wrapped as OdRxObject. Exceptions are caught here
    /// instead of unwinding into the native caller. The three Od exception types are tested in
    /// order and handed to throw_native_OdError; anything else is reduced to its ToString() text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
          this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      };
    }

    /// <summary>
    /// Calls drawableType through the OdGiDrawable view of this object and sends the enum result
    /// back as its underlying int, matching slot 3's delegate signature.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)(this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).isPersistent();
    }

    /// <summary>
    /// Returns the raw handle of the managed id() result. The body is an immediately invoked Func
    /// so the whole thing fits in one return expression. Every catch forwards the error to native
    /// code and then rethrows e, because each path of the lambda must either return an IntPtr or
    /// throw.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      return (new Func<IntPtr>(() => { try { return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).id()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      };})());
    }

    /// <summary>
    /// Wraps the raw node pointer as OdGsCache and passes it to the managed setGsNode. Failures are
    /// translated in the same order as in SwigDirectorMethodcopyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
          (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      };
    }

    /// <summary>
    /// Returns the managed gsNode result as a raw handle. Unlike setGsNode, this callback does no
    /// exception translation.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).gsNode()).Handle;
    }

    /// <summary>
    /// Wraps the raw viewport-draw pointer as OdGiViewportDraw and calls the managed
    /// subViewportDraw, with the same four-stage catch as copyFrom.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
          this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      };
    }

    /// <summary>
    /// The flags come back as a uint, matching slot 9's delegate signature. The vd pointer is
    /// wrapped as OdGiViewportDraw first, and no exception handling surrounds the call.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Slot 10: forwards the managed flags as a uint, with no argument to wrap.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subRegenSupportFlags();
    }

    /// <summary>
    /// Calls owningModel through the OdDAI_OdDAIObjectSDAI view of this object and returns the
    /// model's raw handle.
    /// </summary>
    private IntPtr SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).owningModel()).Handle;
    }

    /// <summary>
    /// Name-based overload for slot 12. The string arrives already marshalled, so no pointer
    /// wrapping is needed.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(entityName);
    }

    /// <summary>
    /// Entity-definition overload for slot 13. The raw pointer is wrapped as OdDAI_Entity before
    /// the managed call.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Name-based isKindOf for slot 14, the counterpart of the slot 12 isInstanceOf callback.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(entityName);
    }

    /// <summary>
    /// Entity-definition isKindOf for slot 15. The pointer is wrapped as OdDAI_Entity, as in slot
    /// 13.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Returns the raw handle of the entity definition reported by the managed getInstanceType.
    /// </summary>
    private IntPtr SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getInstanceType()).Handle;
    }

    /// <summary>
    /// Uses the same immediately invoked Func and catch-then-rethrow layout as
    /// SwigDirectorMethodid. Here it returns the raw handle of the OdRxValue produced by the
    /// managed getAttr.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return (new Func<IntPtr>(() => { try { return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getAttr(attrName)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      };})());
    }

    /// <summary>
    /// String overload of testAttr for slot 18. Its bool result goes back unchanged.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(explicitAttrName);
    }

    /// <summary>
    /// Slot 19: wraps the attribute pointer as OdDAI_Attribute. It passes true as the second
    /// GetRXObject flag, where most other callbacks in this class pass false.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Runs the managed setInverseCounterParts and translates failures into native errors, like the
    /// other void callbacks.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
          this.setInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      };
    }

    /// <summary>
    /// Counterpart of the slot 20 callback for resetInverseCounterParts, with the same four catches
    /// in the same order.
    /// </summary>
    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
          this.resetInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      };
    }

    /// <summary>
    /// Slot 22: the raw value pointer is wrapped in a new OdRxValue with false as its second
    /// argument before the managed putAttr runs. The bool result goes back unchanged.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Slot 23: the attribute arrives as a pointer and is wrapped as OdDAI_ExplicitAttribute. This
    /// reaches the managed putAttr overload that takes an attribute object rather than a name.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Runs the managed unsetAttr and translates failures the same way as the other void callbacks.
    /// </summary>
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
          this.unsetAttr(explicitAttrName);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      };
    }

    /// <summary>
    /// Wraps the other instance as OdDAI_ApplicationInstance for the managed comparison, then casts
    /// the result to int for the native side.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Void callback for slot 26. The other instance is wrapped as OdDAI_ApplicationInstance, and
    /// failures go through the usual four catches.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {
          this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      };
    }

    /// <summary>
    /// Returns the managed bool result unchanged. Unlike copyFromLateImpl, this callback does not
    /// translate exceptions.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Returns the raw handle of the managed getDynamicAttributesKeyData result, with the same Func
    /// wrapper and catch-then-rethrow pattern as getAttr.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return (new Func<IntPtr>(() => { try { return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      };})());
    }

    /// <summary>
    /// Parameter-type lists for the override test, one per delegate slot and numbered the same way.
    /// They are static, so every instance shares them. An empty array matches only a parameterless
    /// overload.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[] {  };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[] {  };
    private static Type[] swigMethodTypes4 = new Type[] {  };
    private static Type[] swigMethodTypes5 = new Type[] {  };
    private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static Type[] swigMethodTypes7 = new Type[] {  };
    private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes10 = new Type[] {  };
    private static Type[] swigMethodTypes11 = new Type[] {  };
    private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static Type[] swigMethodTypes16 = new Type[] {  };
    private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    private static Type[] swigMethodTypes20 = new Type[] {  };
    private static Type[] swigMethodTypes21 = new Type[] {  };
    private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes28 = new Type[] {  };

    /// <summary>
    /// Native-facing callback signatures, one per slot: managed objects cross as IntPtr, strings as
    /// string, and enums and flags as int or uint. The number suffix is the slot number.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_1();
    public delegate uint SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_10();
    public delegate IntPtr SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_11();
    public delegate bool SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_16();
    public delegate IntPtr SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_2(IntPtr pSource);
    public delegate void SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_20();
    public delegate void SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_21();
    public delegate bool SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_28();
    public delegate int SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_3();
    public delegate bool SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_4();
    public delegate IntPtr SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_5();
    public delegate void SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_7();
    public delegate void SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_9(IntPtr vd);

    /// <summary>
    /// Pointer to this class's native object, kept before any upcast. Dispose sets it to zero.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// These fields keep each callback handed to director_connect referenced for as long as this
    /// wrapper lives. A delegate whose function pointer native code holds must not be collected by
    /// the garbage collector. A null field marks a method with no managed override.
    /// </summary>
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_0 swigDelegate0;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_1 swigDelegate1;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_2 swigDelegate2;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_3 swigDelegate3;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_4 swigDelegate4;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_5 swigDelegate5;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_6 swigDelegate6;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_7 swigDelegate7;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_8 swigDelegate8;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_9 swigDelegate9;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_10 swigDelegate10;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_11 swigDelegate11;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_12 swigDelegate12;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_13 swigDelegate13;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_14 swigDelegate14;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_15 swigDelegate15;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_16 swigDelegate16;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_17 swigDelegate17;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_18 swigDelegate18;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_19 swigDelegate19;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_20 swigDelegate20;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_21 swigDelegate21;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_22 swigDelegate22;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_23 swigDelegate23;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_24 swigDelegate24;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_25 swigDelegate25;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_26 swigDelegate26;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_27 swigDelegate27;
    private SwigDelegateDomainmodel_TwistedCrossSectionalGroupShapeElement_28 swigDelegate28;
    private object locker = new object();
  }

}
