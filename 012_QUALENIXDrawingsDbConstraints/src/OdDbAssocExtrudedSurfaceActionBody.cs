/*
 * Exposes a native extruded-surface action body to .NET and lets .NET subclasses override its
 * virtual methods. Each instance holds a handle to its native object. The static cast, desc and
 * createObject methods hand back wrappers built by Helpers.GetRXObject, and every native call is
 * followed by a SWIGPendingException check so that an error recorded on the native side is
 * rethrown here. The public constructors create the native object and then run
 * SwigDirectorConnect, which uses reflection to find the virtual methods the runtime type
 * overrides, builds a delegate for each and registers all 84 slots with the native object in one
 * call. Native code then calls back through the private SwigDirectorMethod adapters, which wrap
 * raw pointers, run the override, convert the result back and turn managed exceptions into native
 * errors.
 */
namespace QUALENIX.Drawings.DbConstraints {
    using System;
    using System.Runtime.InteropServices;

/// <summary>
/// Inherits the pointer plumbing of OdDbAssocPathBasedSurfaceActionBody. The base receives the
/// pointer after OdDbAssocExtrudedSurfaceActionBody_SWIGUpcast has converted it, while this class
/// keeps the pointer exactly as received. Each level of the hierarchy therefore passes its own copy
/// of the pointer to the native entry points it calls.
/// </summary>
public class OdDbAssocExtrudedSurfaceActionBody : OdDbAssocPathBasedSurfaceActionBody {
  /// <summary>
  /// Handle to the native object that every instance call in this class passes to P/Invoke. Dispose
  /// resets it to IntPtr.Zero, and a later Dispose takes that as the sign that the object was
  /// already released. As a HandleRef it also keeps this wrapper reachable while a native call that
  /// received it is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn goes to the base and decides whether Dispose
  /// deletes the native object. Both public constructors below chain here with true, so objects
  /// they create are owned by their wrapper. The attribute hides this overload from editor
  /// completion.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocExtrudedSurfaceActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocExtrudedSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the pointer as received, not the upcast value that was handed to the base constructor
    // a moment earlier.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that callers may pass null: a null wrapper yields a HandleRef holding IntPtr.Zero
  /// instead of throwing. This is how an absent argument of this type reaches native code.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocExtrudedSurfaceActionBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object under a lock on this instance, so two threads disposing at once
  /// cannot both delete it. The ownership flag is cleared before
  /// delete_OdDbAssocExtrudedSurfaceActionBody runs, and the handle is reset to zero for owning and
  /// non-owning wrappers alike. Example: the first Dispose of a wrapper made by a public
  /// constructor deletes the object; a second Dispose finds IntPtr.Zero and goes straight to
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. A wrapper created with cMemoryOwn false just forgets the
        // pointer and leaves the native object to whoever owns it.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocExtrudedSurfaceActionBody(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, inside the same lock and after this level has let go of its pointer,
      // so the base level can release its own state last.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this class and wraps the result. A null pObj is sent as
  /// IntPtr.Zero through OdRxObject.getCPtr. The pending-exception check runs after the wrapper is
  /// built, so a native failure surfaces as a managed exception rather than as the returned value.
  /// Marked new because each class in the hierarchy supplies its own static cast.
  /// </summary>
  new public static OdDbAssocExtrudedSurfaceActionBody cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbAssocExtrudedSurfaceActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocExtrudedSurfaceActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocExtrudedSurfaceActionBody_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor of this type, independent of any instance, whereas isA asks a
  /// particular object. The second GetRXObject argument is false here, as in isA and queryX, while
  /// cast and createObject pass true.
  /// </summary>
  new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocExtrudedSurfaceActionBody_desc(), false, true);if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a .NET subclass overrides isA, the call goes to the SwigExplicit native entry, which runs
  /// the native implementation directly. The ordinary virtual entry would pass through the
  /// registered director delegate and land back in the subclass override. Without such an override
  /// the ordinary entry is used. The test is the same reflection check that SwigDirectorConnect
  /// uses, with swigMethodTypes1 as the empty parameter list.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocExtrudedSurfaceActionBody_isASwigExplicitOdDbAssocExtrudedSurfaceActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocExtrudedSurfaceActionBody_isA(swigCPtr)), false, true);if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same choice between the explicit and the ordinary native entry as isA, keyed on
  /// swigMethodTypes0, a single OdRxClass parameter. A null protocolClass is sent as IntPtr.Zero.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocExtrudedSurfaceActionBody_queryXSwigExplicitOdDbAssocExtrudedSurfaceActionBody(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocExtrudedSurfaceActionBody_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory that asks the native side for a new instance and wraps it with the same GetRXObject
  /// flags as cast. Unlike the public constructors, it does not call SwigDirectorConnect itself.
  /// </summary>
  new public static OdDbAssocExtrudedSurfaceActionBody createObject() {
    OdDbAssocExtrudedSurfaceActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocExtrudedSurfaceActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocExtrudedSurfaceActionBody_createObject(), true, true);if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native object through the first native constructor, passing createImpObj through
  /// unchanged, and takes ownership by chaining to the pointer constructor with true. The order of
  /// the statements below matters. The pending-exception check comes first, so a failed native
  /// construction stops before any delegate is registered. SwigDirectorConnect then needs swigCPtr,
  /// which the chained constructor has already set.
  /// </summary>
  public OdDbAssocExtrudedSurfaceActionBody(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocExtrudedSurfaceActionBody__SWIG_0(createImpObj), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        // Fills the delegate slots for the virtual methods the runtime type overrides. On a plain
        // instance of this class every slot stays null.
        SwigDirectorConnect();
        // Runs only after SwigDirectorConnect, so the delegate fields have already been filled
        // when this object is handed to DelegateHolder.
        QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Parameterless variant of the constructor above, using the second native constructor. It
  /// follows the same order: pending-exception check, director registration, then the holder call.
  /// </summary>
  public OdDbAssocExtrudedSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocExtrudedSurfaceActionBody__SWIG_1(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        SwigDirectorConnect();
        QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Asks native code for the class name of the object at ptr, working from the raw pointer without
  /// building a wrapper. Marked new to replace the base version for this type.
  /// </summary>
  new protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocExtrudedSurfaceActionBody_getRealClassName(ptr);if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One slot per overridable virtual method. The slots are numbered to match swigMethodTypes0 to
  /// swigMethodTypes83 and the delegate types at the end of the class. A slot stays null unless the
  /// runtime type overrides its method. Holding each delegate in an instance field keeps it
  /// reachable for as long as this wrapper lives. The marshaller does not keep a delegate alive
  /// after converting it to a function pointer for native code.
  /// </summary>
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_0 swigDelegate0;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_1 swigDelegate1;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_2 swigDelegate2;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_3 swigDelegate3;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_4 swigDelegate4;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_5 swigDelegate5;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_6 swigDelegate6;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_7 swigDelegate7;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_8 swigDelegate8;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_9 swigDelegate9;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_10 swigDelegate10;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_11 swigDelegate11;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_12 swigDelegate12;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_13 swigDelegate13;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_14 swigDelegate14;
  /// <summary>
  /// Slots 15 to 17 all belong to subSwapIdWith, one per overload with three, two and one
  /// parameters.
  /// </summary>
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_15 swigDelegate15;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_16 swigDelegate16;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_17 swigDelegate17;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_18 swigDelegate18;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_19 swigDelegate19;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_20 swigDelegate20;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_21 swigDelegate21;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_22 swigDelegate22;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_23 swigDelegate23;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_24 swigDelegate24;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_25 swigDelegate25;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_26 swigDelegate26;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_27 swigDelegate27;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_28 swigDelegate28;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_29 swigDelegate29;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_30 swigDelegate30;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_31 swigDelegate31;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_32 swigDelegate32;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_33 swigDelegate33;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_34 swigDelegate34;
  /// <summary>
  /// Slot 35 serves appendToOwner, whose adapter handles the id mapping passed by reference.
  /// </summary>
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_35 swigDelegate35;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_36 swigDelegate36;
  /// <summary>
  /// Slots 37 and 38 serve the two erased overloads, with and without the erasing flag.
  /// </summary>
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_37 swigDelegate37;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_38 swigDelegate38;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_39 swigDelegate39;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_40 swigDelegate40;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_41 swigDelegate41;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_42 swigDelegate42;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_43 swigDelegate43;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_44 swigDelegate44;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_45 swigDelegate45;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_46 swigDelegate46;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_47 swigDelegate47;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_48 swigDelegate48;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_49 swigDelegate49;
  /// <summary>
  /// Slots 50 and 51 serve the two getObjectSaveVersion overloads, and 52 and 53 the two
  /// decomposeForSave overloads.
  /// </summary>
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_50 swigDelegate50;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_51 swigDelegate51;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_52 swigDelegate52;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_53 swigDelegate53;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_54 swigDelegate54;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_55 swigDelegate55;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_56 swigDelegate56;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_57 swigDelegate57;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_58 swigDelegate58;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_59 swigDelegate59;
  /// <summary>
  /// Slots 60 to 78 hold the action-body override hooks. Their names cover evaluation, dependency
  /// handling, deep-clone steps, transformation and dragging.
  /// </summary>
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_60 swigDelegate60;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_61 swigDelegate61;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_62 swigDelegate62;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_63 swigDelegate63;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_64 swigDelegate64;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_65 swigDelegate65;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_66 swigDelegate66;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_67 swigDelegate67;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_68 swigDelegate68;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_69 swigDelegate69;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_70 swigDelegate70;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_71 swigDelegate71;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_72 swigDelegate72;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_73 swigDelegate73;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_74 swigDelegate74;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_75 swigDelegate75;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_76 swigDelegate76;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_77 swigDelegate77;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_78 swigDelegate78;
  /// <summary>
  /// Slots 79 and 80 serve the two compareWith overloads; slots 81 to 83 serve the associative-data
  /// audit and the persistent sub-entity naming hooks.
  /// </summary>
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_79 swigDelegate79;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_80 swigDelegate80;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_81 swigDelegate81;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_82 swigDelegate82;
  private SwigDelegateOdDbAssocExtrudedSurfaceActionBody_83 swigDelegate83;

  /// <summary>
  /// Builds the callback table for the native side. Each test asks whether the runtime type
  /// declares an override of one virtual method with exactly the parameter list stored in the
  /// matching swigMethodTypes array. Only then is a delegate created, pointing at the private
  /// adapter for that method. Example: a subclass that overrides only evaluateOverride gets
  /// swigDelegate60 set and leaves the other 83 slots null. The constructors run this once, after
  /// the native object exists.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each name and type array must stay paired with the adapter and delegate type of the same
    // number. A mismatch would either register the wrong adapter or miss an override.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_14(SwigDirectorMethodsubHandOverTo);
    // The three subSwapIdWith overloads share one name, so only type arrays 15, 16 and 17 tell
    // them apart. Overriding one overload fills only that overload's slot.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_36(SwigDirectorMethodcopied);
    // As with subSwapIdWith, the two erased overloads are told apart by type arrays 37 and 38
    // alone.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_49(SwigDirectorMethodcopyMeFrom);
    // Type array 50 marks the maintenance-version parameter as by-reference, which is how the out
    // parameter of that overload is matched.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_54(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_55(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_58(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_59(SwigDirectorMethodsubGetClassID);
    // From here on the tests cover the action-body override hooks. They work the same way as the
    // object-level methods tested above.
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_60(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
    if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
    if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
    if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
    if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
    if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
    if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
    if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
    if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
    if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_74(SwigDirectorMethodisEqualToOverride);
    if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
    if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
    if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_77(SwigDirectorMethodtransformActionByOverride);
    if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_78(SwigDirectorMethoddragStatusOverride);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateOdDbAssocExtrudedSurfaceActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
    // Passes all 84 slots in a fixed order, null ones included. Position in this argument list is
    // what ties a delegate to its native virtual method, so the order must match the numbering of
    // the fields, type arrays and delegate types.
    DbConstraints_GlobalsPINVOKE.OdDbAssocExtrudedSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public instance methods, then checks where the method found was declared. IsSubclassOf is
  /// false for the class itself, so the answer is true only when the declaration lives in a type
  /// derived from this one. Example: on a plain OdDbAssocExtrudedSurfaceActionBody, isA resolves to
  /// this class's own override and the result is false. On a subclass that overrides isA,
  /// DeclaringType is that subclass and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The type arrays use by-reference types for ref and out parameters, because GetMethod only
    // matches such signatures when the parameter type is marked as by-reference.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocExtrudedSurfaceActionBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code when a subclass overrides queryX. The incoming class pointer is
  /// wrapped with GetRXObject with both flags false, the managed override runs, and the raw handle
  /// of the object it returns is passed back.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject rxobj = queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false));return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(rxobj).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the class descriptor produced by the managed isA override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void adapters such as this one catch every exception, so that no managed exception has to
  /// unwind back through the native caller. The three library error types are handed to
  /// throw_native_OdError, and anything else goes to throw_native_exception_string as its ToString
  /// text. None of the catch clauses rethrows in managed code.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		// Catch clauses are tried in order, so the two input-specific types are tested before the
		// broader OdError and Exception clauses.
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		// ToString includes the exception type, message and stack trace, so the native side
		// receives more than the bare message.
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Calls drawableType through the OdGiDrawable view of this object and returns the enum as its
  /// int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Calls isPersistent through the OdGiDrawable view of this object and returns the bool
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Non-void adapters that need exception translation wrap their body in a Func&lt;IntPtr&gt; that
  /// is invoked immediately. Every path of the lambda then ends in either a value or a throw. On
  /// success the id's raw stub pointer is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => { try { HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());return ret.Handle; }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
    {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
      // After the report, the same exception is thrown again, because this path has no value the
      // lambda could return.
      throw e;
    }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
    {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
    {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    }
      catch(Exception e) 
    {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }; }) (); 
  }

  /// <summary>
  /// Wraps the cache pointer as OdGsCache and calls setGsNode through the OdGiDrawable view. Errors
  /// are translated by the catches below.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Returns the raw pointer of the cache node that the override reports for this drawable.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer with both GetRXObject flags false and returns the override's
  /// uint flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the regeneration support flags from the OdGiDrawable view of this object, unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Wraps the incoming id with true as the second OdDbObjectId argument. removeField__SWIG_0 and
  /// both compareWith adapters do the same, while subSwapIdWith, the reactor adapters and
  /// objectClosed pass false.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {setOwnerId(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// The mode arrives as an int and is cast to OdDb_OpenMode; the override's result is cast back to
  /// int. An enum cast does no range check, so any int value reaches the override as it is.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Runs the subClose override. Exceptions are turned into native errors by the catches below.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {subClose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Returns the status of the subErase override as an int. This adapter has no exception
  /// translation around the call.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps the replacement object as OdDbObject before calling subHandOverTo.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Three-parameter subSwapIdWith overload: the other id is wrapped with false, and both swap
  /// flags are passed through unchanged.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Two-parameter overload of the same call; it passes only the xdata flag.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// One-parameter overload of the same call; it passes only the other id.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// A null audit-info pointer becomes null rather than a wrapper around IntPtr.Zero, so the
  /// override can test directly whether audit information was supplied.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {audit((pAuditInfo == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// The read adapters dxfIn, dwgInFields, dxfInFields and dxfInFields_R12 return the override's
  /// status as an int and have no catches. The matching write adapters are void and carry the
  /// exception translation.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Wraps the DXF filer and calls dxfOut; failures become native errors.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Wraps the DWG filer as OdDbDwgFiler and returns the read status of the override.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Write counterpart of dwgInFields; it reports exceptions instead of returning a status.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Wraps the DXF filer and returns the dxfInFields status as an int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Write counterpart of dxfInFields, with the same four catch clauses as the other void adapters.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Same shape as dxfInFields, but for the _R12 variant of the override.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Same shape as dxfOutFields, but for the _R12 variant of the override.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Returns the merge style of the override as an int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The application name arrives as a null-terminated UTF-16 string, following the LPWStr
  /// marshalling on delegate type 28. The result buffer returned by the override goes back as its
  /// raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf rb = xData(regappName);return QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(rb).Handle;
  }

  /// <summary>
  /// Wraps the result buffer as OdResBuf before handing it to setXData.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Wraps both the undo filer and the class object, each with both GetRXObject flags false, in the
  /// same order as the native call.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// The reactor's object id is wrapped with false before addPersistentReactor runs.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {addPersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Mirror of addPersistentReactor for removal, with the same id wrapping and catches.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {removePersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Wraps the sub-object that reports the modification and passes it to recvPropagateModify.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Runs xmitPropagateModify with no arguments. Failures are reported through the catches below.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// The id mapping arrives packed. director_UnpackData splits it into the native mapping pointer
  /// and a second value that is used only to write a replacement back. The override receives the
  /// mapping by ref, so it may swap in a different one.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
	IntPtr cPtr_idMap;
	IntPtr swigCMemOwn_idMap;			
	QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out cPtr_idMap, out swigCMemOwn_idMap);
	// Wraps the unpacked mapping pointer. The third GetRXObject argument is true here, as it is
	// for every unpacked id mapping in this class, unlike the other wrapped arguments.
	QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_helper = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(cPtr_idMap, false, true);
    try {appendToOwner(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref idMap_helper);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  }
	  finally
	  {
		// Runs whether the override returned or threw. If the override assigned a different
		// mapping, its pointer no longer equals the unpacked one, and director_callUpdateFunction
		// passes the new pointer back through the second unpacked value. Example: a mapping left
		// untouched compares equal, and no update is made.
		IntPtr swigCPtr_idMap_helper = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_helper).Handle;
		if (cPtr_idMap != swigCPtr_idMap_helper)
		{
			QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigCMemOwn_idMap, swigCPtr_idMap_helper);
		}
		// Frees the packed argument on every path, after any update has already used it.
		QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
	  };
  }

  /// <summary>
  /// Wraps both the original and the copied object before calling copied.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Overload with the erasing flag: the object is wrapped and the flag passed through unchanged.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Overload without the flag: only the wrapped object is passed.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Wraps the object that is going away and calls goodbye; errors are translated below.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Wraps the object and calls openedForModify with the same exception handling.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Notification adapter for modified: wraps one object pointer, as the other single-object
  /// notifications do.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Wraps both the object and its modified sub-object, in that order, for subObjModified.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Wraps the object whose modification was undone and calls modifyUndone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Wraps the object whose extended data changed and calls modifiedXData.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Notification adapter for unappended: wraps the object pointer and calls the override.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Counterpart of unappended with identical wrapping.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Receives an object id rather than an object; it is wrapped with false before objectClosed
  /// runs.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {objectClosed(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Wraps the object whose graphics changed and calls modifiedGraphics.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Same wrapping as copyFrom: the source is passed as a plain OdRxObject to copyMeFrom.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Wraps the filer and hands the maintenance-version parameter to the override as out. The save
  /// version is returned as its int value.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// Single-parameter overload: only the wrapped filer is passed, and the version is returned as an
  /// int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver is cast to DwgVersion, replaceId is wrapped with false and exchangeXData is passed as out.
  /// The override returns the object to save in place of this one, and its raw pointer goes back.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject rxobj = decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData);return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(rxobj).Handle;
  }

  /// <summary>
  /// Adds the save format, cast from int to OdDb_SaveType, ahead of the same three arguments as the
  /// overload above.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject rxobj = decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData);return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(rxobj).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the drawable that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Uses the same Func pattern as the id adapter. The field is wrapped, the override returns the
  /// id of the stored field, and that id's raw pointer is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return new System.Func<IntPtr>(() => { try { HandleRef ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false)));return ret.Handle; }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
    {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
    {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
    {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    }
      catch(Exception e) 
    {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }; }) (); 
  }

  /// <summary>
  /// Removes a field by id. The id wrapper gets true as its second argument, and the status is
  /// returned as an int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Removes a field by name, using the Func pattern so each failure path ends in a throw. On
  /// success it returns the removed field's id pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return new System.Func<IntPtr>(() => { try { HandleRef ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName));return ret.Handle; }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
    {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
    {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
    {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    }
      catch(Exception e) 
    {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }; }) (); 
  }

  /// <summary>
  /// Wraps the requested class and returns the raw pointer of the class the override chooses to
  /// save as.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass rxobj = saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false));return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(rxobj).Handle;
  }

  /// <summary>
  /// Passes the class-id buffer pointer to the override unchanged, without wrapping it, and returns
  /// the status as an int.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Entry point used when a subclass overrides evaluateOverride. Exceptions from the evaluation
  /// become native errors through the catches below.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride() {
    try {evaluateOverride();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Passes the erase flag through and returns the override's status as an int.
  /// </summary>
  private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
    return (int)removeAllDependenciesOverride(alsoEraseThem);
  }

  /// <summary>
  /// The dependency pointer is wrapped as OdDbAssocDependency. The bool parameter is handed to the
  /// override as out, and the override's status is cast to int. The next three adapters follow the
  /// same shape.
  /// </summary>
  private int SwigDirectorMethodisOwnedDependencyOverride(IntPtr pDependency, bool isOwnedDependency) {
    return (int)isOwnedDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
  }

  /// <summary>
  /// Same shape as isOwnedDependencyOverride, for the external-dependency query.
  /// </summary>
  private int SwigDirectorMethodisExternalDependencyOverride(IntPtr pDependency, bool isExternalDependency) {
    return (int)isExternalDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
  }

  /// <summary>
  /// Same shape again, for the cached-value query.
  /// </summary>
  private int SwigDirectorMethodhasDependencyCachedValueOverride(IntPtr pDependency, bool hasDepCachedValue) {
    return (int)hasDependencyCachedValueOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
  }

  /// <summary>
  /// Same shape again, for the relevance of a dependency change.
  /// </summary>
  private int SwigDirectorMethodisRelevantDependencyChangeOverride(IntPtr pDependency, bool isRelevantDepChange) {
    return (int)isRelevantDependencyChangeOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
  }

  /// <summary>
  /// Wraps both dependencies in the order received and passes the result flag as out.
  /// </summary>
  private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing) {
    return (int)areDependenciesOnTheSameThingOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
  }

  /// <summary>
  /// Same two-dependency shape as the previous adapter, for the equality test.
  /// </summary>
  private int SwigDirectorMethodareDependenciesEqualOverride(IntPtr pDependency1, IntPtr pDependency2, bool areEqual) {
    return (int)areDependenciesEqualOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areEqual);
  }

  /// <summary>
  /// Wraps the single dependency and returns the evaluation status as an int.
  /// </summary>
  private int SwigDirectorMethodevaluateDependencyOverride(IntPtr pDependency) {
    return (int)evaluateDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false));
  }

  /// <summary>
  /// Wraps the dependency, the original object and its clone, in that order, before calling the
  /// override.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj) {
    return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pDbObj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObj, false, false));
  }

  /// <summary>
  /// Handles the packed mapping the same way as appendToOwner, but with try/finally and no catch.
  /// The finally still compares, updates and frees the packed data when the override throws.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr idMap, IntPtr additionalObjectsToClone) {
	IntPtr cPtr_idMap;
	IntPtr swigCMemOwn_idMap;			
	QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out cPtr_idMap, out swigCMemOwn_idMap);
	QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_helper = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(cPtr_idMap, false, true);
    // The array of additional objects is wrapped with false, and the override's status is cast to
    // int inside the try, so the finally runs after the status has been computed.
    try {return (int)addMoreObjectsToDeepCloneOverride(ref idMap_helper, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
    } finally {
		IntPtr swigCPtr_idMap_helper = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_helper).Handle;
		if (cPtr_idMap != swigCPtr_idMap_helper)
		{
			QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigCMemOwn_idMap, swigCPtr_idMap_helper);
		}
		QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
	  }
  }

  /// <summary>
  /// Same unpack, compare, update and free sequence as addMoreObjectsToDeepCloneOverride, with the
  /// mapping as the only argument.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(IntPtr idMap) {
	IntPtr cPtr_idMap;
	IntPtr swigCMemOwn_idMap;			
	QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out cPtr_idMap, out swigCMemOwn_idMap);
	QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_helper = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(cPtr_idMap, false, true);
    try {return (int)postProcessAfterDeepCloneOverride(ref idMap_helper);
    } finally {
		IntPtr swigCPtr_idMap_helper = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_helper).Handle;
		if (cPtr_idMap != swigCPtr_idMap_helper)
		{
			QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigCMemOwn_idMap, swigCPtr_idMap_helper);
		}
		QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
	  }
  }

  /// <summary>
  /// Cancel counterpart of the previous adapter, with an identical mapping round trip.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(IntPtr idMap) {
	IntPtr cPtr_idMap;
	IntPtr swigCMemOwn_idMap;			
	QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out cPtr_idMap, out swigCMemOwn_idMap);
	QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_helper = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(cPtr_idMap, false, true);
    try {return (int)postProcessAfterDeepCloneCancelOverride(ref idMap_helper);
    } finally {
		IntPtr swigCPtr_idMap_helper = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_helper).Handle;
		if (cPtr_idMap != swigCPtr_idMap_helper)
		{
			QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigCMemOwn_idMap, swigCPtr_idMap_helper);
		}
		QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
	  }
  }

  /// <summary>
  /// The previous status arrives as an int and is cast to OdDbAssocStatus without a range check,
  /// next to the wrapped dependency.
  /// </summary>
  private int SwigDirectorMethodownedDependencyStatusChangedOverride(IntPtr pOwnedDependency, int previousStatus) {
    return (int)ownedDependencyStatusChangedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency, false, false), (OdDbAssocStatus)previousStatus);
  }

  /// <summary>
  /// Wraps the other action as OdDbAssocAction and passes the equality flag as out.
  /// </summary>
  private int SwigDirectorMethodisEqualToOverride(IntPtr pOtherAction, bool isEqual) {
    return (int)isEqualToOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocAction>(pOtherAction, false, false), out isEqual);
  }

  /// <summary>
  /// The priority parameter is handed to the override as out, and the status is returned as an int.
  /// </summary>
  private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
    return (int)evaluationPriorityOverride(out priority);
  }

  /// <summary>
  /// A null callback pointer becomes null instead of a wrapper, as in the audit adapter.
  /// </summary>
  private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(IntPtr pActionsToEvaluateCallback) {
    return (int)getDependentActionsToEvaluateOverride((pActionsToEvaluateCallback == IntPtr.Zero) ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
  }

  /// <summary>
  /// Wraps the incoming matrix pointer as OdGeMatrix3d, with false as the second argument.
  /// </summary>
  private int SwigDirectorMethodtransformActionByOverride(IntPtr arg0) {
    return (int)transformActionByOverride(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(arg0, false));
  }

  /// <summary>
  /// Casts the int status to OdDb_DragStat and returns the override's result as an int.
  /// </summary>
  private int SwigDirectorMethoddragStatusOverride(int status) {
    return (int)dragStatusOverride((QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat)status);
  }

  /// <summary>
  /// filerVersion is cast to DwgVersion. The override's list of differences comes back as a raw
  /// OdStringArray pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    QUALENIX.Kernel.TD_RootIntegrated.OdStringArray rxobj = compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion);return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(rxobj).Handle;
  }

  /// <summary>
  /// Overload of compareWith without a version; the id is wrapped with true as in the overload
  /// above.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    QUALENIX.Kernel.TD_RootIntegrated.OdStringArray rxobj = compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true));return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(rxobj).Handle;
  }

  /// <summary>
  /// Passes the parent-action handling value to the override as out. Failures are translated below.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
    try {auditAssociativeDataOverride(out parentActionHandling);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Wraps the step-id and sub-entity-id arrays, both with false, in the order received.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
    try {collectPersSubentNamingDataOverride(new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// A null cloner pointer becomes null rather than a wrapper, as in the other pointer-or-null
  /// adapters.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr apsmc) {
    try {clonePersSubentNamingDataOverride((apsmc == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
	  }
      catch(Exception e) 
	  {
		QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
	  };
  }

  /// <summary>
  /// Parameter lists for the reflection test, one per slot. They are static, so every instance
  /// shares them. If the C# signature of an overridable method changes, its array must change too,
  /// or an override of that method will no longer be detected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Empty list: isA takes no parameters, and neither do the other methods whose arrays are empty.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  /// <summary>
  /// subErase takes a single bool, so a bool-only list is enough to match it.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// Lists 15 to 17 differ only in length, which is what separates the subSwapIdWith overloads.
  /// </summary>
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// The mapping is marked by-reference because appendToOwner takes it by ref.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes45 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes46 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes47 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes48 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes49 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// By-reference type for the out maintenance-version parameter.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler) };
  /// <summary>
  /// The trailing by-reference bool matches the out exchangeXData parameter of decomposeForSave.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] {  };
  private static Type[] swigMethodTypes55 = new Type[] { typeof(string), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField) };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// subGetClassID is matched on a raw IntPtr parameter, which matches how its adapter passes the
  /// pointer.
  /// </summary>
  private static Type[] swigMethodTypes59 = new Type[] { typeof(IntPtr) };
  private static Type[] swigMethodTypes60 = new Type[] {  };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(bool) };
  /// <summary>
  /// Lists 62 to 67 end in a by-reference bool, matching the out flags of the dependency queries.
  /// </summary>
  private static Type[] swigMethodTypes62 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes63 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes64 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes65 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes66 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes67 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes68 = new Type[] { typeof(OdDbAssocDependency) };
  private static Type[] swigMethodTypes69 = new Type[] { typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// A by-reference mapping followed by the object-id array, matching
  /// addMoreObjectsToDeepCloneOverride.
  /// </summary>
  private static Type[] swigMethodTypes70 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
  private static Type[] swigMethodTypes71 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes72 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes73 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocStatus) };
  private static Type[] swigMethodTypes74 = new Type[] { typeof(OdDbAssocAction), typeof(bool).MakeByRefType() };
  /// <summary>
  /// By-reference priority, matching the out parameter of evaluationPriorityOverride.
  /// </summary>
  private static Type[] swigMethodTypes75 = new Type[] { typeof(OdDbAssocEvaluationPriority).MakeByRefType() };
  private static Type[] swigMethodTypes76 = new Type[] { typeof(OdDbActionsToEvaluateCallback) };
  private static Type[] swigMethodTypes77 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
  private static Type[] swigMethodTypes78 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat) };
  private static Type[] swigMethodTypes79 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static Type[] swigMethodTypes80 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  /// <summary>
  /// By-reference status, matching the out parameter of auditAssociativeDataOverride.
  /// </summary>
  private static Type[] swigMethodTypes81 = new Type[] { typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes82 = new Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes83 = new Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };

  /// <summary>
  /// Signatures that native code calls through. They carry raw pointers, ints, uints and bools,
  /// plus LPWStr strings, so marshalling needs no knowledge of the wrapper classes. Each must match
  /// the adapter assigned to it in SwigDirectorConnect; the compiler checks this where each
  /// delegate is constructed.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocExtrudedSurfaceActionBody_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocExtrudedSurfaceActionBody_1();
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_3();
  public delegate bool SwigDelegateOdDbAssocExtrudedSurfaceActionBody_4();
  public delegate IntPtr SwigDelegateOdDbAssocExtrudedSurfaceActionBody_5();
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbAssocExtrudedSurfaceActionBody_7();
  public delegate uint SwigDelegateOdDbAssocExtrudedSurfaceActionBody_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbAssocExtrudedSurfaceActionBody_9();
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_11(int mode);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_12();
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_13(bool erasing);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_27();
  /// <summary>
  /// The LPWStr attribute makes the marshaller read the incoming name as a null-terminated UTF-16
  /// string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocExtrudedSurfaceActionBody_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_31(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_32(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_34();
  /// <summary>
  /// idMap is the packed value that the adapter unpacks, possibly updates and then frees.
  /// </summary>
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_49(IntPtr pSource);
  /// <summary>
  /// The maintenance version travels as a typed value rather than a pointer.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbAssocExtrudedSurfaceActionBody_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocExtrudedSurfaceActionBody_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocExtrudedSurfaceActionBody_54();
  public delegate IntPtr SwigDelegateOdDbAssocExtrudedSurfaceActionBody_55([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_56(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbAssocExtrudedSurfaceActionBody_57([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbAssocExtrudedSurfaceActionBody_58(IntPtr pClass);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_59(IntPtr pClsid);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_60();
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_61(bool alsoEraseThem);
  /// <summary>
  /// Types 62 to 67 and 74 take the result flag as a plain bool, which the adapters pass on as out.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_62(IntPtr pDependency, bool isOwnedDependency);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_63(IntPtr pDependency, bool isExternalDependency);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_64(IntPtr pDependency, bool hasDepCachedValue);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_65(IntPtr pDependency, bool isRelevantDepChange);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_66(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_67(IntPtr pDependency1, IntPtr pDependency2, bool areEqual);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_68(IntPtr pDependency);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_69(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_70(IntPtr idMap, IntPtr additionalObjectsToClone);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_71(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_72(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_73(IntPtr pOwnedDependency, int previousStatus);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_74(IntPtr pOtherAction, bool isEqual);
  /// <summary>
  /// The priority is passed as the enum type itself rather than as an int.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_75(OdDbAssocEvaluationPriority priority);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_76(IntPtr pActionsToEvaluateCallback);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_77(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocExtrudedSurfaceActionBody_78(int status);
  public delegate IntPtr SwigDelegateOdDbAssocExtrudedSurfaceActionBody_79(IntPtr bodyIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbAssocExtrudedSurfaceActionBody_80(IntPtr bodyIDToCompare);
  /// <summary>
  /// The parent-action handling value is passed as an OdDbAssocStatus, not an int.
  /// </summary>
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_81(OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_82(IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbAssocExtrudedSurfaceActionBody_83(IntPtr apsmc);

  private object locker = new object();
}
}
