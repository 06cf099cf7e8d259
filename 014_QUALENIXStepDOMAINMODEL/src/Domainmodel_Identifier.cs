/*
 * Wraps a native Identifier entity object so C# code can read and write its attributes, create and
 * cast instances, and derive subclasses whose overrides the native side calls back. Each public
 * method forwards to a native entry point in DOMAINMODEL_GlobalsPINVOKE with this object's handle,
 * then rethrows any exception the native call left pending. When the object is built from C#,
 * reflection finds which virtual methods a subclass redeclares. Delegates for just those methods
 * are handed to the native object, so its virtual calls land in the managed overrides. Native
 * memory is released in Dispose only while this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// The SWIG proxy class for QUALENIX DOMAINMODEL domain entity &apos;Identifier&apos; (file 'dwg_csharp/Domainmodel/Domainmodel_Identifier.cs').<br>
/// This class describes the globally unique identification of an object distinguished by its context.
/// </summary>
public class Domainmodel_Identifier : QUALENIX.Step.DOMAINMODEL.Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Handle to the native object in the form this class's own entry points expect; the base class
  /// was given a separately upcast pointer. After Dispose this becomes a zero handle, and getCPtr
  /// then returns that zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates 0 to 28 are kept in fields so the managed delegates passed to native code stay
  /// reachable as long as this object is. The garbage collector does not see references held by
  /// native code, and a collected delegate would leave the native side calling a dead function
  /// pointer. Each field stays null unless SwigDirectorConnect finds an override for the matching
  /// method.
  /// </summary>
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_0 swigDelegate0;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_1 swigDelegate1;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_2 swigDelegate2;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_3 swigDelegate3;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_4 swigDelegate4;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_5 swigDelegate5;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_6 swigDelegate6;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_7 swigDelegate7;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_8 swigDelegate8;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_9 swigDelegate9;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_10 swigDelegate10;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_11 swigDelegate11;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_12 swigDelegate12;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_13 swigDelegate13;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_14 swigDelegate14;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_15 swigDelegate15;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_16 swigDelegate16;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_17 swigDelegate17;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_18 swigDelegate18;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_19 swigDelegate19;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_20 swigDelegate20;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_21 swigDelegate21;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_22 swigDelegate22;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_23 swigDelegate23;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_24 swigDelegate24;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_25 swigDelegate25;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_26 swigDelegate26;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_27 swigDelegate27;
  Domainmodel_Identifier.SwigDelegateDomainmodel_Identifier_28 swigDelegate28;

  object locker = new object();

/// <summary>
/// The attribute hides this raw-pointer constructor from editor completion lists. It wraps an
/// existing native object, and cMemoryOwn decides whether Dispose later deletes that object.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_Identifier(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base constructor received the pointer after the native upcast, so base-class calls see
    // the object as the base type. This field keeps the unconverted pointer for the
    // Identifier-specific entry points.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_Identifier obj) {
    // A null wrapper maps to a zero handle, so passing null on to a native entry point hands it a
    // null pointer instead of failing with a NullReferenceException in managed code.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. lock(this) makes concurrent Dispose calls take turns,
  /// so only the first to get in sees a non-zero handle with ownership still set.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so any later pass through this method
          // finds it false and never deletes the same object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Identifier(swigCPtr);
        }
        // The handle is cleared whether or not this wrapper owned the object. Later native calls
        // through this wrapper then pass a null pointer, and a repeated Dispose skips this whole
        // block.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // This runs on every Dispose call, including repeated ones and those for non-owning
      // wrappers, so the base class's own cleanup happens under the same lock.
      base.Dispose(disposing);
    }
  }

/// <summary>
/// Static descriptor for the Identifier class, obtained from native code without any instance. isA,
/// by contrast, asks a particular object and can be overridden by a subclass.
/// </summary>
public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Every native call in this file is followed by this check. If the native code recorded an
    // exception, it is retrieved and thrown here, so a failing call surfaces as a managed
    // exception instead of handing back ret.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, this base implementation calls the explicit native entry
    // point, which runs the native implementation directly. The ordinary entry point could route
    // back through the director into the subclass override, so base.isA() from that override would
    // loop. Example: for class A : Domainmodel_Identifier overriding isA, the reflection test is
    // true and the explicit call is taken. The reflection lookup runs on every call.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_isASwigExplicitDomainmodel_Identifier(swigCPtr), false, true) : QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_isA(swigCPtr), false, true));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // queryX uses the same split between explicit and ordinary entry points, with swigMethodTypes0
    // naming the single OdRxClass parameter. The protocol class is passed as its native handle.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_queryXSwigExplicitDomainmodel_Identifier(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true) : QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Static, so it needs no Identifier object. It hands the given entity definition's handle to the
/// native Identifier initialisation entry point and touches no instance state.
/// </summary>
public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Creates a new native Identifier for the given model and wraps it. The parameterless overload
/// further down uses a different native entry point and takes no model. The first flag given to
/// GetRXObject here is true, as in cast, whereas desc and isA pass false.
/// </summary>
public static QUALENIX.Step.DOMAINMODEL.Domainmodel_Identifier createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    QUALENIX.Step.DOMAINMODEL.Domainmodel_Identifier ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_Identifier>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Conversion goes through the native cast entry point rather than a C# cast. The answer therefore
/// comes from the native object's actual type, not from the class of the managed wrapper that was
/// passed in.
/// </summary>
public static QUALENIX.Step.DOMAINMODEL.Domainmodel_Identifier cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    QUALENIX.Step.DOMAINMODEL.Domainmodel_Identifier ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_Identifier>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Reads Id through its native getter with no managed caching, so each call sees the current native
/// value.
/// </summary>
public string getId() {
    /// @copydoc Domainmodel_Identifier::getId
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_getId(swigCPtr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Writes Id through the native setter. Any error the native side reports, for example on a value
/// it rejects, comes back through the pending-exception check.
/// </summary>
public void setId(string Id) {
    /// @param Id input parameter of type String
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_setId(swigCPtr, Id);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Fills a collection the caller supplies rather than returning one. The caller must create the
/// OdDAIObjectIds beforehand, and only its raw Handle crosses to native code.
/// </summary>
public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    /// @param ClassifiedAs output parameter of type SET Of OdDAIObjectId GENERIC:G
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns the ClassifiedAs set as a wrapper built with false as its second argument. In the proxy
/// convention of a pointer plus an ownership flag, which this class's own constructor follows, that
/// means disposing the wrapper does not delete the native set. The pending check runs after the
/// wrapper is built, so an error still throws before the caller receives it.
/// </summary>
public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    /// @copydoc Domainmodel_Identifier::getClassifiedAs
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Role builds its SELECT wrapper with the ownership flag true, unlike classifiedAs. Under the same
/// convention, the returned Domainmodel_ClassSelect owns what the native call returned and releases
/// it when disposed.
/// </summary>
public Domainmodel_ClassSelect Role() {
    /// @return output parameter of type SELECT
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ClassSelect ret = new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_Role(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Same pattern as Role: an owning SELECT wrapper around the native identification-context value,
/// followed by the pending-exception check.
/// </summary>
public Domainmodel_IdentificationContextSelect IdentificationContext() {
    /// @return output parameter of type SELECT
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentificationContextSelect ret = new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentificationContextSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_IdentificationContext(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Builds a new native Identifier that this wrapper owns, then wires up callbacks. The chained
/// constructor sets swigCPtr first, which SwigDirectorConnect needs for director_connect. The
/// pending check comes before connecting, so a failed native construction throws before any
/// delegate is registered.
/// </summary>
public Domainmodel_Identifier() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Identifier(), true) {
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  SwigDirectorConnect();
  // DelegateHolder receives this instance only after SwigDirectorConnect has filled the delegate
  // fields, so the fields it can reach are already set.
  DelegateHolder.OnHoldSwigDirectorDelegates<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_Identifier>(this);
  // The memory manager's current transaction is fetched here; the returned value is not stored.
  MemoryManager mgr = MemoryManager.GetMemoryManager();
  mgr.GetCurrentTransaction();
}

/// <summary>
/// Reads an attribute by name. The override test uses swigMethodTypes17, the single-string
/// signature, to choose between the explicit and ordinary entry point as isA does. The value
/// wrapper is built with false as its ownership flag, like classifiedAs.
/// </summary>
public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    /// @param attrName input parameter of type OdString
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_getAttrSwigExplicitDomainmodel_Identifier(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// The runtime entity type is chosen by the same override test as isA, using swigMethodTypes16,
/// which is empty and so matches only the parameterless getInstanceType.
/// </summary>
public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    /// @copydoc OdDAI_OdDAIObjectSDAI::getInstanceType
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = (global::QUALENIX.Sdai.sdai.OdDAI_Entity)(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_getInstanceTypeSwigExplicitDomainmodel_Identifier(swigCPtr), false, true) : QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_getInstanceType(swigCPtr), false, true));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// The override test uses swigMethodTypes22, the (string, OdRxValue) overload. A subclass that
/// overrides only the OdDAI_ExplicitAttribute overload therefore leaves this method on the ordinary
/// entry point. The boolean comes straight from native code.
/// </summary>
public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    /// @param explicitAttrName input parameter of type const OdString &
    /// @param val input parameter of type const OdRxValue &
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_putAttrSwigExplicitDomainmodel_Identifier(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Tests by attribute name. swigMethodTypes18 holds only string, so overriding the OdDAI_Attribute
/// overload does not change which entry point this method calls.
/// </summary>
public override bool testAttr(string explicitAttrName) {
    /// @param explicitAttrName input parameter of type const OdString &
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_testAttrSwigExplicitDomainmodel_Identifier(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_testAttr(swigCPtr, explicitAttrName));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// unsetAttr returns nothing, so the two branches are plain statements. The single pending check
/// after them covers whichever branch ran.
/// </summary>
public override void unsetAttr(string explicitAttrName) {
    /// @param explicitAttrName input parameter of type const OdString &
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_unsetAttrSwigExplicitDomainmodel_Identifier(swigCPtr, explicitAttrName); else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Static and takes a raw IntPtr rather than a wrapper, so it can be asked about a native pointer
/// before any wrapper exists. The attribute keeps it out of completion lists.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Creates a native Identifier with no model, through the second native createObject entry point,
/// and returns a wrapper made with the same flags as the model overload.
/// </summary>
public static QUALENIX.Step.DOMAINMODEL.Domainmodel_Identifier createObject() {
    QUALENIX.Step.DOMAINMODEL.Domainmodel_Identifier ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_Identifier>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds delegates only for methods a subclass redeclares, then registers all 29 slots with the
  /// native object in one call, passing null for each method left alone. Example: a subclass
  /// overriding only getAttr(string) gets swigDelegate17 set, and the other 28 stay null. Overloads
  /// with the same name, such as isInstanceOf in slots 12 and 13, are told apart by their
  /// parameter-type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Identifier_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Identifier_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Identifier_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Identifier_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Identifier_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Identifier_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Identifier_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Identifier_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Identifier_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Identifier_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Identifier_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Identifier_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Identifier_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Identifier_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Identifier_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Identifier_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Identifier_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Identifier_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Identifier_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Identifier_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Identifier_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Identifier_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Identifier_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Identifier_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Identifier_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Identifier_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Identifier_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Identifier_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Identifier_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Argument position n carries swigDelegate n, which matches swigMethodTypes n and
    // SwigDelegateDomainmodel_Identifier_n. Reordering any one of these lists moves callbacks onto
    // the wrong native methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Identifier_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with exactly this name and these parameter types on the runtime
  /// type, public or not. It reports whether that method is declared in a class derived from
  /// Domainmodel_Identifier. IsSubclassOf is false for the type itself, so a plain
  /// Domainmodel_Identifier, or a subclass that inherits the method unchanged, gives false.
  /// Example: for A : Domainmodel_Identifier overriding isA(), GetMethod returns A.isA and the
  /// result is true. Each name and type array passed in is expected to match a method the type has.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Identifier));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Director callbacks turn native pointers into wrappers, call the virtual method so the subclass
  /// override runs, and hand the result back as a raw handle. This one has no catch, so an
  /// exception from the override is not converted for native code here.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of whatever class object the overriding isA produced; there is no exception
  /// handling, as in queryX.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch exceptions and forward them to native code. The typed clauses come first,
  /// so OdEdEmptyInput, OdEdOtherInput and other OdError objects reach throw_native_OdError as
  /// objects. Any other exception crosses only as its ToString text. Nothing follows the catch
  /// clauses, so once the forwarding call returns, the callback returns.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      return;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value from drawableType is cast to int because the delegate carries it as a plain integer.
  /// The call goes through the OdGiDrawable view of this object, so the override declared there is
  /// the one that runs.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Passes the override's boolean straight back through the OdGiDrawable view, with no exception
  /// handling.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// A callback that returns a value, with error forwarding inside a closure. Each catch forwards
  /// the exception to native code and then rethrows it in managed code. The language requires a
  /// lambda with a return type to return or throw on every path, so the closure must do one or the
  /// other.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    global::System.Func<global::System.IntPtr> DispatchClosure_SwigDirectorMethodid = () => {
      try {
      // The drawable's id is converted to its native stub handle; a null result becomes a zero
      // pointer only if the stub type's getCPtr maps null that way.
      HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return ret.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return DispatchClosure_SwigDirectorMethodid();  }

  /// <summary>
  /// Same forwarding pattern as copyFrom. The incoming cache pointer is wrapped with both flags
  /// false before the override receives it.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      return;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache node the override reports, with no exception handling.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped before subViewportDraw is called. Errors are forwarded as
  /// in copyFrom, so the callback returns normally after a catch.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      return;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the viewport draw to the override and returns its flags unchanged as a uint, without
  /// catching exceptions.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's regeneration flags as a uint; no arguments and no exception handling.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model the override reports as owner, called through the
  /// OdDAI_OdDAIObjectSDAI view of this object.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf, registered in slot 12. Slot 13 below serves the overload that
  /// takes an entity definition.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity pointer is wrapped with both flags false before the OdDAI_Entity overload of
  /// isInstanceOf is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload of isKindOf in slot 14. It is registered separately from the entity overload
  /// in slot 15, so overriding one does not connect the other.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Wraps the entity pointer the same way as slot 13 and calls the entity overload of isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition the override reports; this is the callback
  /// counterpart of getInstanceType above.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Closure form, as in the id callback. It returns the handle of the OdRxValue the override
  /// produced; any exception is forwarded to native code and then rethrown.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    global::System.Func<global::System.IntPtr> DispatchClosure_SwigDirectorMethodgetAttr = () => {
      try {
      HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return DispatchClosure_SwigDirectorMethodgetAttr();  }

  /// <summary>
  /// Slot 18 forwards the attribute name as a string to the string overload of testAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Slot 19 wraps the OdDAI_Attribute pointer with the first flag true, unlike the other callbacks
  /// in this file, and then calls the OdDAI_Attribute overload.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments or result; only the exception forwarding is added around setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
      return;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as setInverseCounterParts, forwarding errors from resetInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
      return;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped with false as its ownership flag, so disposing this
  /// temporary wrapper does not take over the value that native code passed in. The result goes
  /// through the virtual putAttr, which reaches the override.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 23 serves the OdDAI_ExplicitAttribute overload. The attribute pointer is wrapped with the
  /// first flag true, and the value is wrapped without ownership as in slot 22.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards to unsetAttr, which for a subclass runs its override. Errors reach native code by the
  /// same path as copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
      return;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Whatever comparedToLateImpl returns is cast to int for the delegate. The other instance
  /// arrives as a pointer and is wrapped before the comparison.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the source instance and copies from it; errors are forwarded to native code as in the
  /// other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      return;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's boolean unchanged, with no exception handling, unlike the void
  /// copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Closure form, like getAttr. It returns the handle of the key collection the override produced,
  /// or forwards and rethrows any exception.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    global::System.Func<global::System.IntPtr> DispatchClosure_SwigDirectorMethodgetDynamicAttributesKeyData = () => {
      try {
      HandleRef ret = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return DispatchClosure_SwigDirectorMethodgetDynamicAttributesKeyData();  }

  /// <summary>
  /// Parameter-type arrays for the reflection lookup; index n describes the overload behind
  /// delegate n. An empty array matches only a parameterless method, for example swigMethodTypes1
  /// for isA().
  /// </summary>
  static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  /// <summary>
  /// Slots 12 and 14 hold a single string, while 13 and 15 hold OdDAI_Entity. This is how the two
  /// isInstanceOf and the two isKindOf overloads get separate delegates.
  /// </summary>
  static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  /// <summary>
  /// Slots 22 and 23 differ only in the first parameter type, string versus
  /// OdDAI_ExplicitAttribute, which separates the two putAttr overloads.
  /// </summary>
  static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  /// <summary>
  /// Native-facing signatures: object arguments and results cross as IntPtr, names as string, and
  /// flags and enums as bool, int or uint. Each shape must match its director method and slot
  /// index.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Identifier_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Identifier_1();
  public delegate void SwigDelegateDomainmodel_Identifier_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_Identifier_3();
  public delegate bool SwigDelegateDomainmodel_Identifier_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Identifier_5();
  public delegate void SwigDelegateDomainmodel_Identifier_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Identifier_7();
  public delegate void SwigDelegateDomainmodel_Identifier_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Identifier_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_Identifier_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Identifier_11();
  public delegate bool SwigDelegateDomainmodel_Identifier_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Identifier_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Identifier_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Identifier_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Identifier_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Identifier_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Identifier_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Identifier_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Identifier_20();
  public delegate void SwigDelegateDomainmodel_Identifier_21();
  public delegate bool SwigDelegateDomainmodel_Identifier_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Identifier_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_Identifier_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Identifier_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Identifier_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Identifier_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Identifier_28();

}
}
