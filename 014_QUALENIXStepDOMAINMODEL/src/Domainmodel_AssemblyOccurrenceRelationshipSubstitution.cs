/*
 * Wraps one native domain-model entity object for .NET code. Each wrapper method forwards to a
 * DOMAINMODEL_GlobalsPINVOKE entry point using the native pointer held in swigCPtr. It then checks
 * SWIGPendingException and rethrows any error the native side recorded before returning a result.
 * Factory methods, cast and the constructors produce wrappers, and Dispose deletes the native
 * object only while this wrapper owns it. In the other direction, the public constructor uses
 * reflection to find which virtual methods a .NET subclass overrides and registers delegates for
 * those. Native code can then call back into the SwigDirectorMethod handlers, which also turn .NET
 * exceptions into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base receives the upcast pointer, while this class keeps the unconverted one in swigCPtr.
/// Both levels refer to the same native object, each through the pointer type its own entry points
/// take.
/// </summary>
public class Domainmodel_AssemblyOccurrenceRelationshipSubstitution : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer used by every instance call in this class. A HandleRef keeps this wrapper
  /// reachable while a P/Invoke call that uses it is running. Dispose resets it to a zero handle,
  /// after which calls through this object pass IntPtr.Zero to native code.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn is handed to the base constructor, and Dispose
  /// here deletes the native object only while swigCMemOwn is true. Pass true only when this
  /// wrapper is the one responsible for the object; otherwise two wrappers could each try to delete
  /// it.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AssemblyOccurrenceRelationshipSubstitution(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the pointer as received, not the upcast value, so this class's entry points get the
    // pointer for their own class.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it can accept null. A null wrapper maps to a HandleRef with IntPtr.Zero, which
  /// is how a caller passes "no object" to a native entry point. Otherwise the stored handle is
  /// returned as is, with no change of ownership.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AssemblyOccurrenceRelationshipSubstitution obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The whole body runs under a lock on this instance, so two concurrent Dispose calls cannot both
  /// see a non-zero handle. base.Dispose is called on every path: for owned and borrowed wrappers,
  /// and also when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Cleared before the delete, so that if Dispose is reached again the owned branch is not
          // taken a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AssemblyOccurrenceRelationshipSubstitution(swigCPtr);
        }
        // Zeroed for borrowed wrappers too. Later calls therefore pass IntPtr.Zero instead of a
        // pointer to an object this wrapper no longer tracks.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor registered for this entity type. It needs no instance, so it
  /// works before any object of the type exists.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_desc(), false, true);
    // The native call reports errors through SWIGPendingException rather than through its return
    // value. If one is pending, it is retrieved and thrown here, so the value already built in ret
    // is never returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses its native entry point with SwigDerivedClassHasMethod. For this class itself, or for a
  /// subclass that does not override isA, the plain entry point is used. When the runtime type
  /// declares its own isA, the entry named ...SwigExplicit...Substitution is used instead, so a
  /// base.isA() call made from that override is routed to the entry named for this class.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(!SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_isA(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_isASwigExplicitDomainmodel_AssemblyOccurrenceRelationshipSubstitution(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same choice of entry point as isA, keyed on swigMethodTypes0, so only an override
  /// taking exactly one OdRxClass counts. A null protocolClass is converted by OdRxClass.getCPtr
  /// before it reaches native code.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(!SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_queryXSwigExplicitDomainmodel_AssemblyOccurrenceRelationshipSubstitution(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that passes the given entity definition to this class's native initEntity entry.
  /// It reads and writes no wrapper state.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance through the overload that takes a model. The returned pointer
  /// goes to Helpers.GetRXObject with true as its first flag, whereas desc, isA and queryX pass
  /// false for the pointers they receive.
  /// </summary>
  public static Domainmodel_AssemblyOccurrenceRelationshipSubstitution createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_AssemblyOccurrenceRelationshipSubstitution ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AssemblyOccurrenceRelationshipSubstitution>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general OdRxObject through the native cast entry and wraps the result with the same
  /// flags as createObject. What comes back for an object of another type is decided by the native
  /// cast and by Helpers.GetRXObject, not here.
  /// </summary>
  public static Domainmodel_AssemblyOccurrenceRelationshipSubstitution cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_AssemblyOccurrenceRelationshipSubstitution ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AssemblyOccurrenceRelationshipSubstitution>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 'new' hides the base member rather than overriding it. A call through a reference typed as the
  /// base class therefore runs the base version, not this one. Each call builds a fresh
  /// Domainmodel_IdentifierSelect around the returned pointer, passing true.
  /// </summary>
  public new Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also hides the base member, so choose the reference type with that in mind. Like Id, it wraps
  /// the returned pointer in a new select object on every call, passing true.
  /// </summary>
  public new Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing itself. The native entry receives the raw handle of the caller's ClassifiedAs
  /// collection, so any output is written into that object, which the caller supplies.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned set does not own its memory, so it is valid only while this instance is alive.
  /// </summary>
  public new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // Unlike getClassifiedAs, this needs no caller-supplied collection. Because 'new' hides the
    // base member, it is reached only through a reference of this type.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the relating end of the relationship; getRelated mirrors it for the other end. Each call
  /// returns a new OdDAIObjectId wrapper, built with false as the second argument, as classifiedAs
  /// does for its set.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes straight through to the native object. No managed copy of the value exists, so nothing
  /// else in this wrapper needs updating.
  /// </summary>
  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of getRelating for the related end. A value stored by setRelated is seen by the
  /// next call, because both go to the native object.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Since the method returns void, a native failure shows up only as the exception retrieved right
  /// after the call.
  /// </summary>
  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance owned by this wrapper and chains to the pointer constructor, so
  /// swigCPtr is already set when this body runs. The pending-exception check comes first, so a
  /// failed creation throws before any callbacks are registered. SwigDirectorConnect uses the
  /// runtime type, so a subclass's overrides are found even though this base constructor runs
  /// before the subclass constructor body.
  /// </summary>
  public Domainmodel_AssemblyOccurrenceRelationshipSubstitution() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AssemblyOccurrenceRelationshipSubstitution(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_AssemblyOccurrenceRelationshipSubstitution>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Dispatches the same way as isA, keyed on swigMethodTypes17, so only a getAttr(string) override
  /// switches entry points.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned value wrapper does not own its native memory.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(((!SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_getAttr(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_getAttrSwigExplicitDomainmodel_AssemblyOccurrenceRelationshipSubstitution(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition for this instance, using the same override check as isA with
  /// swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(!SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_getInstanceType(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_getInstanceTypeSwigExplicitDomainmodel_AssemblyOccurrenceRelationshipSubstitution(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the overload that takes a name is declared here. An override taking
  /// OdDAI_ExplicitAttribute is still detected through swigMethodTypes23 and reached through its
  /// own callback slot. The bool comes straight from whichever native entry was chosen.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (!SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_putAttrSwigExplicitDomainmodel_AssemblyOccurrenceRelationshipSubstitution(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an attribute name. The OdDAI_Attribute overload is reached from native code through
  /// SwigDirectorMethodtestAttr__SWIG_1 instead.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (!SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_testAttr(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_testAttrSwigExplicitDomainmodel_AssemblyOccurrenceRelationshipSubstitution(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses if/else instead of the conditional expression its siblings use, because there is no value
  /// to return. The pending check after it covers both branches.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (!SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_unsetAttr(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_unsetAttrSwigExplicitDomainmodel_AssemblyOccurrenceRelationshipSubstitution(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and pointer-based, so native code can be asked about an object before any wrapper for
  /// it exists. It returns the string the native entry reports for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with no model. Apart from the missing model argument, it builds the wrapper exactly
  /// as createObject(model) does.
  /// </summary>
  public static Domainmodel_AssemblyOccurrenceRelationshipSubstitution createObject() {
    Domainmodel_AssemblyOccurrenceRelationshipSubstitution ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AssemblyOccurrenceRelationshipSubstitution>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks each of the 29 overridable signatures against the runtime type and creates a delegate
  /// only for those a subclass overrides; the rest stay null. For a plain instance of this class
  /// every check is false, so every delegate argument to director_connect is null. The delegates
  /// are kept in fields because native code may call them after this method returns, and an
  /// unreferenced delegate can be collected.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have two overloads, one taking a name and one taking an
    // entity definition. Separate type arrays and delegate slots mean that overriding one overload
    // does not enable the callback for the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_18(SwigDirectorMethodtestAttr);
    // testAttr and putAttr likewise get one slot per overload, distinguished only by their
    // parameter type arrays.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // The delegates are passed by position, so their order must follow the numbering of the fields
    // and of the delegate types. Native code has no names to match them by.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationshipSubstitution_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by exact parameter types among the public and non-public instance methods
  /// of the runtime type. It then reports whether the declaring type is a strict subclass of this
  /// class. IsSubclassOf is false for the class itself, so a method declared here or in a base
  /// gives false. For example, if Sub overrides isA(), the lookup returns Sub.isA, whose
  /// DeclaringType is Sub, and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AssemblyOccurrenceRelationshipSubstitution));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback side of queryX. The raw protocol-class pointer from native code is wrapped, handed to
  /// the virtual queryX so the subclass override runs, and the override's result is turned back
  /// into a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Takes no arguments, so nothing is wrapped on the way in; only the override's result is
  /// converted to a handle.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception, because a .NET exception must not unwind into the native
  /// caller. The clauses run from OdEdEmptyInput and OdEdOtherInput, through OdError, to Exception.
  /// The specific kinds reach throw_native_OdError, and anything else is passed to
  /// throw_native_exception_string as its ToString text, which includes the type, message and stack
  /// trace.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawableType result is handed to native code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(this).drawableType();
  }

  /// <summary>
  /// Unlike the void callbacks, this one and the other callbacks that return bool, int or uint
  /// directly have no catch clauses, so exceptions from their overrides are not converted here.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return (this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a pointer convert the exception the same way as the void ones, then
  /// rethrow it. C# requires every path of a value-returning method to return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try
    {
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr((this).id());
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps pGsNode as an OdGsCache before calling the virtual setGsNode. Errors go through the same
  /// catch chain as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      (this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of whatever cache object the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr((this).gsNode()).Handle;
  }

  /// <summary>
  /// arg0 is wrapped as an OdGiViewportDraw before the call. Errors are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      (this).subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The uint flags from the override are passed back unchanged. vd is wrapped the same way as in
  /// subViewportDraw.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr((this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return (this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload: entityDef is wrapped as OdDAI_Entity before the virtual
  /// isInstanceOf runs. isKindOf's pair below mirrors this split.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return (this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition produced by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr((this).getInstanceType()).Handle;
  }

  /// <summary>
  /// The OdRxValue returned by the override is passed back as its handle. Exceptions are converted
  /// and then rethrown, as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try
    {
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr((this).getAttr(attrName));
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return (this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute with true as the first GetRXObject flag, as putAttr__SWIG_1 also does,
  /// while the other callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the possibly overridden setInverseCounterParts. resetInverseCounterParts below follows
  /// the same pattern and uses the same catch chain.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// val is wrapped with false, as getAttr wraps its result, and the name is passed on as received.
  /// The override's bool goes straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Overload taking an explicit-attribute definition. Both pointers are wrapped before the call,
  /// and the attribute uses true as its first GetRXObject flag.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Errors from an unsetAttr override are converted through the same chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      (this).unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result from the override is converted to int for the native caller.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)(this).comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// otherInstance is wrapped as OdDAI_ApplicationInstance. copyFromEarlyImpl and
  /// comparedToLateImpl use the same wrapping.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      (this).copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return (this).copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the attribute key collection. Exceptions are converted and rethrown,
  /// like the other pointer-returning callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try
    {
      HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr((this).getDynamicAttributesKeyData());
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Each delegate type mirrors one native callback signature: object arguments and results travel
  /// as IntPtr, names as string, and enum results as int. The number in each name matches the
  /// swigMethodTypes array and the SwigDirectorMethod handler wired to it in SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_1();
  public delegate void SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_3();
  public delegate bool SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_4();
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_5();
  public delegate void SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_7();
  public delegate void SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_10();
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_11();
  public delegate bool SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_16();
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_20();
  public delegate void SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_21();
  public delegate bool SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_28();

  /// <summary>
  /// One field per callback slot. A slot stays null unless the runtime type overrides that method,
  /// and holding the delegates in instance fields ties their lifetime to this wrapper.
  /// </summary>
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_0 swigDelegate0;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_1 swigDelegate1;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_2 swigDelegate2;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_3 swigDelegate3;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_4 swigDelegate4;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_5 swigDelegate5;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_6 swigDelegate6;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_7 swigDelegate7;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_8 swigDelegate8;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_9 swigDelegate9;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_10 swigDelegate10;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_11 swigDelegate11;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_12 swigDelegate12;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_13 swigDelegate13;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_14 swigDelegate14;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_15 swigDelegate15;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_16 swigDelegate16;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_17 swigDelegate17;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_18 swigDelegate18;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_19 swigDelegate19;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_20 swigDelegate20;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_21 swigDelegate21;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_22 swigDelegate22;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_23 swigDelegate23;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_24 swigDelegate24;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_25 swigDelegate25;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_26 swigDelegate26;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_27 swigDelegate27;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationshipSubstitution_28 swigDelegate28;

  /// <summary>
  /// Static parameter-type lists that GetMethod uses to find an override with exactly this
  /// signature. The public methods' dispatch checks and SwigDirectorConnect share the same array.
  /// If a signature changes, its array must change too, or the override will no longer be detected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};

  private readonly object locker = new object();
}

}
