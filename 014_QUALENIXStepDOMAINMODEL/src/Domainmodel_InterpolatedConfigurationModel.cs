/*
 * Wraps a native interpolated configuration model object in a managed class derived from
 * Domainmodel_GeometricRepresentation. Each public member forwards to a DOMAINMODEL_GlobalsPINVOKE
 * entry point and then rethrows any exception the native side left pending. Virtual members use
 * reflection to see whether a managed subclass redefines them, and pick the "SwigExplicit" entry
 * point when it does. The public parameterless constructor creates the native object and then
 * calls SwigDirectorConnect, which hands native code one delegate slot per overridable method so
 * native calls can reach managed overrides. The SwigDirectorMethod* handlers turn native pointers
 * into managed wrappers and call the virtual member. Dispose frees the native object only when
 * this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
  /// <summary>
  /// Two pointers describe one native object: the base class receives the upcast pointer through
  /// its constructor, and this class keeps the pointer as its own type in swigCPtr.
  /// </summary>
  public class Domainmodel_InterpolatedConfigurationModel : global::QUALENIX.Step.DOMAINMODEL.Domainmodel_GeometricRepresentation {
    /// <summary>
    /// Native pointer as this class's type, wrapped in a HandleRef tied to this instance so the
    /// wrapper stays reachable for the duration of each native call; set to a zero handle once the
    /// object is disposed.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Director delegates, one per overridable native method (slots 0 to 28). A slot stays null
    /// unless SwigDirectorConnect finds a subclass override for it. Each delegate is kept in a
    /// field so it stays reachable while native code holds a pointer to it.
    /// </summary>
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_0 swigDelegate0;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_1 swigDelegate1;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_2 swigDelegate2;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_3 swigDelegate3;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_4 swigDelegate4;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_5 swigDelegate5;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_6 swigDelegate6;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_7 swigDelegate7;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_8 swigDelegate8;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_9 swigDelegate9;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_10 swigDelegate10;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_11 swigDelegate11;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_12 swigDelegate12;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_13 swigDelegate13;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_14 swigDelegate14;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_15 swigDelegate15;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_16 swigDelegate16;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_17 swigDelegate17;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_18 swigDelegate18;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_19 swigDelegate19;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_20 swigDelegate20;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_21 swigDelegate21;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_22 swigDelegate22;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_23 swigDelegate23;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_24 swigDelegate24;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_25 swigDelegate25;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_26 swigDelegate26;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_27 swigDelegate27;
    private SwigDelegateDomainmodel_InterpolatedConfigurationModel_28 swigDelegate28;
    private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer without creating anything. cMemoryOwn passes to the base,
    /// which stores it in swigCMemOwn; Dispose reads that flag to decide whether this wrapper
    /// deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_InterpolatedConfigurationModel(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns a zero handle for a null wrapper, so a null argument reaches native code as a null
    /// pointer rather than throwing in managed code.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_InterpolatedConfigurationModel obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// lock(this) serializes disposal on this wrapper. swigCMemOwn is cleared before delete runs,
    /// and the handle is then zeroed, so a second Dispose call skips the delete. Example: owned
    /// wrapper disposed twice deletes once, then the second call finds Handle == IntPtr.Zero and
    /// only reaches base.Dispose. base.Dispose runs on every call, whether or not this class freed
    /// anything.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_InterpolatedConfigurationModel(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Static and declared with new, so it hides the base class's desc and returns the class
    /// descriptor for this type rather than for the geometric representation base.
    /// </summary>
    public static new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_desc(), false, true); 
      // Native code does not throw across the call boundary; it records a pending exception, and
      // this check turns it into a managed throw before the result is returned. The same check
      // follows almost every native call here.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reflection runs on every call. If a subclass overrides isA, the explicit entry point is
    /// used, so a base.isA() call from that override runs the native implementation instead of
    /// dispatching back through the native virtual into the override again.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_isASwigExplicitDomainmodel_InterpolatedConfigurationModel(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_isA(swigCPtr), false, true); 
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// protocolClass goes to native code via OdRxClass.getCPtr, so a null protocolClass becomes a
    /// null native pointer. Dispatch follows the same override rule as isA.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_queryXSwigExplicitDomainmodel_InterpolatedConfigurationModel(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true); 
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static; passes the entity definition to native initialization for this type. Nothing is
    /// returned; failure surfaces only as the pending-exception throw.
    /// </summary>
    public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new instance inside the given model. Unlike desc and isA, this passes true as the
    /// second GetRXObject argument.
    /// </summary>
    public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_InterpolatedConfigurationModel createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
      global::QUALENIX.Step.DOMAINMODEL.Domainmodel_InterpolatedConfigurationModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_InterpolatedConfigurationModel>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); 
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts a general OdRxObject to this type through the native cast entry point, then wraps
    /// the result with GetRXObject using the same argument pair as createObject.
    /// </summary>
    public static new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_InterpolatedConfigurationModel cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      global::QUALENIX.Step.DOMAINMODEL.Domainmodel_InterpolatedConfigurationModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_InterpolatedConfigurationModel>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); 
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fills the caller-supplied Items collection with the object ids held in the items attribute;
    /// the raw Handle of the collection is passed, not the HandleRef.
    /// </summary>
    public new void getItems(global::QUALENIX.Sdai.sdai.OdDAIObjectIds Items) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_getItems(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Items).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new OdDAI_SetOfOdDAIObjectId wrapper around the pointer returned by native code on
    /// each call, with false as the second constructor argument.
    /// </summary>
    public new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId items() {
      return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_items(swigCPtr), false);
    }

    /// <summary>
    /// Returns a new OdDAIObjectId wrapper around the native id for the parameter unit attribute.
    /// </summary>
    public new global::QUALENIX.Sdai.sdai.OdDAIObjectId getParameterUnit() {
      global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_getParameterUnit(swigCPtr), false); 
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes the parameter unit attribute from the given id; a null id reaches native code as a
    /// null pointer through getCPtr.
    /// </summary>
    public new void setParameterUnit(global::QUALENIX.Sdai.sdai.OdDAIObjectId ParameterUnit) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_setParameterUnit(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ParameterUnit));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Order matters here. this(...) must run first so swigCPtr holds the new native pointer, then
    /// the pending-exception check must pass before SwigDirectorConnect hands delegates for that
    /// pointer to native code. DelegateHolder then receives this instance, and the memory manager's
    /// current transaction is fetched last.
    /// </summary>
    public Domainmodel_InterpolatedConfigurationModel() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_InterpolatedConfigurationModel(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_InterpolatedConfigurationModel>(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// The returned native value is wrapped in a new OdRxValue with false as the second argument.
    /// Which entry point runs follows the same subclass-override rule as isA.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_getAttrSwigExplicitDomainmodel_InterpolatedConfigurationModel(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_getAttr(swigCPtr, attrName), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the entity definition describing this instance's type, wrapped by GetRXObject;
    /// override dispatch matches isA.
    /// </summary>
    public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_getInstanceTypeSwigExplicitDomainmodel_InterpolatedConfigurationModel(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_getInstanceType(swigCPtr), false, true); 
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes an attribute by name. The bool comes straight from native code, and a native failure
    /// still raises the pending exception instead of returning false.
    /// </summary>
    public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_putAttrSwigExplicitDomainmodel_InterpolatedConfigurationModel(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Tests whether the named attribute holds a value; the SwigDerivedClassHasMethod check uses
    /// swigMethodTypes18 to select the string overload.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_testAttrSwigExplicitDomainmodel_InterpolatedConfigurationModel(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_testAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Has no return value, so the chosen entry point runs as a statement and only the
    /// pending-exception check reports failure.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_unsetAttrSwigExplicitDomainmodel_InterpolatedConfigurationModel(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static and protected; takes a raw pointer instead of a wrapper, so it can query the native
    /// class name of an object before any managed wrapper exists for it.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_getRealClassName(ptr); 
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload with no model argument; calls the second native create entry point and wraps the
    /// result with the same arguments as createObject(model).
    /// </summary>
    public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_InterpolatedConfigurationModel createObject() {
      global::QUALENIX.Step.DOMAINMODEL.Domainmodel_InterpolatedConfigurationModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_InterpolatedConfigurationModel>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_createObject__SWIG_1(), true, true); 
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Checks each overridable method against its own swigMethodTypes array and creates a delegate
    /// only when a subclass redefines it. Example: a subclass that overrides only getAttr(string)
    /// leaves every slot null except swigDelegate17. Overloads such as isInstanceOf and isKindOf
    /// get separate slots, each picked by its own parameter type array.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_11(SwigDirectorMethodowningModel);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_InterpolatedConfigurationModel_28(SwigDirectorMethodgetDynamicAttributesKeyData);

      // All 29 slots are passed in fixed order, nulls included; the position of each delegate in
      // this call is what ties it to a native method, so the order must match the native connect
      // signature.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterpolatedConfigurationModel_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// GetMethod searches public and non-public instance methods with exactly the given parameter
    /// types, which selects one overload. The result is true only when the declaring type is a
    /// strict subclass of this class. Example: on a plain instance DeclaringType is this class or
    /// an ancestor, and IsSubclassOf returns false for a type compared with itself, so the result
    /// is false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_InterpolatedConfigurationModel));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Called by native code. Wraps the incoming class pointer, calls the virtual queryX so a
    /// managed override runs, and returns its handle; a null result goes back as IntPtr.Zero via
    /// getCPtr.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the handle of the descriptor that the managed isA override produces.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Exceptions from the managed override are caught here rather than left to cross into native
    /// code. Od error types are passed to throw_native_OdError; any other exception is converted to
    /// its string text and reported through throw_native_exception_string.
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
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Casts the managed result to int, the type the native slot 3 delegate returns.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int) this.drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return this.isPersistent();
    }

    /// <summary>
    /// The lambda must return or throw on every path, so each catch rethrows after reporting the
    /// error to native code; without the throw the lambda would not compile. A null id() result
    /// returns IntPtr.Zero.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      return ((Func<IntPtr>)(() => {
        try {
            QUALENIX.Kernel.TD_RootIntegrated.OdDbStub result;
            IntPtr r_result;
            result = this.id();
            r_result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(result).Handle;
            return r_result;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
        })).Invoke();
    }

    /// <summary>
    /// Wraps the native cache pointer with GetRXObject and passes it to the managed setGsNode;
    /// errors are reported to native code as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the handle of whatever cache the managed gsNode returns, or IntPtr.Zero for null.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
    }

    /// <summary>
    /// Wraps the native viewport draw pointer and calls the managed subViewportDraw; errors are
    /// reported to native code as in copyFrom.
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
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Casts the managed flags to uint to match the slot 9 delegate's return type. No catch is
    /// present, so exceptions are not converted here.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      uint result = 0;
      result = (uint)this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
      return result;
    }

    /// <summary>
    /// Same uint conversion as subViewportDrawLogicalFlags, for the regen support flags; takes no
    /// arguments.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      uint result = 0;
      result = (uint)this.subRegenSupportFlags();
      return result;
    }

    /// <summary>
    /// Returns the handle of the model that the managed owningModel reports; null becomes
    /// IntPtr.Zero.
    /// </summary>
    private IntPtr SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
    }

    /// <summary>
    /// Slot 12: the overload taking the entity name as a string, forwarded to the managed
    /// isInstanceOf.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return this.isInstanceOf(entityName);
    }

    /// <summary>
    /// Slot 13: the overload taking an entity definition pointer, wrapped with GetRXObject before
    /// the managed call.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Slot 14: string overload of isKindOf, passed through unchanged.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return this.isKindOf(entityName);
    }

    /// <summary>
    /// Slot 15: entity-definition overload of isKindOf, wrapped like slot 13.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Returns the handle of the managed getInstanceType result.
    /// </summary>
    private IntPtr SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
    }

    /// <summary>
    /// Same rethrow-after-report lambda shape as the id handler, because a pointer to the returned
    /// OdRxValue must come back on the success path.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return ((Func<IntPtr>)(() => {
        try {
            var result = this.getAttr(attrName);
            IntPtr r_result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(result).Handle;
            return r_result;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
        })).Invoke();
    }

    /// <summary>
    /// Slot 18: string overload of testAttr, passed through unchanged.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return this.testAttr(explicitAttrName);
    }

    /// <summary>
    /// Slot 19: wraps the attribute pointer with true as the second GetRXObject argument, unlike
    /// the entity wrappers above, which pass false.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// No arguments or result; errors from the managed override are reported to native code as in
    /// copyFrom.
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
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Counterpart of setInverseCounterParts with the same error handling.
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
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the native value in a new OdRxValue with false as the second argument, then returns
    /// the managed putAttr result.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      bool result = false;
      result = this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      return result;
    }

    /// <summary>
    /// Slot 23: the explicit-attribute overload; the attribute pointer is wrapped with true as the
    /// second GetRXObject argument, the value as in slot 22.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      bool result = false;
      result = this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      return result;
    }

    /// <summary>
    /// Void handler for unsetAttr; errors are reported to native code as in copyFrom.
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
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the other instance and casts the managed comparison result to int for the native
    /// caller.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      return (int) this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Wraps the other instance and forwards to the managed copyFromLateImpl; errors are reported
    /// to native code as in copyFrom.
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
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the managed copyFromEarlyImpl result; no catch is present, so exceptions are not
    /// converted here.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      bool result = false;
      result = this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      return result;
    }

    /// <summary>
    /// Same lambda pattern as id and getAttr; returns the handle of the attribute key collection,
    /// or IntPtr.Zero for null.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return ((Func<IntPtr>)(() => {
        try {
            QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection result;
            IntPtr r_result;
            result = this.getDynamicAttributesKeyData();
            r_result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(result).Handle;
            return r_result;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
        })).Invoke();
    }


    /// <summary>
    /// Parameter type lists that SwigDerivedClassHasMethod passes to GetMethod. Index n belongs to
    /// delegate slot n. Example: 12 holds string and 13 holds OdDAI_Entity, which keeps the two
    /// isInstanceOf overloads apart. An empty array matches only the parameterless overload.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[] {  };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[] {  };
    private static Type[] swigMethodTypes4 = new Type[] {  };
    private static Type[] swigMethodTypes5 = new Type[] {  };
    private static Type[] swigMethodTypes6 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static Type[] swigMethodTypes7 = new Type[] {  };
    private static Type[] swigMethodTypes8 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes9 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes10 = new Type[] {  };
    private static Type[] swigMethodTypes11 = new Type[] {  };
    private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes13 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes15 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static Type[] swigMethodTypes16 = new Type[] {  };
    private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes19 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    private static Type[] swigMethodTypes20 = new Type[] {  };
    private static Type[] swigMethodTypes21 = new Type[] {  };
    private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes23 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes26 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes27 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes28 = new Type[] {  };

    /// <summary>
    /// Delegate types for the 29 slots, declared in string order of their suffix (0, 1, 10, 11 and
    /// so on); the numeric suffix, not the position in this list, ties each one to its field and
    /// its handler.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationModel_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationModel_1();
    public delegate uint SwigDelegateDomainmodel_InterpolatedConfigurationModel_10();
    public delegate IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationModel_11();
    public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationModel_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationModel_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationModel_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationModel_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationModel_16();
    public delegate IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationModel_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationModel_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationModel_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_InterpolatedConfigurationModel_2(IntPtr pSource);
    public delegate void SwigDelegateDomainmodel_InterpolatedConfigurationModel_20();
    public delegate void SwigDelegateDomainmodel_InterpolatedConfigurationModel_21();
    public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationModel_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationModel_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_InterpolatedConfigurationModel_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_InterpolatedConfigurationModel_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_InterpolatedConfigurationModel_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationModel_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationModel_28();
    public delegate int SwigDelegateDomainmodel_InterpolatedConfigurationModel_3();
    public delegate bool SwigDelegateDomainmodel_InterpolatedConfigurationModel_4();
    public delegate IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationModel_5();
    public delegate void SwigDelegateDomainmodel_InterpolatedConfigurationModel_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_InterpolatedConfigurationModel_7();
    public delegate void SwigDelegateDomainmodel_InterpolatedConfigurationModel_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_InterpolatedConfigurationModel_9(IntPtr vd);
  }
}
