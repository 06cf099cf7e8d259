/*
 * Wraps a native evaluated-requirement instance so that managed code can create it, read and write
 * its attributes, and override its virtual methods. Each wrapper holds a handle to the native
 * object. Nearly every method passes that handle to a DOMAINMODEL_GlobalsPINVOKE entry point and
 * then rethrows any exception the native side left pending. The parameterless constructor creates
 * a native object and then connects director callbacks: for each virtual method that a subclass
 * overrides, it builds a delegate and hands it to native code, so native calls come back into the
 * managed override. The overriding wrappers check the same thing in the other direction and call a
 * separate "SwigExplicit" entry point when a subclass overrides the method. Dispose deletes the
 * native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using global::System;
using global::System.Runtime.InteropServices;
using global::QUALENIX.Kernel.TD_RootIntegrated;
using global::QUALENIX.Sdai.sdai;

/// <summary>
/// The base constructor receives the pointer converted by the upcast entry point, while this class
/// keeps the unconverted pointer in swigCPtr. Each level of the hierarchy therefore holds the
/// address of its own view of the same native object.
/// </summary>
public class Domainmodel_EvaluatedRequirement : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Handle to the native object, typed as this class. Wrapping it in a HandleRef tied to this
  /// wrapper keeps the wrapper reachable for the length of each native call. Dispose sets it to a
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// When cMemoryOwn is true, Dispose deletes the native object. When it is false, only the handle
  /// is dropped. The upcast is done before the base constructor runs, because a base-class pointer
  /// to a native object may differ from the derived pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_EvaluatedRequirement(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle. This lets callers pass null straight through to native
  /// functions, as the setters and queryX do with their arguments.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_EvaluatedRequirement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  #pragma warning disable 0414
  readonly private object locker = new object();
  #pragma warning restore 0414

  /// <summary>
  /// Locks the wrapper so that two threads cannot both see a non-zero handle and delete the native
  /// object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A second Dispose finds a zero handle and skips the native delete, though the base Dispose
      // still runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so any later path through this block cannot
          // issue a second delete for the same pointer.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_EvaluatedRequirement(swigCPtr);
        }
        // Zeroing the handle makes later calls on this wrapper pass a null pointer instead of a
        // freed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs on every path, so it can release whatever state the base class holds
      // on its own upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static descriptor for this class, as opposed to isA, which asks the instance for its runtime
  /// class. The wrapper is built with false as its second argument, as in isA and queryX, whereas
  /// createObject and cast pass true.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_desc(), false, true);
    // Native entry points record an exception instead of throwing it across the call boundary.
    // This check rethrows it on the managed side after the call returns, and most wrappers in this
    // class repeat it.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, the explicit entry point is used. For example, with class MyReq :
  /// Domainmodel_EvaluatedRequirement overriding isA(), the reflection check with no parameter
  /// types returns true. This lets base.isA() inside the override reach the native implementation
  /// rather than the director callback.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_isASwigExplicitDomainmodel_EvaluatedRequirement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the two entry points in the same way as isA. A null protocolClass reaches
  /// native code as a zero handle through OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_queryXSwigExplicitDomainmodel_EvaluatedRequirement(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static entry point that takes an entity definition and returns nothing. Any native failure
  /// shows up only through the pending-exception check.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance in the given model. The result is wrapped with true as the second
  /// GetRXObject argument, unlike desc and isA, which pass false.
  /// </summary>
  public static Domainmodel_EvaluatedRequirement createObject(OdDAI_Model model) {
    Domainmodel_EvaluatedRequirement ret = Helpers.GetRXObject<Domainmodel_EvaluatedRequirement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the raw pointer of pObj to the native cast and wraps whatever pointer comes back. A null
  /// pObj is passed as a zero handle.
  /// </summary>
  public static Domainmodel_EvaluatedRequirement cast(OdRxObject pObj) {
    Domainmodel_EvaluatedRequirement ret = Helpers.GetRXObject<Domainmodel_EvaluatedRequirement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new modifier hides an Id member inherited from the base. The select wrapper is constructed
  /// with true as its second argument, while the OdDAIObjectId getters below pass false.
  /// </summary>
  new public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the descriptor select wrapper with true as its second argument, in the same way as Id.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing itself, so the classification ids can only reach the caller through the
  /// collection passed in, which must already exist. Its raw Handle is passed rather than the
  /// HandleRef.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the set itself wrapped with false as the second argument. getClassifiedAs, by
  /// contrast, fills a caller-supplied collection.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base member of the same name. The returned id is wrapped with false as its second
  /// argument, as in every OdDAIObjectId getter in this class.
  /// </summary>
  new public OdDAIObjectId getAnalysedCharacteristic() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_getAnalysedCharacteristic(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base setter. A null id reaches native code as a zero handle through
  /// OdDAIObjectId.getCPtr.
  /// </summary>
  new public void setAnalysedCharacteristic(OdDAIObjectId AnalysedCharacteristic) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_setAnalysedCharacteristic(swigCPtr, OdDAIObjectId.getCPtr(AnalysedCharacteristic));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The getter and setter pairs from here to setRequiredFor all follow one shape. The getter wraps
  /// the native id with false, and the setter passes the id handle, so null becomes a zero handle.
  /// </summary>
  public OdDAIObjectId getAnalysisModel() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_getAnalysisModel(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAnalysisModel(OdDAIObjectId AnalysisModel) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_setAnalysisModel(swigCPtr, OdDAIObjectId.getCPtr(AnalysisModel));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the id stored for the evaluation results. The pointer is wrapped with false as its
  /// second argument.
  /// </summary>
  public OdDAIObjectId getEvaluationResults() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_getEvaluationResults(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEvaluationResults(OdDAIObjectId EvaluationResults) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_setEvaluationResults(swigCPtr, OdDAIObjectId.getCPtr(EvaluationResults));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the id stored for the evaluation status, using the same pattern as the other id getters.
  /// </summary>
  public OdDAIObjectId getEvaluationStatus() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_getEvaluationStatus(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEvaluationStatus(OdDAIObjectId EvaluationStatus) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_setEvaluationStatus(swigCPtr, OdDAIObjectId.getCPtr(EvaluationStatus));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the required characteristic id, in contrast to the analysed characteristic read by
  /// getAnalysedCharacteristic.
  /// </summary>
  public OdDAIObjectId getRequiredCharacteristic() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_getRequiredCharacteristic(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRequiredCharacteristic(OdDAIObjectId RequiredCharacteristic) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_setRequiredCharacteristic(swigCPtr, OdDAIObjectId.getCPtr(RequiredCharacteristic));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the id stored for what the requirement is required for.
  /// </summary>
  public OdDAIObjectId getRequiredFor() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_getRequiredFor(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRequiredFor(OdDAIObjectId RequiredFor) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_setRequiredFor(swigCPtr, OdDAIObjectId.getCPtr(RequiredFor));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works like getClassifiedAs: the ids are written into the collection the caller supplies, whose
  /// raw Handle is passed.
  /// </summary>
  public void getSameAs(OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_getSameAs(swigCPtr, OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the set wrapper directly from the native call, with false as its second argument.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId sameAs() {
    return new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_sameAs(swigCPtr), false);
  }

  /// <summary>
  /// The chained constructor runs first and sets swigCPtr with ownership true. SwigDirectorConnect
  /// must follow it, because it passes swigCPtr to native code together with the delegates.
  /// </summary>
  public Domainmodel_EvaluatedRequirement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_EvaluatedRequirement(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs after the pending check, so the callbacks are registered only for a native object that
    // was created without a recorded exception.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // Fetches the current transaction from the memory manager. The returned value is not stored
    // here.
    MemoryManager transactionManager = MemoryManager.GetMemoryManager();
    transactionManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name. The override check uses the types in swigMethodTypes17, a single
  /// string, and the resulting value is wrapped with false as its second argument.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_getAttrSwigExplicitDomainmodel_EvaluatedRequirement(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, taking the explicit path when a subclass
  /// overrides getInstanceType with no parameters.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_getInstanceTypeSwigExplicitDomainmodel_EvaluatedRequirement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes an attribute by name. The bool comes straight from native code, and the value is passed
  /// as its handle, so a null value becomes a zero handle.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_putAttrSwigExplicitDomainmodel_EvaluatedRequirement(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests an attribute by name, taking the explicit path only for an override with a single string
  /// parameter (swigMethodTypes18). The OdDAI_Attribute overload in swigMethodTypes19 does not
  /// count here.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_testAttrSwigExplicitDomainmodel_EvaluatedRequirement(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the choice of entry point is an if/else statement rather than a
  /// conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_unsetAttrSwigExplicitDomainmodel_EvaluatedRequirement(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected, and it works on a raw pointer rather than a wrapper, so it can name the
  /// native class before any wrapper exists. It hides the base member of the same name.
  /// </summary>
  new protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model, which calls a separate native entry point. The result is wrapped
  /// with true as the second argument, like createObject(model).
  /// </summary>
  public static Domainmodel_EvaluatedRequirement createObject() {
    Domainmodel_EvaluatedRequirement ret = Helpers.GetRXObject<Domainmodel_EvaluatedRequirement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One delegate type per callback slot, numbered 0 to 28. Index n lines up with swigMethodTypes
  /// n, swigDelegate n and the n-th delegate argument of director_connect. For example, slot 22
  /// carries putAttr(string, IntPtr).
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_EvaluatedRequirement_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_EvaluatedRequirement_1();
  public delegate void SwigDelegateDomainmodel_EvaluatedRequirement_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_EvaluatedRequirement_3();
  public delegate bool SwigDelegateDomainmodel_EvaluatedRequirement_4();
  public delegate IntPtr SwigDelegateDomainmodel_EvaluatedRequirement_5();
  public delegate void SwigDelegateDomainmodel_EvaluatedRequirement_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_EvaluatedRequirement_7();
  public delegate void SwigDelegateDomainmodel_EvaluatedRequirement_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_EvaluatedRequirement_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_EvaluatedRequirement_10();
  public delegate IntPtr SwigDelegateDomainmodel_EvaluatedRequirement_11();
  public delegate bool SwigDelegateDomainmodel_EvaluatedRequirement_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_EvaluatedRequirement_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_EvaluatedRequirement_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_EvaluatedRequirement_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_EvaluatedRequirement_16();
  public delegate IntPtr SwigDelegateDomainmodel_EvaluatedRequirement_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_EvaluatedRequirement_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_EvaluatedRequirement_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_EvaluatedRequirement_20();
  public delegate void SwigDelegateDomainmodel_EvaluatedRequirement_21();
  public delegate bool SwigDelegateDomainmodel_EvaluatedRequirement_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_EvaluatedRequirement_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_EvaluatedRequirement_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_EvaluatedRequirement_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_EvaluatedRequirement_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_EvaluatedRequirement_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_EvaluatedRequirement_28();

  /// <summary>
  /// Checks each of the 29 slots in turn. Only slots whose method a subclass overrides get a
  /// delegate, and the others stay null. All 29 fields are then passed to native code in index
  /// order, so the order of the arguments must match the order of the slots.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_EvaluatedRequirement_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_EvaluatedRequirement_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_EvaluatedRequirement_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_EvaluatedRequirement_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_EvaluatedRequirement_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_EvaluatedRequirement_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_EvaluatedRequirement_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_EvaluatedRequirement_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_EvaluatedRequirement_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_EvaluatedRequirement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_EvaluatedRequirement_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_EvaluatedRequirement_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart only by their parameter-type arrays: slot 12
    // takes a string, and slot 13 takes an OdDAI_Entity.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_EvaluatedRequirement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_EvaluatedRequirement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf is split the same way: slot 14 takes a name, and slot 15 takes an entity
    // definition.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_EvaluatedRequirement_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_EvaluatedRequirement_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_EvaluatedRequirement_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_EvaluatedRequirement_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_EvaluatedRequirement_18(SwigDirectorMethodtestAttr);
    // The second testAttr slot matches the OdDAI_Attribute overload and is routed to
    // SwigDirectorMethodtestAttr__SWIG_1.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_EvaluatedRequirement_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_EvaluatedRequirement_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_EvaluatedRequirement_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_EvaluatedRequirement_22(SwigDirectorMethodputAttr);
    // The second putAttr slot matches the (OdDAI_ExplicitAttribute, OdRxValue) overload and is
    // routed to SwigDirectorMethodputAttr__SWIG_1.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_EvaluatedRequirement_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_EvaluatedRequirement_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_EvaluatedRequirement_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_EvaluatedRequirement_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_EvaluatedRequirement_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_EvaluatedRequirement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedRequirement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, across public and
  /// non-public instance members. It returns true only if the declaring type is a strict subclass.
  /// For a plain Domainmodel_EvaluatedRequirement, isA is declared by this class itself, and
  /// IsSubclassOf returns false for the same type. For MyReq overriding isA, the declaring type is
  /// MyReq, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A method that is inherited but not overridden reports a declaring type of this class or one
    // of its ancestors, and that yields false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_EvaluatedRequirement));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code when queryX is overridden. The incoming pointer is wrapped with false,
  /// false as the last two arguments, the virtual call reaches the managed override, and the result
  /// goes back as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class that the managed isA override reports. A null result becomes a
  /// zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every managed exception so that it does not unwind through native frames.
  /// OdError and its listed kinds are handed to throw_native_OdError, and any other exception is
  /// passed as its ToString text.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed result is cast to int to fit the delegate signature that native code expects.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// A value-returning callback wrapped in a lambda. Each catch hands the error to the native side
  /// and then rethrows, because every path of the lambda must end in a return or a throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => { try { HandleRef ret = OdDbStub.getCPtr(id()); return ret.Handle; } catch(OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }).Invoke();
  }

  /// <summary>
  /// Wraps the native graphics cache pointer and forwards it, with the same exception handling as
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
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

  /// <summary>
  /// Returns the handle of the managed gsNode result. A null result becomes a zero pointer through
  /// getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Forwards the native viewport-draw context to the managed override, catching exceptions as the
  /// other void callbacks do.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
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

  /// <summary>
  /// Returns the flags unchanged. The uint matches the delegate signature in slot 9.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// A null owning model becomes a zero handle for the native side.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity definition pointer is wrapped with false, false before the overload that takes an
  /// OdDAI_Entity is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Converts the managed entity definition back to its raw handle. A null result gives a zero
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow pattern as the id callback, so that any failure inside the
  /// managed getAttr is reported to the native side before it propagates.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => { try { HandleRef ret = OdRxValue.getCPtr(getAttr(attrName)); return ret.Handle; } catch(OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks, this one wraps the attribute pointer with true as the second
  /// GetRXObject argument. putAttr__SWIG_1 does the same for the explicit attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Forwards to the managed override of setInverseCounterParts, which takes no arguments, and
  /// converts any exception as the other void callbacks do.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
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

  /// <summary>
  /// Handled in the same way as setInverseCounterParts: the managed override runs, and any
  /// exception is passed to the native side.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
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

  /// <summary>
  /// The native value pointer is wrapped in an OdRxValue with false as its second argument before
  /// the string overload is called.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Both pointers are wrapped before the overload that takes an OdDAI_ExplicitAttribute is called.
  /// The attribute is wrapped with true and the value with false.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards the name to the managed unsetAttr and converts any exception in the same way as the
  /// other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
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

  /// <summary>
  /// The comparison result is cast to int for the delegate in slot 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance with false, false and copies from it through the managed override,
  /// catching exceptions as the other void callbacks do.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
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

  /// <summary>
  /// Returns the bool from the managed copyFromEarlyImpl. The other instance is wrapped with false,
  /// false.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same lambda pattern as the id callback. A null key collection becomes a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => { try { HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return ret.Handle; } catch(OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }).Invoke();
  }

  // Member variables to be used by client during overloaded virtual method call C# director classes
  private SwigDelegateDomainmodel_EvaluatedRequirement_0 swigDelegate0;
  /// <summary>
  /// Field n holds the delegate for slot n. The fields keep every delegate handed to
  /// director_connect referenced by this wrapper for as long as the wrapper is alive.
  /// </summary>
  private SwigDelegateDomainmodel_EvaluatedRequirement_1 swigDelegate1;
  private SwigDelegateDomainmodel_EvaluatedRequirement_2 swigDelegate2;
  private SwigDelegateDomainmodel_EvaluatedRequirement_3 swigDelegate3;
  private SwigDelegateDomainmodel_EvaluatedRequirement_4 swigDelegate4;
  private SwigDelegateDomainmodel_EvaluatedRequirement_5 swigDelegate5;
  private SwigDelegateDomainmodel_EvaluatedRequirement_6 swigDelegate6;
  private SwigDelegateDomainmodel_EvaluatedRequirement_7 swigDelegate7;
  private SwigDelegateDomainmodel_EvaluatedRequirement_8 swigDelegate8;
  private SwigDelegateDomainmodel_EvaluatedRequirement_9 swigDelegate9;
  private SwigDelegateDomainmodel_EvaluatedRequirement_10 swigDelegate10;
  private SwigDelegateDomainmodel_EvaluatedRequirement_11 swigDelegate11;
  private SwigDelegateDomainmodel_EvaluatedRequirement_12 swigDelegate12;
  private SwigDelegateDomainmodel_EvaluatedRequirement_13 swigDelegate13;
  private SwigDelegateDomainmodel_EvaluatedRequirement_14 swigDelegate14;
  private SwigDelegateDomainmodel_EvaluatedRequirement_15 swigDelegate15;
  private SwigDelegateDomainmodel_EvaluatedRequirement_16 swigDelegate16;
  private SwigDelegateDomainmodel_EvaluatedRequirement_17 swigDelegate17;
  private SwigDelegateDomainmodel_EvaluatedRequirement_18 swigDelegate18;
  private SwigDelegateDomainmodel_EvaluatedRequirement_19 swigDelegate19;
  private SwigDelegateDomainmodel_EvaluatedRequirement_20 swigDelegate20;
  private SwigDelegateDomainmodel_EvaluatedRequirement_21 swigDelegate21;
  private SwigDelegateDomainmodel_EvaluatedRequirement_22 swigDelegate22;
  private SwigDelegateDomainmodel_EvaluatedRequirement_23 swigDelegate23;
  private SwigDelegateDomainmodel_EvaluatedRequirement_24 swigDelegate24;
  private SwigDelegateDomainmodel_EvaluatedRequirement_25 swigDelegate25;
  private SwigDelegateDomainmodel_EvaluatedRequirement_26 swigDelegate26;
  private SwigDelegateDomainmodel_EvaluatedRequirement_27 swigDelegate27;
  private SwigDelegateDomainmodel_EvaluatedRequirement_28 swigDelegate28;

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod to select one exact overload. An empty
  /// array matches only the parameterless form. These arrays are static, so all instances share
  /// them.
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
  /// <summary>
  /// Slots 22 and 23 share the name putAttr, and only these type lists tell them apart: (string,
  /// OdRxValue) against (OdDAI_ExplicitAttribute, OdRxValue).
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}

}
