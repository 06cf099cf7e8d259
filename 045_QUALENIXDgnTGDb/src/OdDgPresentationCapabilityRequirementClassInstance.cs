/*
 * Wraps a native capability-requirement class instance behind a handle: each public call passes
 * the handle to a native entry point in TG_Db_GlobalsPINVOKE and then rethrows any error the
 * native side left pending. The public methods read and write an integer Capability code, two
 * boolean flags and an indexed list of additional integer capability items. A C# subclass can also
 * stand in for the native object. SwigDirectorConnect uses reflection to find which virtual
 * methods the subclass overrides and registers a delegate for each. Native callers then reach each
 * override through a private SwigDirectorMethod callback, and the callbacks with no return value
 * turn managed exceptions into native errors.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Dgn.TG_Db 
{

/// <remarks>
//    This class provides a director wrapper that provides application specific management of this instance's behavior.
//    To minimize incompatibility between .NET versions only unmanaged data are passed/returned directly by wrapped code
//    (see the Directors.h file for description of application-specific wrapping) and all other data types
//    (sharp pointers, strings, arrays, other managed types) passed/returned indirectly via function calls.
//    For additional info see the 'documentation\Platform_Specific_Wrappers.chm'
/// </remarks>
public class OdDgPresentationCapabilityRequirementClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Raw native pointer for this object, kept separate from the upcast pointer handed to the base
  /// class. HandleRef keeps this wrapper reachable by the garbage collector for the length of each
  /// P/Invoke call that receives it. Dispose resets it to IntPtr.Zero, and getCPtr hands it out.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// One field per callback that SwigDirectorConnect may register, numbered to match
  /// swigMethodTypes0 to 31 and the delegate types at the end of the class. Holding the delegates
  /// in fields keeps them reachable while native code may still call through them. A field stays
  /// null when its method is not overridden.
  /// </summary>
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_26 swigDelegate26;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_27 swigDelegate27;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_28 swigDelegate28;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_29 swigDelegate29;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_30 swigDelegate30;
  private SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_31 swigDelegate31;
  private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer. The base receives the pointer converted by the native
    /// upcast entry point, while this class keeps the unconverted cPtr, which is what its own entry
    /// points are given. Dispose later checks the inherited swigCMemOwn flag before deleting the
    /// native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDgPresentationCapabilityRequirementClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgPresentationCapabilityRequirementClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
      // Only the handle is stored here; the constructor makes no director connection.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Gives native calls the handle of a wrapper. A null wrapper yields a HandleRef holding
    /// IntPtr.Zero, so passing null to an entry point sends a zero pointer instead of failing in
    /// managed code.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgPresentationCapabilityRequirementClassInstance obj) {
      // The director callbacks rely on this null case to return IntPtr.Zero when an override
      // returns null.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

  /// <remarks>
  /// This method called by garbage collector and does all the work for correct release of the object's memory held by unmanaged code, i.e. the method destructors.
  /// </remarks>
  protected override void Dispose(bool disposing) {
    // Locking the instance stops two concurrent Dispose calls from both reaching the delete; the
    // base Dispose also runs inside the lock.
    lock(this) {
      // A zero handle means the native object was already released, so a repeated Dispose goes
      // straight to the base.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so no later pass through this method
          // deletes the same native object again. When the wrapper does not own the object, only
          // the handle is dropped.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgPresentationCapabilityRequirementClassInstance(swigCPtr);
        }
        // Once the handle is reset, later calls on this wrapper pass a zero pointer to native
        // code.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs whether or not a native object was deleted, so the base class always gets its own
      // cleanup.
      base.Dispose(disposing);
    }
  }

  /// <remarks>
  /// Cast object to instance's class. May return 'null' if cast is impossible.
  /// </remarks>
  public static OdDgPresentationCapabilityRequirementClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks the native cast entry point to convert pObj's pointer to this class, then builds the
    // managed wrapper with Helpers.GetRXObject. A null pObj is sent as a zero pointer by
    // OdRxObject.getCPtr.
    OdDgPresentationCapabilityRequirementClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPresentationCapabilityRequirementClassInstance>(TG_Db_GlobalsPINVOKE.OdDgPresentationCapabilityRequirementClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // A native error is recorded in SWIGPendingException instead of being thrown across the
    // boundary, and this check rethrows it on the managed side. It must come after the native call
    // and before the return, or the caller would get ret as if the call had succeeded.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <remarks>
  /// Returns this object's class descriptor as 'OdRxClass' object.
  /// </remarks>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static and needs no instance. It wraps the native descriptor as OdRxClass and passes false
    // as GetRXObject's second argument, where cast and createObject pass true.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgPresentationCapabilityRequirementClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <remarks>
  /// Returns object's class.
  /// </remarks>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // SwigDerivedClassHasMethod does a reflection lookup on every call. When the runtime type
    // overrides isA, a base.isA() call from that override lands here and the SwigExplicit entry
    // point is chosen. For a type that does not override isA, the plain entry point is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgPresentationCapabilityRequirementClassInstance_isASwigExplicitOdDgPresentationCapabilityRequirementClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgPresentationCapabilityRequirementClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <remarks>
  /// Returns object as specified class.
  /// </remarks>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Makes the same choice as isA: the SwigExplicit entry point when the runtime type overrides
    // queryX(OdRxClass), the plain one otherwise. protocolClass goes through OdRxClass.getCPtr, so
    // null is passed as a zero pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgPresentationCapabilityRequirementClassInstance_queryXSwigExplicitOdDgPresentationCapabilityRequirementClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgPresentationCapabilityRequirementClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object through the createObject entry point and wraps it with the same
  /// GetRXObject arguments as cast. The result comes from GetRXObject, not from this class's
  /// constructor, and no director connection is made here.
  /// </summary>
  public static OdDgPresentationCapabilityRequirementClassInstance createObject() {
    OdDgPresentationCapabilityRequirementClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPresentationCapabilityRequirementClassInstance>(TG_Db_GlobalsPINVOKE.OdDgPresentationCapabilityRequirementClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <remarks>
  /// Gets the ECRelationshipClass Capability property.
  /// PropertyValues:
  /// 0 - Any
  /// 1 - AnyEnd
  /// 2 - SourceOnly
  /// 3 - TargetOnly
  /// 4 - NoneAreRequired
  /// 5 - AnyOneIsRequired
  /// 6 - AllAreRequired
  /// 7 - NoneAreRequiredNoDuplicates
  /// 8 - AnyOneIsRequiredNoDuplicates
  /// 9 - AllAreRequiredNoDuplicates
  /// 10 - NoInstances
  /// 11 - NoInstanceOfTheClass
  /// 12 - InstancesMayExistForAllEContents2d
  /// 13 - AllInstancesForSomeEContent2dAreRequired
  /// 14 - AllInstancesForSomeEContent2dAreRequiredNoDuplicates
  /// 15 - AllInstancesForEachEContents2dAreRequired
  /// 16 - AllInstancesForEachEContents2dAreRequiredNoDuplicates
  /// 17 - InstancesMayExistForEachEachEContent2d
  /// 256 - AdditionalCapabilitiesBit
  /// 257 - Ignore
  /// 
  /// For related constants, please see 'OdDgECObjectsConstants' class.
  /// </remarks>
  public virtual int getCapability() {
    // Returns the native integer unchanged; nothing here checks that it is one of the listed
    // codes.
    int ret = TG_Db_GlobalsPINVOKE.OdDgPresentationCapabilityRequirementClassInstance_getCapability(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <remarks>
  /// Sets the ECRelationshipClass Capability property.
  /// PropertyValues:
  /// 0 - Any
  /// 1 - AnyEnd
  /// 2 - SourceOnly
  /// 3 - TargetOnly
  /// 4 - NoneAreRequired
  /// 5 - AnyOneIsRequired
  /// 6 - AllAreRequired
  /// 7 - NoneAreRequiredNoDuplicates
  /// 8 - AnyOneIsRequiredNoDuplicates
  /// 9 - AllAreRequiredNoDuplicates
  /// 10 - NoInstances
  /// 11 - NoInstanceOfTheClass
  /// 12 - InstancesMayExistForAllEContents2d
  /// 13 - AllInstancesForSomeEContent2dAreRequired
  /// 14 - AllInstancesForSomeEContent2dAreRequiredNoDuplicates
  /// 15 - AllInstancesForEachEContents2dAreRequired
  /// 16 - AllInstancesForEachEContents2dAreRequiredNoDuplicates
  /// 17 - InstancesMayExistForEachEachEContent2d
  /// 256 - AdditionalCapabilitiesBit
  /// 257 - Ignore
  /// 
  /// For related constants, please see 'OdDgECObjectsConstants' class.
  /// </remarks>
  public virtual void setCapability(int iValue) {
    // iValue is forwarded with no range check in this wrapper, so a value outside the listed codes
    // reaches native code as it is.
    TG_Db_GlobalsPINVOKE.OdDgPresentationCapabilityRequirementClassInstance_setCapability(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <remarks>
  /// Gets the ECRelationshipClass ShowReadOnlyFlag property.
  /// PropertyValues:
  /// '1' - true
  /// '0' - false
  /// </remarks>
  public virtual bool getShowReadOnlyFlag() {
    // Nothing is cached in the wrapper, so each call reads the current value from the native
    // object.
    bool ret = TG_Db_GlobalsPINVOKE.OdDgPresentationCapabilityRequirementClassInstance_getShowReadOnlyFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <remarks>
  /// Sets the ECRelationshipClass ShowReadOnlyFlag property.
  /// PropertyValues:
  /// '1' - true
  /// '0' - false
  /// </remarks>
  public virtual void setShowReadOnlyFlag(bool bValue) {
    // Writes straight to the native object. As with every setter here, a native error surfaces
    // only through the pending check that follows.
    TG_Db_GlobalsPINVOKE.OdDgPresentationCapabilityRequirementClassInstance_setShowReadOnlyFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <remarks>
  /// Gets the ECRelationshipClass DefaultModelSpecialBehaviorFlag property.
  /// PropertyValues:
  /// '1' - true
  /// '0' - false
  /// </remarks>
  public virtual bool getDefaultModelSpecialBehaviorFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgPresentationCapabilityRequirementClassInstance_getDefaultModelSpecialBehaviorFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <remarks>
  /// Sets the ECRelationshipClass DefaultModelSpecialBehaviorFlag property.
  /// PropertyValues:
  /// '1' - true
  /// '0' - false
  /// </remarks>
  public virtual void setDefaultModelSpecialBehaviorFlag(bool bValue) {
    // Together with the getter above, this forms a pair over one native flag, and neither keeps a
    // managed copy.
    TG_Db_GlobalsPINVOKE.OdDgPresentationCapabilityRequirementClassInstance_setDefaultModelSpecialBehaviorFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <remarks>
  /// Gets the additional items of the AdditionalCapabilities property
  /// </remarks>
  public virtual uint getAdditionalCapabilitiesItemCount() {
    // The count is a uint, the same type the item methods take for uIndex. This wrapper performs
    // no bounds check on those indices, so callers compare against this count themselves.
    uint ret = TG_Db_GlobalsPINVOKE.OdDgPresentationCapabilityRequirementClassInstance_getAdditionalCapabilitiesItemCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <remarks>
  /// Gets the additional item value of the AdditionalCapabilities property
  /// </remarks>
  public virtual int getAdditionalCapabilitiesItem(uint uIndex) {
    // Passes uIndex unchecked to native code and returns the stored integer. What an index at or
    // past the count produces is decided on the native side.
    int ret = TG_Db_GlobalsPINVOKE.OdDgPresentationCapabilityRequirementClassInstance_getAdditionalCapabilitiesItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <remarks>
  /// Sets the additional item value of the AdditionalCapabilities property
  /// </remarks>
  public virtual void setAdditionalCapabilitiesItem(uint uIndex, int iValue) {
    // Overwrites by index, while addAdditionalCapabilitiesItem takes no index at all. uIndex is
    // passed unchecked.
    TG_Db_GlobalsPINVOKE.OdDgPresentationCapabilityRequirementClassInstance_setAdditionalCapabilitiesItem(swigCPtr, uIndex, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <remarks>
  /// Adds the additional item value to the AdditionalCapabilities property
  /// </remarks>
  public virtual void addAdditionalCapabilitiesItem(int iValue) {
    // Takes only a value, so native code decides where the new item goes; the count and index
    // getters read it back.
    TG_Db_GlobalsPINVOKE.OdDgPresentationCapabilityRequirementClassInstance_addAdditionalCapabilitiesItem(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <remarks>
  /// Deletes the additional item value from the AdditionalCapabilities property
  /// </remarks>
  public virtual void deleteAdditionalCapabilitiesItem(uint uIndex) {
    // Removes by index, passed unchecked. Reading the count again afterwards avoids relying on a
    // value taken before the removal.
    TG_Db_GlobalsPINVOKE.OdDgPresentationCapabilityRequirementClassInstance_deleteAdditionalCapabilitiesItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // Static. Unlike the other object-returning methods, it wraps the native result by calling the
    // OdDgECClassReference constructor directly with true as the ownership argument, instead of
    // going through Helpers.GetRXObject.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgPresentationCapabilityRequirementClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Protected and static: takes a raw native pointer instead of a wrapper and returns the name
  /// string the native entry point reports for it.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgPresentationCapabilityRequirementClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each virtual method the runtime type overrides, leaving the other
  /// delegate fields null, then hands all 32 to the native director_connect entry point. Slot n
  /// everywhere means the same method: delegate field n, swigMethodTypesn and delegate type n must
  /// all line up with the argument order of that call.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test pairs a method name with the parameter-type array of the same number, so the
    // lookup resolves one exact overload.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads: swigMethodTypes14 selects the uint one and
    // swigMethodTypes15 the string one, so each gets its own slot. setPropertyInstance and
    // deletePropertyInstance below are split the same way.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getCapability", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_21(SwigDirectorMethodgetCapability);
    if (SwigDerivedClassHasMethod("setCapability", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_22(SwigDirectorMethodsetCapability);
    if (SwigDerivedClassHasMethod("getShowReadOnlyFlag", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_23(SwigDirectorMethodgetShowReadOnlyFlag);
    if (SwigDerivedClassHasMethod("setShowReadOnlyFlag", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_24(SwigDirectorMethodsetShowReadOnlyFlag);
    if (SwigDerivedClassHasMethod("getDefaultModelSpecialBehaviorFlag", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_25(SwigDirectorMethodgetDefaultModelSpecialBehaviorFlag);
    if (SwigDerivedClassHasMethod("setDefaultModelSpecialBehaviorFlag", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_26(SwigDirectorMethodsetDefaultModelSpecialBehaviorFlag);
    if (SwigDerivedClassHasMethod("getAdditionalCapabilitiesItemCount", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_27(SwigDirectorMethodgetAdditionalCapabilitiesItemCount);
    if (SwigDerivedClassHasMethod("getAdditionalCapabilitiesItem", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_28(SwigDirectorMethodgetAdditionalCapabilitiesItem);
    if (SwigDerivedClassHasMethod("setAdditionalCapabilitiesItem", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_29(SwigDirectorMethodsetAdditionalCapabilitiesItem);
    if (SwigDerivedClassHasMethod("addAdditionalCapabilitiesItem", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_30(SwigDirectorMethodaddAdditionalCapabilitiesItem);
    if (SwigDerivedClassHasMethod("deleteAdditionalCapabilitiesItem", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_31(SwigDirectorMethoddeleteAdditionalCapabilitiesItem);
    // Null is passed in every slot whose method was not overridden.
    TG_Db_GlobalsPINVOKE.OdDgPresentationCapabilityRequirementClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31);
  }

  /// <summary>
  /// Finds the instance method with exactly these parameter types on the runtime type, public or
  /// not, and reports whether a class below this one declared it.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is strict, so a method declared on this class or on one of its bases gives
    // false, and only an override in a derived class gives true. Example: for a plain instance,
    // isA is found on this class and the result is false; for a subclass that overrides isA it is
    // true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgPresentationCapabilityRequirementClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native code. It wraps protocolClass with GetRXObject (both flags false), calls
  /// the virtual queryX so that the override answers, and returns the raw handle of the result. A
  /// null result becomes IntPtr.Zero through OdRxObject.getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxClass that isA() gives, or IntPtr.Zero if it gives null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// clone is not declared in this class. The callback calls whatever clone the runtime type
  /// provides and hands its handle back to native code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// This void callback catches every exception instead of letting it reach the native caller, and
  /// reports it through TG_Db_Globals. OdEdEmptyInput, OdEdOtherInput and OdError go to
  /// throw_native_OdError. Any other exception is reduced to its ToString() text for
  /// throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      // Placed last, so it only sees what the three typed clauses above let through.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The name is marshaled as a null-terminated UTF-16 string (LPWStr). Unlike the void callbacks,
  /// there is no try/catch, so an exception from getName is not translated here.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  /// <summary>
  /// The int result is passed straight back with no conversion and no exception translation.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Follows the same catch-and-translate pattern as SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool; delegate type 9 declares no MarshalAs, so default bool marshaling
  /// applies at the boundary.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The body runs in a lambda that is invoked at once. Each catch reports the error to native code
  /// through TG_Db_Globals and then rethrows, because a catch in a value-returning body must end by
  /// throwing or returning. A null reference from getECClassReference becomes IntPtr.Zero through
  /// getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetECClassReference() {
  return new global::System.Func<global::System.IntPtr>(() => {
    try {
      global::System.IntPtr ret = OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      return ret;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      // Reached only after the native report call returns; if that call throws, its exception
      // propagates instead.
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }})();
  }

  /// <summary>
  /// The ulong schema id is returned by value with no conversion.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// The count comes back as a uint, the same type as the uIndex parameter of the index-based
  /// callbacks.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps pAttribute in a new OdDgECPropertyInstance with cMemoryOwn false, then returns the
  /// override's bool directly. This callback has no try/catch.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(global::System.IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index-based overload, matched by swigMethodTypes14, with the same lambda-and-rethrow structure
  /// as SwigDirectorMethodgetECClassReference.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
  return new global::System.Func<global::System.IntPtr>(() => {
    try {
      global::System.IntPtr ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      return ret;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }})();
  }

  /// <summary>
  /// Name-based overload: the native wide string arrives marshaled as LPWStr into strPropertyName
  /// before getPropertyInstance(string) is called.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
  return new global::System.Func<global::System.IntPtr>(() => {
    try {
      global::System.IntPtr ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      return ret;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }})();
  }

  /// <summary>
  /// Both setPropertyInstance callbacks wrap the incoming pointer with cMemoryOwn false and return
  /// the override's bool without exception translation.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(global::System.IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// uIndex is passed through unchanged ahead of the wrapped instance, in the same order as
  /// swigMethodTypes17.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, global::System.IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Name-based delete, matched by swigMethodTypes18; the uint overload below is matched by
  /// swigMethodTypes19.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Converts pObj to OdDgECCustomClassInstance, the parameter type the reflection lookup used,
  /// with GetRXObject flags true, false rather than the false, false used for queryX and copyFrom.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(global::System.IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// getCapability() here is the virtual method, so a subclass override answers native requests for
  /// the Capability code.
  /// </summary>
  private int SwigDirectorMethodgetCapability() {
    return getCapability();
  }

  /// <summary>
  /// From here to the end, the setter-style callbacks share one shape: call the virtual method,
  /// then translate any exception for the native caller.
  /// </summary>
  private void SwigDirectorMethodsetCapability(int iValue) {
    try {
      setCapability(iValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgetShowReadOnlyFlag() {
    return getShowReadOnlyFlag();
  }

  /// <summary>
  /// Same shape for the ShowReadOnlyFlag setter; bValue arrives with default bool marshaling, since
  /// delegate type 24 sets none.
  /// </summary>
  private void SwigDirectorMethodsetShowReadOnlyFlag(bool bValue) {
    try {
      setShowReadOnlyFlag(bValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgetDefaultModelSpecialBehaviorFlag() {
    return getDefaultModelSpecialBehaviorFlag();
  }

  /// <summary>
  /// Same translate-and-report shape for the DefaultModelSpecialBehaviorFlag setter.
  /// </summary>
  private void SwigDirectorMethodsetDefaultModelSpecialBehaviorFlag(bool bValue) {
    try {
      setDefaultModelSpecialBehaviorFlag(bValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's count unchanged.
  /// </summary>
  private uint SwigDirectorMethodgetAdditionalCapabilitiesItemCount() {
    return getAdditionalCapabilitiesItemCount();
  }

  /// <summary>
  /// The only item-reading callback. It returns an int and, like the other value getters, catches
  /// nothing.
  /// </summary>
  private int SwigDirectorMethodgetAdditionalCapabilitiesItem(uint uIndex) {
    return getAdditionalCapabilitiesItem(uIndex);
  }

  /// <summary>
  /// Parameters arrive as uIndex then iValue, the order used by swigMethodTypes29 and delegate type
  /// 29.
  /// </summary>
  private void SwigDirectorMethodsetAdditionalCapabilitiesItem(uint uIndex, int iValue) {
    try {
      setAdditionalCapabilitiesItem(uIndex, iValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes the value only, matching swigMethodTypes30 (int).
  /// </summary>
  private void SwigDirectorMethodaddAdditionalCapabilitiesItem(int iValue) {
    try {
      addAdditionalCapabilitiesItem(iValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Last of the 32 callbacks, matching swigMethodTypes31 and delegate slot 31 in director_connect.
  /// </summary>
  private void SwigDirectorMethoddeleteAdditionalCapabilitiesItem(uint uIndex) {
    try {
      deleteAdditionalCapabilitiesItem(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Static parameter-type lists, one per overridable method, used by SwigDerivedClassHasMethod to
  /// pick an exact overload. Index n belongs to the method registered in delegate slot n.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the named method.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(int) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Two types in declaration order; the lookup for setPropertyInstance(uint,
  /// OdDgECPropertyInstance) matches only if the order is the same.
  /// </summary>
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDgECCustomClassInstance) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(int) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(uint), typeof(int) };
  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(int) };
  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(uint) };
  /// <summary>
  /// Callback signatures seen by native code: wrapper objects travel as IntPtr handles, strings as
  /// LPWStr, and numbers and bools by value. Each type's parameters must line up with its
  /// SwigDirectorMethod and with the callback the native side expects.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_1();
  public delegate global::System.IntPtr SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_2();
  public delegate void SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_3(global::System.IntPtr pSource);
  /// <summary>
  /// The three string-returning delegates repeat the LPWStr return attribute of their callbacks, so
  /// the string is marshaled the same way at the call boundary.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_4();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_5();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_6();
  public delegate int SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_7();
  public delegate void SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_8(int iIndex);
  /// <summary>
  /// This bool return has no MarshalAs, so the runtime's default bool marshaling for delegates
  /// applies.
  /// </summary>
  public delegate bool SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_9();
  public delegate global::System.IntPtr SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_10();
  public delegate ulong SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_11();
  public delegate uint SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_12();
  public delegate bool SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_13(global::System.IntPtr pAttribute);
  public delegate global::System.IntPtr SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_14(uint uIndex);
  public delegate global::System.IntPtr SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_16(global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_17(uint uIndex, global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_20(global::System.IntPtr pObj);
  public delegate int SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_21();
  public delegate void SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_22(int iValue);
  public delegate bool SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_23();
  public delegate void SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_24(bool bValue);
  public delegate bool SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_25();
  public delegate void SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_26(bool bValue);
  public delegate uint SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_27();
  public delegate int SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_28(uint uIndex);
  public delegate void SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_29(uint uIndex, int iValue);
  public delegate void SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_30(int iValue);
  /// <summary>
  /// Final slot, matching SwigDirectorMethoddeleteAdditionalCapabilitiesItem.
  /// </summary>
  public delegate void SwigDelegateOdDgPresentationCapabilityRequirementClassInstance_31(uint uIndex);

}

}
