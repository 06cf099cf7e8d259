/*
 * Wraps a native annotation-placeholder-occurrence entity so managed code can create it, cast to
 * it, and read or write its role, element, leader lines, line spacing and generic attributes. Each
 * public method passes swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry, then checks
 * SWIGPendingException and rethrows any error the native side queued during the call. For
 * overridable methods, SwigDerivedClassHasMethod picks between the plain native entry and its
 * "SwigExplicit" twin, depending on whether a managed subclass overrides that method. The
 * parameterless constructor links native virtual calls back to managed overrides through
 * SwigDirectorConnect. Dispose deletes the native object only when this wrapper owns it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Reflection;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Managed face of one native object: the base class gets the upcast pointer, while this class
/// keeps the pointer to the full native type for its own calls.
/// </summary>
public class Domainmodel_AnnotationPlaceholderOccurrence : Domainmodel_AnnotationElement {
  /// <summary>
  /// Pointer to the native object. HandleRef keeps this wrapper reachable for the duration of each
  /// native call. Dispose resets it to a zero handle, which is the marker for "already released".
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Director callbacks, where delegate n serves the method whose signature is swigMethodTypes n.
  /// Each is stored in a field so the delegate stays alive while native code holds its function
  /// pointer. A field stays null when the running type does not override that method, and null is
  /// passed to the native side in its place.
  /// </summary>
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_0 swigDelegate0;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_1 swigDelegate1;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_2 swigDelegate2;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_3 swigDelegate3;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_4 swigDelegate4;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_5 swigDelegate5;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_6 swigDelegate6;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_7 swigDelegate7;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_8 swigDelegate8;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_9 swigDelegate9;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_10 swigDelegate10;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_11 swigDelegate11;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_12 swigDelegate12;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_13 swigDelegate13;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_14 swigDelegate14;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_15 swigDelegate15;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_16 swigDelegate16;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_17 swigDelegate17;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_18 swigDelegate18;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_19 swigDelegate19;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_20 swigDelegate20;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_21 swigDelegate21;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_22 swigDelegate22;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_23 swigDelegate23;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_24 swigDelegate24;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_25 swigDelegate25;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_26 swigDelegate26;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_27 swigDelegate27;
  private SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by the native upcast
  /// entry, because a base-class pointer need not equal the derived one. cMemoryOwn decides whether
  /// Dispose will call the native delete.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_AnnotationPlaceholderOccurrence(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the unconverted pointer, since every entry in this class expects the pointer to the
    // full native type.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a native entry sends a null pointer
  /// rather than throwing here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AnnotationPlaceholderOccurrence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object under a lock on this instance, so two concurrent calls cannot both
  /// reach the delete. A second call finds a zero handle and skips straight to base.Dispose.
  /// swigCMemOwn is cleared before the delete, so even a reentrant call cannot delete twice. A
  /// wrapper that never owned its pointer only drops the handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AnnotationPlaceholderOccurrence(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not a handle was present, so the base class always gets to release its own
      // state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor of this entity type. It is static and needs no instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_desc(), false, true);
    // Native errors cannot cross the boundary as exceptions. They are parked in
    // SWIGPendingException, and every call checks for one right after returning so the error
    // surfaces here as a managed exception.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// If the runtime type overrides isA, the explicit entry is called so the native base
  /// implementation runs without dispatching back into the override, which would call this method
  /// again. Example: in a subclass whose isA calls base.isA(), that base call lands here, sees the
  /// override, and takes the explicit path.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_isASwigExplicitDomainmodel_AnnotationPlaceholderOccurrence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as isA, keyed on the signature in swigMethodTypes0. A null
  /// protocolClass reaches native code as a null pointer through OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_queryXSwigExplicitDomainmodel_AnnotationPlaceholderOccurrence(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Static native setup for this entity type, run against the given entity definition.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance in the given model and wraps it. It passes true as the first
  /// GetRXObject flag, as cast and the parameterless createObject do, where desc, isA and queryX
  /// pass false.
  /// </summary>
  public static Domainmodel_AnnotationPlaceholderOccurrence createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_AnnotationPlaceholderOccurrence ret = Helpers.GetRXObject<Domainmodel_AnnotationPlaceholderOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Casts through the native cast entry, so the result depends on the native type of pObj, not on
  /// the managed wrapper type.
  /// </summary>
  public static Domainmodel_AnnotationPlaceholderOccurrence cast(OdRxObject pObj) {
    Domainmodel_AnnotationPlaceholderOccurrence ret = Helpers.GetRXObject<Domainmodel_AnnotationPlaceholderOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Reads the role as an int and casts it to the enum. A C# enum cast accepts any int, so a native
  /// value with no named member still comes back without error.
  /// </summary>
  public Domainmodel_AnnotationPlaceholderOccurrenceRoleEnum getRole() {
    Domainmodel_AnnotationPlaceholderOccurrenceRoleEnum ret = (Domainmodel_AnnotationPlaceholderOccurrenceRoleEnum)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_getRole(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the enum as its underlying int. This is the inverse of getRole.
  /// </summary>
  public void setRole(Domainmodel_AnnotationPlaceholderOccurrenceRoleEnum Role) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_setRole(swigCPtr, (int)Role);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native id, passing false as the second constructor argument, the same
  /// position this class uses for memory ownership.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getElement() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_getElement(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null Element reaches native code as a null pointer through OdDAIObjectIds.getCPtr's
  /// counterpart for a single id.
  /// </summary>
  public void setElement(QUALENIX.Sdai.sdai.OdDAIObjectId Element) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_setElement(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Element));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output-parameter style: the caller supplies an existing id collection and the native side
  /// writes the leader line ids into it. Only the raw Handle of the collection is passed.
  /// </summary>
  public void getLeaderLines(QUALENIX.Sdai.sdai.OdDAIObjectIds LeaderLines) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_getLeaderLines(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(LeaderLines).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike getLeaderLines, returns a new wrapper around the native set instead of filling a
  /// caller-supplied collection.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId leaderLines() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_leaderLines(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Plain value read. The double passes through unchanged.
  /// </summary>
  public double getLineSpacing() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_getLineSpacing(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the value as given. No range is checked on the managed side.
  /// </summary>
  public void setLineSpacing(double LineSpacing) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_setLineSpacing(swigCPtr, LineSpacing);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance that this wrapper owns, through the (IntPtr, bool) constructor. The
  /// steps run in order: the chained constructor sets swigCPtr first, the pending-error check runs
  /// before anything is connected, and only then are director delegates built and handed over,
  /// because SwigDirectorConnect passes swigCPtr to native code. DelegateHolder then takes the
  /// delegates for keeping.
  /// </summary>
  public Domainmodel_AnnotationPlaceholderOccurrence() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AnnotationPlaceholderOccurrence(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The returned transaction is not stored; only the call itself happens here.
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Looks up an attribute by name, with the same override-driven choice of native entry as isA.
  /// The result is wrapped in a new OdRxValue with false as its second argument.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_getAttrSwigExplicitDomainmodel_AnnotationPlaceholderOccurrence(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that describes this instance's type, choosing the explicit entry
  /// when getInstanceType is overridden.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_getInstanceTypeSwigExplicitDomainmodel_AnnotationPlaceholderOccurrence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Writes an attribute by name and returns the native bool result unchanged. The signature in
  /// swigMethodTypes22 (string, OdRxValue) keeps this overload apart from the
  /// OdDAI_ExplicitAttribute one.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_putAttrSwigExplicitDomainmodel_AnnotationPlaceholderOccurrence(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native answer for whether the named attribute is set, with the usual
  /// explicit-or-virtual choice.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_testAttrSwigExplicitDomainmodel_AnnotationPlaceholderOccurrence(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice as the value-returning methods, written as if/else because there is no result to
  /// assign.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_unsetAttrSwigExplicitDomainmodel_AnnotationPlaceholderOccurrence(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and keyed by a raw pointer, so it can ask for the native class name before any wrapper
  /// for that pointer exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Same as the model overload but uses the native overload without a model.
  /// </summary>
  public static Domainmodel_AnnotationPlaceholderOccurrence createObject() {
    Domainmodel_AnnotationPlaceholderOccurrence ret = Helpers.GetRXObject<Domainmodel_AnnotationPlaceholderOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Builds a delegate only for methods the running type overrides, found by name plus exact
  /// parameter types. That is why isInstanceOf, isKindOf, testAttr and putAttr each appear twice
  /// with different type arrays. For a plain instance of this class every check is false, so all 29
  /// delegates stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // The 29 delegates are passed in index order 0 to 28. The native side binds each position to
    // one virtual method, so reordering the arguments would route calls to the wrong method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaceholderOccurrence_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the method on the runtime type by name and exact parameter types, including non-public
  /// members. IsSubclassOf is false for the class itself, so the result is true only when the match
  /// is declared in a subclass. Example: a subclass MyOcc overriding getAttr(string) gives
  /// DeclaringType MyOcc, so the result is true; a plain instance finds the declaration here or
  /// higher up, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName,
      System.Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName,
        BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AnnotationPlaceholderOccurrence));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback: wraps the incoming pointer, makes a virtual call that lands in the
  /// override, and hands back the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and pass it to the native side, so no managed exception
  /// unwinds through native frames. Catch clauses are tried top-down, so the two input-error types
  /// are matched before OdError, and any other exception is sent as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts to OdGiDrawable to reach that member and returns the enum as an int for the native
  /// caller.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks rethrow after reporting the error. C# requires ret_cs to be assigned
  /// before its use below, and the rethrow ends each catch path so that rule holds.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    HandleRef ret_cs;
    try {
      ret_cs = OdDbStub.getCPtr(((OdGiDrawable)this).id());
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    return ret_cs.Handle;
  }

  /// <summary>
  /// Wraps the native cache pointer and forwards it to the OdGiDrawable member, converting errors
  /// as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the current cache. A null result becomes a zero handle through
  /// getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Forwards the native viewport-draw context as a wrapper. Errors are converted rather than
  /// allowed to escape.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the flags from the OdGiDrawable member back to native code without change.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Reaches owningModel through the OdDAI_OdDAIObjectSDAI view of this object and returns the
  /// model's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// By-name overload. Its by-definition twin follows and takes a native entity pointer instead.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the native entity definition before the type test.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Same pairing as isInstanceOf, with a by-name overload and a by-definition overload.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Director route for getInstanceType, returning the definition's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same report-and-rethrow shape as id, needed because the attribute value must be returned as a
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    HandleRef ret_cs;
    try {
      ret_cs = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    return ret_cs.Handle;
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, passes true as the first GetRXObject flag for the wrapped
  /// attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments and no result. The only work besides the call is error conversion.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of setInverseCounterParts, with the same error conversion.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming native value as an OdRxValue with false as its second argument, then
  /// dispatches to the overridden putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload. It passes true as the first GetRXObject flag when wrapping the
  /// attribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback, so errors are converted and the method simply returns afterwards.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the comparison result to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and converts any error, as the other void callbacks do.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly. No try/catch is applied on this path.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the key collection's raw handle, rethrowing after reporting an error as id does.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    HandleRef ret_cs;
    try {
      ret_cs = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    return ret_cs.Handle;
  }

  /// <summary>
  /// Signature tables for SwigDerivedClassHasMethod. Table n pairs with swigDelegate n. An empty
  /// array matches only the parameterless overload, and static storage shares the tables across all
  /// instances.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };

  /// <summary>
  /// Native-facing callback shapes: object arguments and results travel as IntPtr, and enums travel
  /// as int or uint. The delegates are declared in text order, not numeric order, but binding
  /// relies only on the index in each name.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_1();
  public delegate uint SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_10();
  public delegate IntPtr SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_11();
  public delegate bool SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_16();
  public delegate IntPtr SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_20();
  public delegate void SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_21();
  public delegate bool SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_28();
  public delegate int SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_3();
  public delegate bool SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_4();
  public delegate IntPtr SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_5();
  public delegate void SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_7();
  public delegate void SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AnnotationPlaceholderOccurrence_9(IntPtr vd);
}

}
