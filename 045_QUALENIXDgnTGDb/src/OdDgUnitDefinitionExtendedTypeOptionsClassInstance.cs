/*
 * Gives managed code a wrapper over a native class-instance object that carries seven boolean
 * support flags, and adds creation, casting and type-query entry points. Each of these calls
 * TG_Db_GlobalsPINVOKE and then rethrows any exception the native side left pending. The native
 * pointer is kept in swigCPtr, and Dispose deletes the object only while this wrapper still owns
 * it. Calls also run from native code back to managed code: SwigDirectorConnect uses reflection to
 * find which virtual methods a subclass overrides, and registers a delegate for each in one of 35
 * callback slots.
 */
namespace QUALENIX.Dgn.TG_Db {
/// <summary>
/// Derives from OdDgECClassInstance, so the inherited property-instance, name, index and comparison
/// members also act on this object. The base receives an upcast pointer, while this class keeps the
/// pointer it was given.
/// </summary>
public class OdDgUnitDefinitionExtendedTypeOptionsClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Raw pointer to the native object, typed for this class. Every native call below passes it, and
  /// Dispose sets it to IntPtr.Zero once the object is released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Callback slot 0, which serves queryX. Each swigDelegate field keeps the delegate it holds
  /// referenced for as long as this wrapper lives. This matters because a delegate handed to native
  /// code as a function pointer must stay reachable for as long as native code may call it. A slot
  /// stays null when a subclass does not override the matching method.
  /// </summary>
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_0 swigDelegate0;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_1 swigDelegate1;
  /// <summary>
  /// Slots 0 to 3 serve queryX, isA, clone and copyFrom. Slots 4 to 12 serve the name, schema name,
  /// local index, default, class reference, schema id and property count members.
  /// </summary>
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_2 swigDelegate2;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_3 swigDelegate3;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_4 swigDelegate4;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_5 swigDelegate5;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_6 swigDelegate6;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_7 swigDelegate7;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_8 swigDelegate8;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_9 swigDelegate9;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_10 swigDelegate10;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_11 swigDelegate11;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_12 swigDelegate12;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_13 swigDelegate13;
  /// <summary>
  /// Slots 14 to 19 are overload pairs. Slots 14 and 15 are getPropertyInstance by index and by
  /// name, 16 and 17 are the two setPropertyInstance forms, and 18 and 19 are
  /// deletePropertyInstance by name and by index.
  /// </summary>
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_14 swigDelegate14;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_15 swigDelegate15;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_16 swigDelegate16;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_17 swigDelegate17;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_18 swigDelegate18;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_19 swigDelegate19;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_20 swigDelegate20;
  /// <summary>
  /// Slots 21 to 34 belong to the seven flags: odd slots hold the getters and even slots the
  /// setters. For example, 21 is getSupportsBaseMeterFlag, 22 is its setter, and 34 is
  /// setSupportsSystemUndefinedFlag.
  /// </summary>
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_21 swigDelegate21;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_22 swigDelegate22;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_23 swigDelegate23;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_24 swigDelegate24;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_25 swigDelegate25;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_26 swigDelegate26;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_27 swigDelegate27;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_28 swigDelegate28;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_29 swigDelegate29;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_30 swigDelegate30;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_31 swigDelegate31;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_32 swigDelegate32;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_33 swigDelegate33;
  private global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance.SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_34 swigDelegate34;
  private object locker = new object();

  /// <summary>
  /// Passes the base constructor the pointer returned by the upcast call, so the base and this
  /// wrapper can each hold the address that suits their own type. cMemoryOwn decides whether
  /// Dispose deletes the native object; the attribute hides the constructor from editor completion.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgUnitDefinitionExtendedTypeOptionsClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw pointer of obj for use in native calls. A null obj yields a HandleRef over
  /// IntPtr.Zero, so the native side receives a null pointer instead of this method throwing a
  /// NullReferenceException on obj.swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once and then lets the base class clean up its own part.
  /// The whole sequence runs under lock(this), so two threads disposing at the same moment cannot
  /// both reach the delete call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper has already been disposed or never pointed at an object,
      // and then only the base call runs.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the delete call. A repeated Dispose therefore
          // skips the delete, and so does one entered after the delete itself threw and left the
          // handle set.
          swigCMemOwn = false;
          global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.delete_OdDgUnitDefinitionExtendedTypeOptionsClassInstance(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so a non-owning
        // wrapper also stops pointing at the native object.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Reached on every Dispose call, including repeated ones and calls made after the handle is
      // already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this type and wraps the pointer it returns.
  /// </summary>
  public static global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Passes true as the second GetRXObject argument, as createObject does; desc, isA and queryX
    // pass false there.
    global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance>(global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
  // This check follows every native call in the class. An error raised natively is recorded rather
  // than thrown across the boundary, and Retrieve returns it here so it can be rethrown. The
  // wrapper built on the line above is then never returned.
  if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance: it returns the class descriptor for this type. isA, by
  /// contrast, is virtual and is asked of a particular object.
  /// </summary>
  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_desc(), false, true);
  if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The reflection check chooses the native entry point. Take a plain instance:
  /// SwigDerivedClassHasMethod returns false, so
  /// OdDgUnitDefinitionExtendedTypeOptionsClassInstance_isA is called. Take a subclass that
  /// overrides isA: the check returns true and the SwigExplicit entry point is called instead. That
  /// way a base.isA() call from the override reaches this class's native implementation rather than
  /// dispatching back through slot 1 into the override itself.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_isASwigExplicitOdDgUnitDefinitionExtendedTypeOptionsClassInstance(swigCPtr) : global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_isA(swigCPtr), false, true);
  if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same rule as isA, using swigMethodTypes0, the single OdRxClass parameter. Only an
  /// override with exactly that signature switches the call to the SwigExplicit entry point.
  /// protocolClass crosses as the raw pointer from OdRxClass.getCPtr.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_queryXSwigExplicitOdDgUnitDefinitionExtendedTypeOptionsClassInstance(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
  if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory: the native side creates the object, and GetRXObject wraps the returned pointer
  /// as this type, with the same argument pattern cast uses.
  /// </summary>
  public static global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance createObject() {
    global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Dgn.TG_Db.OdDgUnitDefinitionExtendedTypeOptionsClassInstance>(global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_createObject(), true, true);
  if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the base-meter flag from the native object. The method is virtual, so a subclass may
  /// override it; once SwigDirectorConnect has registered that override, native callers reach it
  /// through slot 21.
  /// </summary>
  public virtual bool getSupportsBaseMeterFlag() {
    bool ret = global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_getSupportsBaseMeterFlag(swigCPtr);
  if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the base-meter flag through the native object. Any native error comes back only after
  /// the call returns, through the pending-exception check on the next line. A subclass override is
  /// reached from native code through slot 22.
  /// </summary>
  public virtual void setSupportsBaseMeterFlag(bool bValue) {
    global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_setSupportsBaseMeterFlag(swigCPtr, bValue);
  if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the base-degree flag from the native object; a registered override is reached through
  /// slot 23.
  /// </summary>
  public virtual bool getSupportsBaseDegreeFlag() {
    bool ret = global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_getSupportsBaseDegreeFlag(swigCPtr);
  if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the base-degree flag; a registered override is reached through slot 24, and native
  /// errors surface through the pending check.
  /// </summary>
  public virtual void setSupportsBaseDegreeFlag(bool bValue) {
    global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_setSupportsBaseDegreeFlag(swigCPtr, bValue);
  if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the base-none flag; a registered override is reached through slot 25.
  /// </summary>
  public virtual bool getSupportsBaseNoneFlag() {
    bool ret = global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_getSupportsBaseNoneFlag(swigCPtr);
  if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the base-none flag; a registered override is reached through slot 26.
  /// </summary>
  public virtual void setSupportsBaseNoneFlag(bool bValue) {
    global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_setSupportsBaseNoneFlag(swigCPtr, bValue);
  if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the system-metric flag; a registered override is reached through slot 27.
  /// </summary>
  public virtual bool getSupportsSystemMetricFlag() {
    bool ret = global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_getSupportsSystemMetricFlag(swigCPtr);
  if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the system-metric flag; a registered override is reached through slot 28.
  /// </summary>
  public virtual void setSupportsSystemMetricFlag(bool bValue) {
    global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_setSupportsSystemMetricFlag(swigCPtr, bValue);
  if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the system-English flag; a registered override is reached through slot 29.
  /// </summary>
  public virtual bool getSupportsSystemEnglishFlag() {
    bool ret = global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_getSupportsSystemEnglishFlag(swigCPtr);
  if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the system-English flag; a registered override is reached through slot 30.
  /// </summary>
  public virtual void setSupportsSystemEnglishFlag(bool bValue) {
    global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_setSupportsSystemEnglishFlag(swigCPtr, bValue);
  if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the system-USSurvey flag; a registered override is reached through slot 31.
  /// </summary>
  public virtual bool getSupportsSystemUSSurveyFlag() {
    bool ret = global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_getSupportsSystemUSSurveyFlag(swigCPtr);
  if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the system-USSurvey flag; a registered override is reached through slot 32.
  /// </summary>
  public virtual void setSupportsSystemUSSurveyFlag(bool bValue) {
    global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_setSupportsSystemUSSurveyFlag(swigCPtr, bValue);
  if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the system-undefined flag; a registered override is reached through slot 33.
  /// </summary>
  public virtual bool getSupportsSystemUndefinedFlag() {
    bool ret = global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_getSupportsSystemUndefinedFlag(swigCPtr);
  if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the system-undefined flag; a registered override is reached through slot 34, the last
  /// slot.
  /// </summary>
  public virtual void setSupportsSystemUndefinedFlag(bool bValue) {
    global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_setSupportsSystemUndefinedFlag(swigCPtr, bValue);
  if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: builds a new OdDgECClassReference around the pointer the native side returns, passing
  /// true as the second constructor argument. The director methods below pass false when they wrap
  /// property instances.
  /// </summary>
  public static global::QUALENIX.Dgn.TG_Db.OdDgECClassReference getDefaultClassReference() {
    global::QUALENIX.Dgn.TG_Db.OdDgECClassReference ret = new global::QUALENIX.Dgn.TG_Db.OdDgECClassReference(global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_getDefaultClassReference(), true);
  if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared with new because a static method cannot override the base class's method of the same
  /// name. It takes a raw native pointer rather than a wrapper and asks the native side for the
  /// class name behind it.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_getRealClassName(ptr);
  if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each method a subclass overrides, then registers all 35 slots in a
  /// single native call. Slots whose methods are not overridden stay null. For example, a subclass
  /// that overrides only setSupportsSystemMetricFlag(bool) fills swigDelegate28 and passes null for
  /// the other 34.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check uses the method name and the parameter-type array that share the delegate's
    // index. Adding or moving a slot means keeping all three in step: name, swigMethodTypes array
    // and delegate field.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // The two getPropertyInstance checks differ only in their type arrays: uint in
    // swigMethodTypes14 and string in swigMethodTypes15. The type array decides which overload's
    // override fills which slot.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    // Same idea for setPropertyInstance: slot 16 matches the single-argument form and slot 17 the
    // uint-plus-instance form.
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getSupportsBaseMeterFlag", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_21(SwigDirectorMethodgetSupportsBaseMeterFlag);
    if (SwigDerivedClassHasMethod("setSupportsBaseMeterFlag", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_22(SwigDirectorMethodsetSupportsBaseMeterFlag);
    if (SwigDerivedClassHasMethod("getSupportsBaseDegreeFlag", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_23(SwigDirectorMethodgetSupportsBaseDegreeFlag);
    if (SwigDerivedClassHasMethod("setSupportsBaseDegreeFlag", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_24(SwigDirectorMethodsetSupportsBaseDegreeFlag);
    if (SwigDerivedClassHasMethod("getSupportsBaseNoneFlag", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_25(SwigDirectorMethodgetSupportsBaseNoneFlag);
    if (SwigDerivedClassHasMethod("setSupportsBaseNoneFlag", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_26(SwigDirectorMethodsetSupportsBaseNoneFlag);
    if (SwigDerivedClassHasMethod("getSupportsSystemMetricFlag", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_27(SwigDirectorMethodgetSupportsSystemMetricFlag);
    if (SwigDerivedClassHasMethod("setSupportsSystemMetricFlag", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_28(SwigDirectorMethodsetSupportsSystemMetricFlag);
    if (SwigDerivedClassHasMethod("getSupportsSystemEnglishFlag", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_29(SwigDirectorMethodgetSupportsSystemEnglishFlag);
    if (SwigDerivedClassHasMethod("setSupportsSystemEnglishFlag", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_30(SwigDirectorMethodsetSupportsSystemEnglishFlag);
    if (SwigDerivedClassHasMethod("getSupportsSystemUSSurveyFlag", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_31(SwigDirectorMethodgetSupportsSystemUSSurveyFlag);
    if (SwigDerivedClassHasMethod("setSupportsSystemUSSurveyFlag", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_32(SwigDirectorMethodsetSupportsSystemUSSurveyFlag);
    if (SwigDerivedClassHasMethod("getSupportsSystemUndefinedFlag", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_33(SwigDirectorMethodgetSupportsSystemUndefinedFlag);
    if (SwigDerivedClassHasMethod("setSupportsSystemUndefinedFlag", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_34(SwigDirectorMethodsetSupportsSystemUndefinedFlag);
    // Passes the delegates in slot order, 0 to 34. The native side receives them by position, so
    // reordering this argument list would route callbacks to the wrong methods.
    global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgUnitDefinitionExtendedTypeOptionsClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34);
  }

  /// <summary>
  /// Looks up methodName with exactly the given parameter types among the public and non-public
  /// instance methods of the runtime type, then reports whether the method found is declared in a
  /// subclass. On a plain instance, getSupportsBaseMeterFlag is declared on this class itself, and
  /// IsSubclassOf returns false for the same type. In a subclass that overrides it, DeclaringType
  /// is that subclass and the result is true. An inherited method that is not overridden, such as
  /// getName, is declared higher up and also gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgUnitDefinitionExtendedTypeOptionsClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through slot 0. It wraps the incoming class pointer, calls the virtual
  /// queryX so the subclass override runs, and hands back the raw pointer of the result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Slot 1: returns the handle of the descriptor the override produces. No exception conversion
  /// happens here.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Slot 2: returns the handle of the object produced by the clone override.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodclone() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Slot 3: wraps pSource and calls the copyFrom override. Any exception is caught and passed to
  /// the native side instead of propagating out of a callback that native code invoked.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The LPWStr attribute makes the returned string cross to the native caller as a null-terminated
  /// UTF-16 string.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    // Slot 5: the class name from the override, marshalled the same way as getName.
    return getClassName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    // Slot 6: the schema name from the override, marshalled as LPWStr.
    return getSchemaName();
  }

  /// <summary>
  /// Slot 7: an int index returned directly.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Slot 8: uses the same exception conversion as copyFrom. Because the method returns void, its
  /// catch blocks can simply end without a return or throw.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 9: a plain boolean pass-through.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Slot 10: returns the override's class reference as a raw handle. Every catch block rethrows
  /// after passing the error on, because a method with a return value must end each path in return
  /// or throw. The void callbacks above have no such need.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      return global::QUALENIX.Dgn.TG_Db.OdDgECClassReference.getCPtr(getECClassReference()).Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Slot 11: the schema id crosses as a 64-bit ulong.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// Slot 12: the property count crosses as a 32-bit uint.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Slot 13: wraps pAttribute in a new OdDgECPropertyInstance with false as the second constructor
  /// argument. That is the position this class's own constructor uses for cMemoryOwn.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(global::System.IntPtr pAttribute) {
    return addPropertyInstance(new global::QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Slot 14: no range check on uIndex is made here, so the override receives the index exactly as
  /// native code passed it.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      return global::QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Slot 15: the name arrives as a native UTF-16 string, converted through LPWStr, before the
  /// override runs.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      return global::QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Slot 16: wraps the incoming pointer as a property instance in the same way as
  /// addPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(global::System.IntPtr pPropertyInstance) {
    return setPropertyInstance(new global::QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Slot 17: passes the index unchanged along with the wrapped instance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, global::System.IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new global::QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Slot 18: deletes by name, with the name marshalled from LPWStr.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Slot 19: deletes by index, with the index passed as given.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Slot 20: wraps pObj as OdDgECCustomClassInstance, the type named by swigMethodTypes20. It
  /// passes true as the first GetRXObject flag, whereas the queryX and copyFrom callbacks pass
  /// false.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(global::System.IntPtr pObj) {
    return isEqualTo(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Dgn.TG_Db.OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Slot 21: the getter callbacks return the override's value directly, with no exception
  /// conversion.
  /// </summary>
  private bool SwigDirectorMethodgetSupportsBaseMeterFlag() {
    return getSupportsBaseMeterFlag();
  }

  /// <summary>
  /// Slot 22: the setter callbacks catch every exception and pass it to the native side, in the
  /// same order copyFrom uses.
  /// </summary>
  private void SwigDirectorMethodsetSupportsBaseMeterFlag(bool bValue) {
    try {
      setSupportsBaseMeterFlag(bValue);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 23: returns the base-degree override's value.
  /// </summary>
  private bool SwigDirectorMethodgetSupportsBaseDegreeFlag() {
    return getSupportsBaseDegreeFlag();
  }

  /// <summary>
  /// Slot 24: forwards bValue to the base-degree override and converts any exception.
  /// </summary>
  private void SwigDirectorMethodsetSupportsBaseDegreeFlag(bool bValue) {
    try {
      setSupportsBaseDegreeFlag(bValue);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 25: returns the base-none override's value.
  /// </summary>
  private bool SwigDirectorMethodgetSupportsBaseNoneFlag() {
    return getSupportsBaseNoneFlag();
  }

  /// <summary>
  /// Slot 26: forwards bValue to the base-none override and converts any exception.
  /// </summary>
  private void SwigDirectorMethodsetSupportsBaseNoneFlag(bool bValue) {
    try {
      setSupportsBaseNoneFlag(bValue);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 27: returns the system-metric override's value.
  /// </summary>
  private bool SwigDirectorMethodgetSupportsSystemMetricFlag() {
    return getSupportsSystemMetricFlag();
  }

  /// <summary>
  /// Slot 28: forwards bValue to the system-metric override and converts any exception.
  /// </summary>
  private void SwigDirectorMethodsetSupportsSystemMetricFlag(bool bValue) {
    try {
      setSupportsSystemMetricFlag(bValue);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 29: returns the system-English override's value.
  /// </summary>
  private bool SwigDirectorMethodgetSupportsSystemEnglishFlag() {
    return getSupportsSystemEnglishFlag();
  }

  /// <summary>
  /// Slot 30: forwards bValue to the system-English override and converts any exception.
  /// </summary>
  private void SwigDirectorMethodsetSupportsSystemEnglishFlag(bool bValue) {
    try {
      setSupportsSystemEnglishFlag(bValue);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 31: returns the system-USSurvey override's value.
  /// </summary>
  private bool SwigDirectorMethodgetSupportsSystemUSSurveyFlag() {
    return getSupportsSystemUSSurveyFlag();
  }

  /// <summary>
  /// Slot 32: forwards bValue to the system-USSurvey override and converts any exception.
  /// </summary>
  private void SwigDirectorMethodsetSupportsSystemUSSurveyFlag(bool bValue) {
    try {
      setSupportsSystemUSSurveyFlag(bValue);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 33: returns the system-undefined override's value.
  /// </summary>
  private bool SwigDirectorMethodgetSupportsSystemUndefinedFlag() {
    return getSupportsSystemUndefinedFlag();
  }

  /// <summary>
  /// Slot 34: forwards bValue to the system-undefined override and converts any exception.
  /// </summary>
  private void SwigDirectorMethodsetSupportsSystemUndefinedFlag(bool bValue) {
    try {
      setSupportsSystemUndefinedFlag(bValue);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter-type lists for SwigDerivedClassHasMethod, where array N belongs to slot N. The
  /// public queryX and isA also use arrays 0 and 1. An empty array matches only a parameterless
  /// method, so a subclass overload that adds parameters does not count as an override.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  /// <summary>
  /// setLocalIndex is matched on int, so an overload taking another integer type would not fill
  /// slot 8.
  /// </summary>
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(int) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(global::QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance) };
  /// <summary>
  /// The only two-element list: its order, uint and then OdDgECPropertyInstance, must match the
  /// parameter order of the override.
  /// </summary>
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(global::QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(global::QUALENIX.Dgn.TG_Db.OdDgECCustomClassInstance) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  /// <summary>
  /// Setter slots carry typeof(bool) and getter slots an empty array, and this alternation runs
  /// through to slot 34.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] { typeof(bool) };
  /// <summary>
  /// Signatures that native code calls through. Objects cross as IntPtr, so each director method
  /// converts between raw pointers and wrappers.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_1();
  public delegate global::System.IntPtr SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_2();
  public delegate void SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_3(global::System.IntPtr pSource);
  /// <summary>
  /// Makes the returned string marshal as LPWStr for the native caller; the same applies to slots 5
  /// and 6 below.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_4();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_5();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_6();
  public delegate int SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_7();
  public delegate void SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_9();
  public delegate global::System.IntPtr SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_10();
  public delegate ulong SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_11();
  public delegate uint SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_12();
  public delegate bool SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_13(global::System.IntPtr pAttribute);
  public delegate global::System.IntPtr SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_14(uint uIndex);
  /// <summary>
  /// The string parameter arrives as LPWStr and becomes a managed string before the director method
  /// runs.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_16(global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_17(uint uIndex, global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_20(global::System.IntPtr pObj);
  /// <summary>
  /// Return and parameter types here must match the director methods exactly, since each delegate
  /// is built from one of them.
  /// </summary>
  public delegate bool SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_21();
  public delegate void SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_22(bool bValue);
  public delegate bool SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_23();
  public delegate void SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_24(bool bValue);
  public delegate bool SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_25();
  public delegate void SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_26(bool bValue);
  public delegate bool SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_27();
  public delegate void SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_28(bool bValue);
  public delegate bool SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_29();
  public delegate void SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_30(bool bValue);
  public delegate bool SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_31();
  public delegate void SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_32(bool bValue);
  public delegate bool SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_33();
  /// <summary>
  /// Last slot, which pairs with swigMethodTypes34 and swigDelegate34.
  /// </summary>
  public delegate void SwigDelegateOdDgUnitDefinitionExtendedTypeOptionsClassInstance_34(bool bValue);
}
}
