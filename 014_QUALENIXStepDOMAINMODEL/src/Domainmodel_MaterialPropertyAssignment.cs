/*
 * Wraps one native material-property-assignment entity so managed code can create it, cast to it,
 * read its identifier, description, classification and role, and get or set its assigned property,
 * its assigned-to target and its definitional flag. Each member passes the stored native handle to
 * a static interop function and then rethrows any exception the native side left pending. A
 * managed subclass can override virtual entity methods. The parameterless constructor uses
 * reflection to find which methods are overridden and registers a callback delegate for each one.
 * Those callbacks turn raw pointers back into wrappers, call the managed override and report
 * managed exceptions to the native side. Dispose deletes the native object only when this wrapper
 * owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps two handles to one native object. The base class receives the pointer returned by the
/// upcast interop function, and swigCPtr keeps the pointer exactly as given, for this class's own
/// interop calls.
/// </summary>
public class Domainmodel_MaterialPropertyAssignment : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Binds a wrapper to an existing native pointer. cMemoryOwn decides whether Dispose of this
  /// wrapper deletes the native object, so pass true only when nothing else will delete it.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_MaterialPropertyAssignment(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
    // Assigned after the base constructor returns, so swigCPtr is already set when the public
    // constructor goes on to connect callbacks with it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to interop calls. A null wrapper maps to a zero handle instead of
  /// throwing, so callers can pass null without checking first.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

  public static HandleRef getCPtr(Domainmodel_MaterialPropertyAssignment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Runs under a lock on the instance, so two concurrent Dispose calls cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already disposed or never bound, so only the base
      // cleanup below runs.
      if(swigCPtr.Handle!= IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call. A second Dispose, or a re-entry
          // during the delete, therefore skips the delete even if the first call did not finish.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_MaterialPropertyAssignment(swigCPtr);
        }
        // The handle is reset whether or not this wrapper owned the object, so later member calls
        // pass a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup runs on every path, including when the handle was already zero, and it still
      // runs inside the same lock.
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Static; asks native code for the class-description object of this entity type and needs no
  /// instance. The result is wrapped with false as the second GetRXObject argument, the same as isA
  /// and queryX.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_desc(), false, true);
    // Exceptions raised natively are stored as pending rather than propagated, so each interop
    // call in this class is followed by this check. The check rethrows the stored exception before
    // any result is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives the runtime class of this object. If the actual type is a managed subclass that declares
  /// its own isA, the explicit entry point is called, so the native base implementation runs
  /// directly. Otherwise the call would be routed back through the registered callback into the
  /// override and would recurse when the override calls base.isA().
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_isASwigExplicitDomainmodel_MaterialPropertyAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch rule as isA, keyed on the single-OdRxClass signature in
  /// swigMethodTypes0, and returns the native result wrapped as an OdRxObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_queryXSwigExplicitDomainmodel_MaterialPropertyAssignment(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; passes the given entity definition to the native initialisation function for this
  /// type. It returns nothing, and failures arrive only as the pending exception.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance in the given model and wraps it. It passes true as the second
  /// GetRXObject argument, where desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_MaterialPropertyAssignment createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_MaterialPropertyAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_MaterialPropertyAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object wrapper to this type with the native cast function, not a managed
  /// cast. The outcome therefore depends on the native object behind pObj, not on the managed type
  /// of the wrapper.
  /// </summary>
  public static Domainmodel_MaterialPropertyAssignment cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_MaterialPropertyAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_MaterialPropertyAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new select-value wrapper on each call, with true as its second constructor argument.
  /// The object-id getters below pass false instead.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Id, for the description select value.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing. The native function receives the raw handle of the ClassifiedAs collection
  /// supplied by the caller, so any result can reach the caller only through that collection.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned set wrapper is created with ownership false.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // Unlike getClassifiedAs, this returns a set wrapper directly and takes no collection from the
    // caller.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Id, for the role select value.
  /// </summary>
  public Domainmodel_ClassSelect Role() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_Role(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new object-id wrapper around the native value, built with false as its second
  /// argument, the same as getAssignedTo.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssignedProperty() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_getAssignedProperty(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the assigned-property reference that getAssignedProperty reads back. The id wrapper is
  /// passed as its handle.
  /// </summary>
  public void setAssignedProperty(QUALENIX.Sdai.sdai.OdDAIObjectId AssignedProperty) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_setAssignedProperty(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssignedProperty));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the assigned-to reference, using the same wrapper pattern as getAssignedProperty.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssignedTo() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_getAssignedTo(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the assigned-to reference that getAssignedTo reads back.
  /// </summary>
  public void setAssignedTo(QUALENIX.Sdai.sdai.OdDAIObjectId AssignedTo) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_setAssignedTo(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssignedTo));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_Boolean getDefinitional() {
    // The flag comes back as a boolean wrapper built with true as its second argument, not as a
    // bool. setDefinitional takes the same wrapper type.
    QUALENIX.Sdai.sdai.OdDAI_Boolean ret = new QUALENIX.Sdai.sdai.OdDAI_Boolean(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_getDefinitional(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDefinitional(QUALENIX.Sdai.sdai.OdDAI_Boolean Definitional) {
    // Passes the wrapper's handle, so the value written is whatever the native side holds behind
    // Definitional at the time of the call.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_setDefinitional(swigCPtr, QUALENIX.Sdai.sdai.OdDAI_Boolean.getCPtr(Definitional));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, through the (IntPtr, bool) constructor with
  /// true. The order matters. The pending-exception check comes first, so no callbacks are
  /// connected for a failed creation. Then SwigDirectorConnect registers delegates for overridden
  /// methods, and only then is the wrapper handed to DelegateHolder.
  /// </summary>
  public Domainmodel_MaterialPropertyAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_MaterialPropertyAssignment(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Called after SwigDirectorConnect, so every delegate field is already filled or left null by
    // the time DelegateHolder receives this wrapper.
    Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<QUALENIX.Step.DOMAINMODEL.Domainmodel_MaterialPropertyAssignment>(this);
    Kernel.TD_RootIntegrated.MemoryManager mgr = Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    var CS_current_transacton = mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name. It uses the same dispatch rule as isA, keyed on the (string)
  /// signature in swigMethodTypes17, and wraps the result in an OdRxValue built with false.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_getAttrSwigExplicitDomainmodel_MaterialPropertyAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives the entity definition of this instance, with the overridden-or-not dispatch keyed on the
  /// empty signature in swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_getInstanceTypeSwigExplicitDomainmodel_MaterialPropertyAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dispatch here checks only the (string, OdRxValue) overload in slot 22. An override of the
  /// explicit-attribute overload in slot 23 does not change which entry point this method calls.
  /// The native result is returned as bool.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_putAttrSwigExplicitDomainmodel_MaterialPropertyAssignment(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dispatch is keyed on the string overload of testAttr in slot 18. The attribute-object overload
  /// is slot 19 and is not consulted here.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_testAttrSwigExplicitDomainmodel_MaterialPropertyAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Written as if/else rather than a conditional expression, because there is no return value to
    // select.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_unsetAttrSwigExplicitDomainmodel_MaterialPropertyAssignment(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, not an instance, so it can name the native class of an object
  /// before any wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_MaterialPropertyAssignment createObject() {
    // Uses the second native creation overload, which takes no model, and passes true to
    // GetRXObject as the model overload does.
    Domainmodel_MaterialPropertyAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_MaterialPropertyAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the 29 callback slots gets a delegate only when the runtime type declares an override
  /// below this class; the other fields stay null. All 29 fields, null or not, are then passed in a
  /// fixed order to the native connect function. Slot N must therefore line up with
  /// swigMethodTypesN and the delegate type numbered N. The method needs swigCPtr to be set first.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart by the (string) list in slot 12 and the
    // (OdDAI_Entity) list in slot 13. isKindOf, testAttr and putAttr are split the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_MaterialPropertyAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates handed to native code are also stored in instance fields, so they stay
    // referenced for as long as this wrapper is reachable.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with this exact name and parameter list on the runtime type,
  /// public or not, and reports whether the type that declares it is a strict subclass of this
  /// class. For example, if a class Custom derived from this one overrides isA(), DeclaringType is
  /// Custom and the result is true. For a plain instance, DeclaringType is this class or one of its
  /// bases, IsSubclassOf is false for both, and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_MaterialPropertyAssignment));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX. It wraps the raw class pointer, calls the virtual queryX so that
  /// the managed override runs, and returns the raw handle of the object it gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass,false))).Handle;
  }

  /// <summary>
  /// Callback for native isA. It calls the virtual isA and returns the raw handle of the class it
  /// reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// This is the callback pattern for void methods. Managed exceptions are caught here and reported
  /// through DOMAINMODEL_Globals instead of leaving the callback. The catch clauses are tried top
  /// to bottom, so the two input-error types are matched before general OdError. Any other
  /// exception is sent only as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource,false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Calls through the OdGiDrawable view of this object and converts the returned value to int for
  /// the native signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Calls isPersistent through the OdGiDrawable view of this object, with no exception handling in
  /// this callback.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// This is the callback pattern for methods that return a value. Each exception is reported
  /// natively and then rethrown, because the method has no value to return on that path.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  /// <summary>
  /// Wraps the raw cache pointer and follows the void pattern of copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode,false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object reported by gsNode.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and follows the void pattern of copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0,false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the flags unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd,false));
  }

  /// <summary>
  /// Returns the regeneration-support flags unchanged as a uint, with no exception handling.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Reaches owningModel through the OdDAI_OdDAIObjectSDAI view and returns the raw model handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload, slot 12; the entity name string is passed through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition-based overload, slot 13; the raw entity pointer is wrapped with false as the second
  /// GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef,false));
  }

  /// <summary>
  /// Name-based isKindOf, slot 14, mirroring the isInstanceOf pair above.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Definition-based isKindOf, slot 15, wrapping the pointer the same way as slot 13.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef,false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition reported by getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Follows the report-then-rethrow pattern of the id callback, around the attribute lookup by
  /// name.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  /// <summary>
  /// String overload of testAttr, slot 18, with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object overload of testAttr, slot 19. The pointer is wrapped with true as the second
  /// GetRXObject argument, unlike the entity-definition callbacks, which pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute,true));
  }

  /// <summary>
  /// Void pattern, around setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Void pattern, around resetInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the raw value in a new OdRxValue built with false and calls the virtual putAttr, so the
  /// override in slot 22 runs.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new  QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload, slot 23. The attribute pointer goes through GetRXObject with
  /// true, and the value is wrapped as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr,true), new  QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void pattern, around unsetAttr by name.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and converts the comparison result to int for the native signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false));
  }

  /// <summary>
  /// Void pattern, around copyFromLateImpl.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from copyFromEarlyImpl directly, with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false));
  }

  /// <summary>
  /// Report-then-rethrow pattern; returns the raw handle of the key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  private object locker = new object();

  /// <summary>
  /// Handle used by every interop call of this class. It is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Callback delegate fields for slots 0 to 28. Each is null unless the runtime type overrides the
  /// matching method.
  /// </summary>
  private SwigDelegateDomainmodel_MaterialPropertyAssignment_0 swigDelegate0;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_1 swigDelegate1;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_2 swigDelegate2;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_3 swigDelegate3;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_4 swigDelegate4;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_5 swigDelegate5;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_6 swigDelegate6;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_7 swigDelegate7;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_8 swigDelegate8;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_9 swigDelegate9;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_10 swigDelegate10;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_11 swigDelegate11;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_12 swigDelegate12;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_13 swigDelegate13;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_14 swigDelegate14;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_15 swigDelegate15;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_16 swigDelegate16;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_17 swigDelegate17;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_18 swigDelegate18;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_19 swigDelegate19;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_20 swigDelegate20;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_21 swigDelegate21;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_22 swigDelegate22;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_23 swigDelegate23;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_24 swigDelegate24;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_25 swigDelegate25;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_26 swigDelegate26;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_27 swigDelegate27;

  private SwigDelegateDomainmodel_MaterialPropertyAssignment_28 swigDelegate28;

  /// <summary>
  /// Parameter-type lists for the reflection lookup. Index N matches delegate slot N, and an empty
  /// array selects the parameterless overload.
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
  /// Signatures of the native callbacks: objects cross as IntPtr and names as string. They are
  /// declared out of numeric order but matched by the number in their name, not by position.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyAssignment_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyAssignment_1();
  public delegate uint SwigDelegateDomainmodel_MaterialPropertyAssignment_10();
  public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyAssignment_11();
  public delegate bool SwigDelegateDomainmodel_MaterialPropertyAssignment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_MaterialPropertyAssignment_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_MaterialPropertyAssignment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_MaterialPropertyAssignment_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyAssignment_16();
  public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyAssignment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_MaterialPropertyAssignment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_MaterialPropertyAssignment_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_MaterialPropertyAssignment_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_MaterialPropertyAssignment_20();
  public delegate void SwigDelegateDomainmodel_MaterialPropertyAssignment_21();
  public delegate bool SwigDelegateDomainmodel_MaterialPropertyAssignment_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_MaterialPropertyAssignment_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_MaterialPropertyAssignment_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_MaterialPropertyAssignment_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_MaterialPropertyAssignment_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_MaterialPropertyAssignment_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyAssignment_28();
  public delegate int SwigDelegateDomainmodel_MaterialPropertyAssignment_3();
  public delegate bool SwigDelegateDomainmodel_MaterialPropertyAssignment_4();
  public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyAssignment_5();
  public delegate void SwigDelegateDomainmodel_MaterialPropertyAssignment_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyAssignment_7();
  public delegate void SwigDelegateDomainmodel_MaterialPropertyAssignment_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_MaterialPropertyAssignment_9(IntPtr vd);

}

}
