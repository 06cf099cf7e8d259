/*
 * Wraps a native file-schema header object for managed code and lets managed subclasses override
 * its virtual methods so that native code calls the overrides. Each public method passes the
 * stored native handle to a matching sdai_GlobalsPINVOKE entry and then rethrows any error the
 * native side left pending. When the runtime type overrides a method, the wrapper calls the
 * ...SwigExplicit... entry instead of the plain one. The parameterless constructor runs
 * SwigDirectorConnect, which uses reflection to find the overrides and registers one delegate per
 * overridden method. Native code then calls back through the private SwigDirectorMethod...
 * callbacks, which turn pointers into wrappers, call the virtual method and return raw handles or
 * ints.
 */
namespace QUALENIX.Sdai.sdai {
using System;
using System.Runtime.InteropServices;

public class OdDAI_FileSchema : OdDAI_ApplicationInstance {
  /// <summary>
  /// Native pointer for this class, kept without the base-class upcast that the constructor applies
  /// for the base. Every instance call passes it. Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Director callbacks built by SwigDirectorConnect, one per overridable method, indexed to match
  /// swigMethodTypes0 to swigMethodTypes31. Each stays null unless the runtime type overrides the
  /// matching method. Storing them in fields keeps the delegates reachable, so the garbage
  /// collector cannot collect them while native code still holds their function pointers.
  /// </summary>
  SwigDelegateOdDAI_FileSchema_0 swigDelegate0;
  SwigDelegateOdDAI_FileSchema_1 swigDelegate1;
  SwigDelegateOdDAI_FileSchema_2 swigDelegate2;
  SwigDelegateOdDAI_FileSchema_3 swigDelegate3;
  SwigDelegateOdDAI_FileSchema_4 swigDelegate4;
  SwigDelegateOdDAI_FileSchema_5 swigDelegate5;
  SwigDelegateOdDAI_FileSchema_6 swigDelegate6;
  SwigDelegateOdDAI_FileSchema_7 swigDelegate7;
  SwigDelegateOdDAI_FileSchema_8 swigDelegate8;
  SwigDelegateOdDAI_FileSchema_9 swigDelegate9;
  SwigDelegateOdDAI_FileSchema_10 swigDelegate10;
  SwigDelegateOdDAI_FileSchema_11 swigDelegate11;
  SwigDelegateOdDAI_FileSchema_12 swigDelegate12;
  SwigDelegateOdDAI_FileSchema_13 swigDelegate13;
  SwigDelegateOdDAI_FileSchema_14 swigDelegate14;
  SwigDelegateOdDAI_FileSchema_15 swigDelegate15;
  SwigDelegateOdDAI_FileSchema_16 swigDelegate16;
  SwigDelegateOdDAI_FileSchema_17 swigDelegate17;
  SwigDelegateOdDAI_FileSchema_18 swigDelegate18;
  SwigDelegateOdDAI_FileSchema_19 swigDelegate19;
  SwigDelegateOdDAI_FileSchema_20 swigDelegate20;
  SwigDelegateOdDAI_FileSchema_21 swigDelegate21;
  SwigDelegateOdDAI_FileSchema_22 swigDelegate22;
  SwigDelegateOdDAI_FileSchema_23 swigDelegate23;
  SwigDelegateOdDAI_FileSchema_24 swigDelegate24;
  SwigDelegateOdDAI_FileSchema_25 swigDelegate25;
  SwigDelegateOdDAI_FileSchema_26 swigDelegate26;
  SwigDelegateOdDAI_FileSchema_27 swigDelegate27;
  SwigDelegateOdDAI_FileSchema_28 swigDelegate28;
  SwigDelegateOdDAI_FileSchema_29 swigDelegate29;
  SwigDelegateOdDAI_FileSchema_30 swigDelegate30;
  SwigDelegateOdDAI_FileSchema_31 swigDelegate31;

  private object locker = new object();
  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer after
  /// OdDAI_FileSchema_SWIGUpcast, while this class keeps the original pointer for its own calls.
  /// cMemoryOwn decides whether Dispose later deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_FileSchema(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_FileSchema_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
  /// line dereferencing null.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_FileSchema obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
/// <summary>
/// Runs under a lock on the instance, so two threads disposing at once cannot both reach the native
/// delete.
/// </summary>
protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a re-entrant or repeated Dispose cannot
          // delete the same native object twice.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_FileSchema(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls to
        // Dispose skip all native work. base.Dispose still runs on every call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and declared new, so it hides the base desc and takes no instance. It always returns
  /// the descriptor for this class, while isA answers for a particular object.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_FileSchema_desc(), false, true);
    // Native errors are not thrown across the P/Invoke call. They are left pending and rethrown
    // here as a managed exception. Each public wrapper repeats this check straight after its
    // native call, before using the result.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a subclass overrides isA, a call that reaches this implementation (for example
    // base.isA()) uses the SwigExplicit entry. That runs the native class's own implementation
    // instead of dispatching back through the director to the override, which would recurse. For a
    // plain OdDAI_FileSchema the ordinary virtual entry is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_FileSchema_isASwigExplicitOdDAI_FileSchema(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_FileSchema_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The descriptor is passed as its native handle and the result is wrapped again. The explicit
    // or virtual entry is chosen as in isA.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_FileSchema_queryXSwigExplicitOdDAI_FileSchema(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_FileSchema_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: it works on the entity definition passed in and uses no instance state.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    sdai_GlobalsPINVOKE.OdDAI_FileSchema_initEntity(OdDAI_Entity.getCPtr(entity));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Converts any object wrapper through the native cast. It passes true as the second GetRXObject
  /// flag, as createObject does, where desc, isA and queryX pass false.
  /// </summary>
  public static OdDAI_FileSchema cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_FileSchema ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_FileSchema>(sdai_GlobalsPINVOKE.OdDAI_FileSchema_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing is returned. The caller supplies the array, and the native call receives its pointer,
  /// so results come back through that array.
  /// </summary>
  public void getSchemaIdentifiers(QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray aggregate) {
    sdai_GlobalsPINVOKE.OdDAI_FileSchema_getSchemaIdentifiers(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray.getCPtr(aggregate));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the caller's array to the native object by pointer.
  /// </summary>
  public void setSchemaIdentifiers(QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray aggregate) {
    sdai_GlobalsPINVOKE.OdDAI_FileSchema_setSchemaIdentifiers(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray.getCPtr(aggregate));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// virtual new hides the base member with the same signature and starts a new virtual chain here.
  /// The enum crosses the boundary as its int value, and SwigDirectorMethodisKindOf casts it back
  /// on the return path.
  /// </summary>
  public virtual new bool isKindOf(OdDAI_OdHeaderEntityType entityType) {
    bool ret = SwigDerivedClassHasMethod("isKindOf", swigMethodTypes29) ? sdai_GlobalsPINVOKE.OdDAI_FileSchema_isKindOfSwigExplicitOdDAI_FileSchema(swigCPtr, (int)entityType) : sdai_GlobalsPINVOKE.OdDAI_FileSchema_isKindOf(swigCPtr, (int)entityType);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as isKindOf, keyed on swigMethodTypes30, so only the enum overload is affected.
  /// The string and OdDAI_Entity overloads use other slots.
  /// </summary>
  public virtual new bool isInstanceOf(OdDAI_OdHeaderEntityType entityType) {
    bool ret = SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes30) ? sdai_GlobalsPINVOKE.OdDAI_FileSchema_isInstanceOfSwigExplicitOdDAI_FileSchema(swigCPtr, (int)entityType) : sdai_GlobalsPINVOKE.OdDAI_FileSchema_isInstanceOf(swigCPtr, (int)entityType);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition wrapped from the native pointer. If getInstanceType is
  /// overridden, the explicit entry is used.
  /// </summary>
  public virtual new OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? sdai_GlobalsPINVOKE.OdDAI_FileSchema_getInstanceTypeSwigExplicitOdDAI_FileSchema(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_FileSchema_getInstanceType(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side returns an int that is cast back to the enum. A value outside the declared
  /// members still casts without error, because C# enum casts are unchecked.
  /// </summary>
  public virtual new OdDAI_OdHeaderEntityType type() {
    OdDAI_OdHeaderEntityType ret = (OdDAI_OdHeaderEntityType)(SwigDerivedClassHasMethod("type", swigMethodTypes31) ? sdai_GlobalsPINVOKE.OdDAI_FileSchema_typeSwigExplicitOdDAI_FileSchema(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_FileSchema_type(swigCPtr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned native pointer is wrapped in a new OdRxValue with false as its second argument.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? sdai_GlobalsPINVOKE.OdDAI_FileSchema_getAttrSwigExplicitOdDAI_FileSchema(swigCPtr, attrName) : sdai_GlobalsPINVOKE.OdDAI_FileSchema_getAttr(swigCPtr, attrName), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Same explicit-or-virtual choice as the value-returning wrappers, written as if/else because
    // there is no result.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) sdai_GlobalsPINVOKE.OdDAI_FileSchema_unsetAttrSwigExplicitOdDAI_FileSchema(swigCPtr, explicitAttrName); else sdai_GlobalsPINVOKE.OdDAI_FileSchema_unsetAttr(swigCPtr, explicitAttrName);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? sdai_GlobalsPINVOKE.OdDAI_FileSchema_testAttrSwigExplicitOdDAI_FileSchema(swigCPtr, explicitAttrName) : sdai_GlobalsPINVOKE.OdDAI_FileSchema_testAttr(swigCPtr, explicitAttrName);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // The value is passed by its native handle. The bool result comes straight from the native
    // side.
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? sdai_GlobalsPINVOKE.OdDAI_FileSchema_putAttrSwigExplicitOdDAI_FileSchema(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : sdai_GlobalsPINVOKE.OdDAI_FileSchema_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it needs no wrapper instance. The pending-error check still
  /// applies.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_FileSchema_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the object through the native createObject entry rather than new_OdDAI_FileSchema. No
  /// director connection happens in this method.
  /// </summary>
  public static OdDAI_FileSchema createObject() {
    OdDAI_FileSchema ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_FileSchema>(sdai_GlobalsPINVOKE.OdDAI_FileSchema_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and owns it, so Dispose will delete it. The base constructor chain
  /// sets swigCPtr before this body runs.
  /// </summary>
  public OdDAI_FileSchema() : this(sdai_GlobalsPINVOKE.new_OdDAI_FileSchema(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    {
      bool isGCRoot = typeof(OdDAI_FileSchema) != GetType();
      // Must follow construction, because director_connect registers the callbacks against the
      // native object behind swigCPtr.
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memmngr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      memmngr.GetCurrentTransaction();
    }
  }

  /// <summary>
  /// Builds a delegate only for each overridable method that the runtime type overrides; all 32
  /// slots are then passed to native code in one call, with null in the slots left unset. For
  /// example, a subclass overriding only type() gets swigDelegate31 and 31 nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_FileSchema_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_FileSchema_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_FileSchema_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_FileSchema_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_FileSchema_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_FileSchema_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_FileSchema_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_FileSchema_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_FileSchema_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_FileSchema_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_FileSchema_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_FileSchema_11(SwigDirectorMethodowningModel);
    // isInstanceOf has three overloads, told apart by their type arrays: 12 is string, 13 is
    // OdDAI_Entity and 30 is the header enum. Each is checked separately, so overriding one
    // overload does not connect the others. isKindOf works the same way with slots 14, 15 and 29.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_FileSchema_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_FileSchema_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_FileSchema_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_FileSchema_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_FileSchema_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_FileSchema_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_FileSchema_18(SwigDirectorMethodtestAttr);
    // The two testAttr overloads (string and OdDAI_Attribute) have separate slots 18 and 19. The
    // putAttr pair uses 22 and 23 in the same way.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_FileSchema_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_FileSchema_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_FileSchema_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDAI_FileSchema_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDAI_FileSchema_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDAI_FileSchema_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDAI_FileSchema_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDAI_FileSchema_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDAI_FileSchema_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDAI_FileSchema_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDAI_FileSchema_29(SwigDirectorMethodisKindOf);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDAI_FileSchema_30(SwigDirectorMethodisInstanceOf);
    if (SwigDerivedClassHasMethod("type", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDAI_FileSchema_31(SwigDirectorMethodtype);
    // Passes the delegates positionally. Their order must match slot indices 0 to 31 as the native
    // side expects them.
    sdai_GlobalsPINVOKE.OdDAI_FileSchema_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31);
  }

  /// <summary>
  /// Looks up the instance method with exactly the given parameter types on the runtime type,
  /// public or non-public, and reports whether that method is declared below OdDAI_FileSchema.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes)
  {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName,
      global::System.Reflection.BindingFlags.Public |
      global::System.Reflection.BindingFlags.NonPublic |
      global::System.Reflection.BindingFlags.Instance,
      null, methodTypes, null);
    // For a plain OdDAI_FileSchema, or a subclass that does not override the method, the method
    // found is declared on this class or one of its bases, so IsSubclassOf is false. For class
    // MyFS : OdDAI_FileSchema overriding type(), the method found is declared on MyFS, so the
    // result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_FileSchema));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback: the incoming pointer is wrapped with both flags false, the virtual
  /// queryX runs (reaching any override), and only the raw handle of the result is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return (QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false)))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the raw handle of whatever isA gives, possibly an override's descriptor.
    return (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA())).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // A void callback has no result to carry an error back to native code. Managed exceptions are
    // therefore caught and handed to sdai_Globals, OdError types as errors and anything else as
    // its ToString text.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum result crosses to native code as an int.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
  // The try/catch sits in an immediately invoked lambda so the callback can both return a handle
  // and report exceptions to native code.
  return new Func<IntPtr>(() => {              try {
        HandleRef ref2 = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return ref2.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        // The lambda must end every path with a return or a throw, so each catch rethrows after
        // reporting the error to native code.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      // Wraps the cache pointer and calls setGsNode, with the same exception reporting as
      // copyFrom.
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the raw handle of the cache object from gsNode.
    return (QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode())).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // The viewport-draw pointer is wrapped with both flags false before subViewportDraw runs.
      // Exceptions are reported as in copyFrom.
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Flags are returned unchanged as uint; only the viewport pointer needs wrapping.
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the raw handle of the owning model.
    return (OdDAI_Model.getCPtr(owningModel())).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // String overload; the entity name passes through unchanged.
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Pointer overload; the entity definition is wrapped with both flags false before the call.
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the raw handle of the entity definition from getInstanceType.
    return (OdDAI_Entity.getCPtr(getInstanceType())).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
  // Same lambda pattern as the id callback, returning the handle of the OdRxValue from getAttr.
  return new Func<IntPtr>(() => {              try {
        HandleRef ref2 = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return ref2.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Passes true as the second GetRXObject flag for the attribute, where most callbacks here pass
    // false. putAttr__SWIG_1 does the same for its explicit attribute.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // Same exception reporting as copyFrom, with no argument to convert.
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The incoming value pointer is wrapped in a new OdRxValue with false as its second argument,
    // the same form getAttr uses for its result.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Same exception reporting as copyFrom; the attribute name passes through unchanged.
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result crosses to native code as an int, cast from the managed return type.
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // The other instance is wrapped with both flags false. Exceptions are reported as in
      // copyFrom.
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the bool result unchanged; exceptions are not caught here.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
  // Same lambda pattern as the id callback, returning the handle of the key collection.
  return new Func<IntPtr>(() => {              try {
        HandleRef ref2 = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ref2.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  private bool SwigDirectorMethodisKindOf(int entityType) {
    // Native code passes the enum as an int, cast back here so the enum overload, or its override,
    // is called.
    return isKindOf((OdDAI_OdHeaderEntityType) entityType);
  }

  private bool SwigDirectorMethodisInstanceOf(int entityType) {
    return isInstanceOf((OdDAI_OdHeaderEntityType) entityType);
  }

  private int SwigDirectorMethodtype() {
    // Reverse of the cast in type(): the enum result goes back to native code as an int.
    return (int)type();
  }

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod to find one exact overload. Array N belongs
  /// to delegate N, so the overloaded names are kept apart by their types.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the method.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(OdDAI_OdHeaderEntityType) };
  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(OdDAI_OdHeaderEntityType) };
  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] {  };

  /// <summary>
  /// Callback signatures as native code sees them: object arguments and results are raw IntPtr,
  /// enums are int, and strings are passed directly. Each delegate's number matches its field and
  /// type array.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_FileSchema_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_FileSchema_1();
  public delegate void SwigDelegateOdDAI_FileSchema_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_FileSchema_3();
  public delegate bool SwigDelegateOdDAI_FileSchema_4();
  public delegate IntPtr SwigDelegateOdDAI_FileSchema_5();
  public delegate void SwigDelegateOdDAI_FileSchema_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdDAI_FileSchema_7();
  public delegate void SwigDelegateOdDAI_FileSchema_8(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_FileSchema_9(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_FileSchema_10();
  public delegate IntPtr SwigDelegateOdDAI_FileSchema_11();
  public delegate bool SwigDelegateOdDAI_FileSchema_12(string entityName);
  public delegate bool SwigDelegateOdDAI_FileSchema_13(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_FileSchema_14(string entityName);
  public delegate bool SwigDelegateOdDAI_FileSchema_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_FileSchema_16();
  public delegate IntPtr SwigDelegateOdDAI_FileSchema_17(string attrName);
  public delegate bool SwigDelegateOdDAI_FileSchema_18(string explicitAttrName);
  public delegate bool SwigDelegateOdDAI_FileSchema_19(IntPtr attribute);
  public delegate void SwigDelegateOdDAI_FileSchema_20();
  public delegate void SwigDelegateOdDAI_FileSchema_21();
  public delegate bool SwigDelegateOdDAI_FileSchema_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateOdDAI_FileSchema_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateOdDAI_FileSchema_24(string explicitAttrName);
  public delegate int SwigDelegateOdDAI_FileSchema_25(IntPtr otherInstance);
  public delegate void SwigDelegateOdDAI_FileSchema_26(IntPtr otherInstance);
  public delegate bool SwigDelegateOdDAI_FileSchema_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateOdDAI_FileSchema_28();
  public delegate bool SwigDelegateOdDAI_FileSchema_29(int entityType);
  public delegate bool SwigDelegateOdDAI_FileSchema_30(int entityType);
  public delegate int SwigDelegateOdDAI_FileSchema_31();
}

}
