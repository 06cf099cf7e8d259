/*
 * Wraps a native trimming-path action parameter object for managed code and lets managed
 * subclasses override its virtual methods. Each instance holds a HandleRef to the native object.
 * Static helpers and overrides forward calls through DbConstraints_GlobalsPINVOKE, and after every
 * native call they rethrow any exception the native side left pending. The two public constructors
 * create and own a native object, then run SwigDirectorConnect. That method uses reflection to
 * find which of 75 overridable signatures the runtime type overrides, builds a delegate for each,
 * and hands them all to the native side in one call. When native code later calls one of those
 * methods, the matching private SwigDirectorMethod adapter wraps the raw pointers, runs the
 * managed override, and converts its result or exception back for the native caller.
 */
namespace QUALENIX.Drawings.DbConstraints {
  using System;
  using System.Runtime.InteropServices;
  
public class OdDbAssocTrimmingPathActionParam : OdDbAssocPathActionParam {
    /// <summary>
    /// Pointer to the native object as seen by this class, wrapped in a HandleRef so this wrapper
    /// stays reachable while a P/Invoke call is using it. The base class is built from the upcast
    /// pointer instead, so the two may differ. Dispose resets this field to IntPtr.Zero, after
    /// which getCPtr hands out a null handle.
    /// </summary>
    private HandleRef swigCPtr;
  
    /// <summary>
    /// One field per director slot, 0 through 74. Each number matches its delegate type, its
    /// swigMethodTypes array and its position in the director_connect call. A slot stays null
    /// unless SwigDirectorConnect finds that the runtime type overrides that method. Keeping the
    /// delegates in instance fields keeps them reachable for as long as the wrapper is. This
    /// matters because the native side receives them as callbacks, and a collected delegate could
    /// no longer be called back.
    /// </summary>
    private SwigDelegateOdDbAssocTrimmingPathActionParam_0 swigDelegate0;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_1 swigDelegate1;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_2 swigDelegate2;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_3 swigDelegate3;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_4 swigDelegate4;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_5 swigDelegate5;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_6 swigDelegate6;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_7 swigDelegate7;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_8 swigDelegate8;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_9 swigDelegate9;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_10 swigDelegate10;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_11 swigDelegate11;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_12 swigDelegate12;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_13 swigDelegate13;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_14 swigDelegate14;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_15 swigDelegate15;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_16 swigDelegate16;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_17 swigDelegate17;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_18 swigDelegate18;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_19 swigDelegate19;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_20 swigDelegate20;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_21 swigDelegate21;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_22 swigDelegate22;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_23 swigDelegate23;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_24 swigDelegate24;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_25 swigDelegate25;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_26 swigDelegate26;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_27 swigDelegate27;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_28 swigDelegate28;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_29 swigDelegate29;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_30 swigDelegate30;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_31 swigDelegate31;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_32 swigDelegate32;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_33 swigDelegate33;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_34 swigDelegate34;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_35 swigDelegate35;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_36 swigDelegate36;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_37 swigDelegate37;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_38 swigDelegate38;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_39 swigDelegate39;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_40 swigDelegate40;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_41 swigDelegate41;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_42 swigDelegate42;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_43 swigDelegate43;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_44 swigDelegate44;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_45 swigDelegate45;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_46 swigDelegate46;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_47 swigDelegate47;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_48 swigDelegate48;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_49 swigDelegate49;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_50 swigDelegate50;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_51 swigDelegate51;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_52 swigDelegate52;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_53 swigDelegate53;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_54 swigDelegate54;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_55 swigDelegate55;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_56 swigDelegate56;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_57 swigDelegate57;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_58 swigDelegate58;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_59 swigDelegate59;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_60 swigDelegate60;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_61 swigDelegate61;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_62 swigDelegate62;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_63 swigDelegate63;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_64 swigDelegate64;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_65 swigDelegate65;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_66 swigDelegate66;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_67 swigDelegate67;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_68 swigDelegate68;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_69 swigDelegate69;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_70 swigDelegate70;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_71 swigDelegate71;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_72 swigDelegate72;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_73 swigDelegate73;
    private SwigDelegateOdDbAssocTrimmingPathActionParam_74 swigDelegate74;
  
    private object locker = new object();
  
    /// <summary>
    /// Binds a wrapper to an existing native pointer. The base class is given the pointer converted
    /// by the native upcast helper, while swigCPtr keeps cPtr itself, so each level holds the
    /// pointer it passes to its own native calls. cMemoryOwn decides whether Dispose deletes the
    /// native object. This constructor does not call SwigDirectorConnect, unlike the two public
    /// ones. Overrides in a managed subclass built only through this path are therefore never
    /// registered with the native side.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbAssocTrimmingPathActionParam(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocTrimmingPathActionParam_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    /// <summary>
    /// Returns the handle to pass into native calls. A null wrapper maps to a HandleRef around
    /// IntPtr.Zero rather than throwing, so null reaches native code as a null pointer. After
    /// Dispose the result is also a zero handle, because swigCPtr has been reset.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbAssocTrimmingPathActionParam obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  
    /// <summary>
    /// Releases the native object at most once. The whole body runs under a lock on this instance,
    /// so two threads disposing together cannot both reach the native delete.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means the object was already disposed, so the native delete is skipped.
        // base.Dispose below still runs in every case.
        if (swigCPtr.Handle != IntPtr.Zero) {
          // Only a wrapper that owns its native object deletes it. One built with cMemoryOwn false
          // just drops its handle and leaves the native object alone.
          if (swigCMemOwn) {
            // The ownership flag is cleared before the delete call. If the delete re-enters
            // Dispose or throws, a later pass therefore finds the flag false and does not delete
            // the same native object a second time.
            swigCMemOwn = false;
            DbConstraints_GlobalsPINVOKE.delete_OdDbAssocTrimmingPathActionParam(swigCPtr);
          }
          // Zeroing the handle turns later getCPtr calls into null handles and makes repeated
          // Dispose calls no-ops at this level.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base class then releases its own pointer. Because this call happens inside the lock,
        // which is re-entrant for the same thread, the whole teardown is serialized against other
        // Dispose calls on this instance.
        base.Dispose(disposing);
      }
    }
  
    /// <summary>
    /// Asks the native side to cast an arbitrary runtime object to this class, then wraps the
    /// returned pointer as OdDbAssocTrimmingPathActionParam. It passes true as GetRXObject's second
    /// argument, as createObject does, while desc and isA pass false.
    /// </summary>
    public static OdDbAssocTrimmingPathActionParam cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
        // The same step follows every native call in this class: if SWIGPendingException.Pending
        // is set, the retrieved exception is thrown. The check sits directly after the call, so a
        // native failure surfaces before the result is returned or another native call can record
        // an error of its own.
        OdDbAssocTrimmingPathActionParam ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocTrimmingPathActionParam>(DbConstraints_GlobalsPINVOKE.OdDbAssocTrimmingPathActionParam_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }
  
    /// <summary>
    /// Returns the class descriptor for this type without needing an instance, whereas isA asks a
    /// specific instance. The descriptor is wrapped with false as GetRXObject's second argument.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocTrimmingPathActionParam_desc(), false, true); if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Returns the class descriptor of this instance. If the runtime type is a managed subclass
    /// that itself overrides isA, the call goes to the explicit native entry point rather than the
    /// virtual one. Otherwise a subclass calling base.isA() would be dispatched through the native
    /// virtual back into its own override by way of the director, and would loop. For a plain
    /// instance of this class SwigDerivedClassHasMethod returns false and the ordinary virtual
    /// entry is used.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // SwigDerivedClassHasMethod performs a reflection lookup on every call, so each isA call
      // pays that cost before any native work starts.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret =  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocTrimmingPathActionParam_isASwigExplicitOdDbAssocTrimmingPathActionParam(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocTrimmingPathActionParam_isA(swigCPtr), false, true); if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Looks up a protocol extension object for protocolClass. It makes the same choice between
    /// explicit and virtual native entry points as isA, keyed on swigMethodTypes0, the
    /// single-OdRxClass signature. The result is wrapped as a plain OdRxObject; a caller that needs
    /// a more specific type narrows it with a cast method such as the one in this class.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret =  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocTrimmingPathActionParam_queryXSwigExplicitOdDbAssocTrimmingPathActionParam(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocTrimmingPathActionParam_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true); if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static factory that has the native side create a new instance and wraps the pointer, passing
    /// true like cast does. It does not go through the public constructors, so no director
    /// delegates are connected for the object it returns.
    /// </summary>
    public static OdDbAssocTrimmingPathActionParam createObject() {
        OdDbAssocTrimmingPathActionParam ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocTrimmingPathActionParam>(DbConstraints_GlobalsPINVOKE.OdDbAssocTrimmingPathActionParam_createObject(), true, true); if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Creates a new native object and owns it; createImpObj is passed unchanged to the native
    /// constructor. The this(...) chain runs first, so swigCPtr and the base pointer are both set
    /// by the time the body starts.
    /// </summary>
    public OdDbAssocTrimmingPathActionParam(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocTrimmingPathActionParam__SWIG_0(createImpObj), true) {
        // The pending check comes before SwigDirectorConnect. If native construction failed, the
        // constructor throws here instead of passing the result to director_connect.
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        // Three steps run in order. First, overriding methods are registered with the native side.
        // Next, the instance is handed to DelegateHolder.OnHoldSwigDirectorDelegates. Finally, the
        // current transaction is queried from the memory manager. SwigDirectorConnect has to run
        // after the native object exists, because it passes swigCPtr to director_connect.
        this.SwigDirectorConnect();QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Same sequence as the createImpObj constructor, but built through the parameterless native
    /// constructor.
    /// </summary>
    public OdDbAssocTrimmingPathActionParam() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocTrimmingPathActionParam__SWIG_1(), true) {
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        this.SwigDirectorConnect();QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Reports the native class name behind a raw pointer without needing a wrapper instance. Like
    /// the other native calls, it rethrows any pending native exception before returning the
    /// string.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
        string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocTrimmingPathActionParam_getRealClassName(ptr); if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

  /// <summary>
  /// Builds the callback table for the native side. For each of the 75 slots it asks
  /// SwigDerivedClassHasMethod whether the runtime type declares an override with that exact
  /// signature. Only then is a delegate created, pointing at the matching private adapter. All 75
  /// values, nulls included, go to the native side in one director_connect call. Adding, removing
  /// or reordering a slot therefore means changing the field, the delegate type, the
  /// swigMethodTypes array, the check here and the argument position together.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: a subclass that overrides only queryX gets swigDelegate0 bound to
    // SwigDirectorMethodqueryX, while swigDelegate1 through swigDelegate74 stay null. On a plain
    // instance of this class all 75 stay null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocTrimmingPathActionParam_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocTrimmingPathActionParam_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocTrimmingPathActionParam_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocTrimmingPathActionParam_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocTrimmingPathActionParam_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocTrimmingPathActionParam_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocTrimmingPathActionParam_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocTrimmingPathActionParam_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocTrimmingPathActionParam_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocTrimmingPathActionParam_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocTrimmingPathActionParam_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocTrimmingPathActionParam_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocTrimmingPathActionParam_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocTrimmingPathActionParam_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocTrimmingPathActionParam_14(SwigDirectorMethodsubHandOverTo);
    // Overloads share a name, so their signature arrays tell them apart. Slots 15, 16 and 17 all
    // check subSwapIdWith, with three, two and one parameter. A subclass that overrides only the
    // one-argument form gets only swigDelegate17.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocTrimmingPathActionParam_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocTrimmingPathActionParam_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocTrimmingPathActionParam_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocTrimmingPathActionParam_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocTrimmingPathActionParam_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocTrimmingPathActionParam_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocTrimmingPathActionParam_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocTrimmingPathActionParam_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocTrimmingPathActionParam_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocTrimmingPathActionParam_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocTrimmingPathActionParam_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAssocTrimmingPathActionParam_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAssocTrimmingPathActionParam_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAssocTrimmingPathActionParam_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAssocTrimmingPathActionParam_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAssocTrimmingPathActionParam_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAssocTrimmingPathActionParam_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAssocTrimmingPathActionParam_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAssocTrimmingPathActionParam_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAssocTrimmingPathActionParam_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAssocTrimmingPathActionParam_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAssocTrimmingPathActionParam_36(SwigDirectorMethodcopied);
    // erased has two overloads. Slot 37 checks the (OdDbObject, bool) form and slot 38 the
    // single-OdDbObject form, each with its own adapter.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAssocTrimmingPathActionParam_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAssocTrimmingPathActionParam_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAssocTrimmingPathActionParam_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAssocTrimmingPathActionParam_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAssocTrimmingPathActionParam_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAssocTrimmingPathActionParam_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAssocTrimmingPathActionParam_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAssocTrimmingPathActionParam_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAssocTrimmingPathActionParam_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAssocTrimmingPathActionParam_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAssocTrimmingPathActionParam_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAssocTrimmingPathActionParam_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAssocTrimmingPathActionParam_49(SwigDirectorMethodcopyMeFrom);
    // getObjectSaveVersion and decomposeForSave each take two slots, 50 and 51 and then 52 and 53.
    // In each pair the first array is the longer signature.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAssocTrimmingPathActionParam_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAssocTrimmingPathActionParam_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAssocTrimmingPathActionParam_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAssocTrimmingPathActionParam_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAssocTrimmingPathActionParam_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAssocTrimmingPathActionParam_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAssocTrimmingPathActionParam_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAssocTrimmingPathActionParam_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAssocTrimmingPathActionParam_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAssocTrimmingPathActionParam_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAssocTrimmingPathActionParam_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("setName", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAssocTrimmingPathActionParam_61(SwigDirectorMethodsetName);
    if (SwigDerivedClassHasMethod("makeParamEmpty", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAssocTrimmingPathActionParam_62(SwigDirectorMethodmakeParamEmpty);
    if (SwigDerivedClassHasMethod("makeParamConstant", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbAssocTrimmingPathActionParam_63(SwigDirectorMethodmakeParamConstant);
    if (SwigDerivedClassHasMethod("transformConstantGeometry", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbAssocTrimmingPathActionParam_64(SwigDirectorMethodtransformConstantGeometry);
    if (SwigDerivedClassHasMethod("detachDependencies", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbAssocTrimmingPathActionParam_65(SwigDirectorMethoddetachDependencies);
    if (SwigDerivedClassHasMethod("status", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbAssocTrimmingPathActionParam_66(SwigDirectorMethodstatus);
    // The three setStatus overloads occupy slots 67 to 69, from the three-parameter form down to
    // the one-parameter form.
    if (SwigDerivedClassHasMethod("setStatus", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbAssocTrimmingPathActionParam_67(SwigDirectorMethodsetStatus__SWIG_0);
    if (SwigDerivedClassHasMethod("setStatus", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbAssocTrimmingPathActionParam_68(SwigDirectorMethodsetStatus__SWIG_1);
    if (SwigDerivedClassHasMethod("setStatus", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbAssocTrimmingPathActionParam_69(SwigDirectorMethodsetStatus__SWIG_2);
    if (SwigDerivedClassHasMethod("auditAssociativeData", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbAssocTrimmingPathActionParam_70(SwigDirectorMethodauditAssociativeData);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbAssocTrimmingPathActionParam_71(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbAssocTrimmingPathActionParam_72(SwigDirectorMethodclonePersSubentNamingDataOverride);
    // compareWith fills the last two slots. Slot 73 is the form with a DwgVersion argument and
    // slot 74 the id-only form.
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbAssocTrimmingPathActionParam_73(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbAssocTrimmingPathActionParam_74(SwigDirectorMethodcompareWith__SWIG_1);
    // The native pointer and every slot are passed in the fixed order 0 to 74. The native side's
    // parameter list has to match this order exactly, or callbacks would reach the wrong adapter.
    DbConstraints_GlobalsPINVOKE.OdDbAssocTrimmingPathActionParam_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74);
  }

  /// <summary>
  /// Decides whether the runtime type overrides a method. It finds the instance method with that
  /// name and exact parameter types, public or not, then checks whether the class declaring it is a
  /// proper subclass of this one. IsSubclassOf is false for the class itself, so a method found on
  /// OdDbAssocTrimmingPathActionParam or a base class yields false. Example: for class MyTrim :
  /// OdDbAssocTrimmingPathActionParam with its own isA(), GetType() is MyTrim, GetMethod finds
  /// MyTrim.isA, and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Every name and type array used with this method has to match some method in the hierarchy.
    // If GetMethod returned null, reading DeclaringType on the next line would throw a
    // NullReferenceException.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Deeper hierarchies count too. If MyTrim overrides isA and another class derives from MyTrim
    // without overriding it, the declaring type found is still MyTrim, so the result stays true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocTrimmingPathActionParam));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-facing signatures of the director callbacks, one per slot. Managed wrapper objects and
  /// ids cross as IntPtr, enums and result codes as int, and strings as wide-character pointers
  /// through LPWStr. Each delegate's shape must match the adapter bound to it below and the
  /// callback position the native side expects.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocTrimmingPathActionParam_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocTrimmingPathActionParam_1();
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocTrimmingPathActionParam_3();
  public delegate bool SwigDelegateOdDbAssocTrimmingPathActionParam_4();
  public delegate IntPtr SwigDelegateOdDbAssocTrimmingPathActionParam_5();
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbAssocTrimmingPathActionParam_7();
  public delegate uint SwigDelegateOdDbAssocTrimmingPathActionParam_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbAssocTrimmingPathActionParam_9();
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbAssocTrimmingPathActionParam_11(int mode);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_12();
  public delegate int SwigDelegateOdDbAssocTrimmingPathActionParam_13(bool erasing);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAssocTrimmingPathActionParam_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocTrimmingPathActionParam_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocTrimmingPathActionParam_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocTrimmingPathActionParam_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocTrimmingPathActionParam_27();
  /// <summary>
  /// regappName is marshalled from a native wide-character string into a managed string before the
  /// adapter runs.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocTrimmingPathActionParam_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_31(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_32(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_34();
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocTrimmingPathActionParam_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAssocTrimmingPathActionParam_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbAssocTrimmingPathActionParam_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocTrimmingPathActionParam_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbAssocTrimmingPathActionParam_55();
  /// <summary>
  /// setField's callback takes the field name as a wide string and the field object as a raw
  /// pointer, and returns the resulting id as a raw pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocTrimmingPathActionParam_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbAssocTrimmingPathActionParam_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbAssocTrimmingPathActionParam_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbAssocTrimmingPathActionParam_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbAssocTrimmingPathActionParam_60(IntPtr pClsid);
  public delegate int SwigDelegateOdDbAssocTrimmingPathActionParam_61([MarshalAs(UnmanagedType.LPWStr)] string newName);
  public delegate int SwigDelegateOdDbAssocTrimmingPathActionParam_62(bool alsoEraseOwnedObjects);
  public delegate int SwigDelegateOdDbAssocTrimmingPathActionParam_63();
  public delegate int SwigDelegateOdDbAssocTrimmingPathActionParam_64(IntPtr transform);
  public delegate int SwigDelegateOdDbAssocTrimmingPathActionParam_65();
  public delegate int SwigDelegateOdDbAssocTrimmingPathActionParam_66(bool alsoCheckDependencies);
  public delegate int SwigDelegateOdDbAssocTrimmingPathActionParam_67(int newStatus, bool notifyParentAction, bool setInOwnedParams);
  public delegate int SwigDelegateOdDbAssocTrimmingPathActionParam_68(int newStatus, bool notifyParentAction);
  public delegate int SwigDelegateOdDbAssocTrimmingPathActionParam_69(int newStatus);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_70(OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_71(IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbAssocTrimmingPathActionParam_72(IntPtr pCloner);
  public delegate IntPtr SwigDelegateOdDbAssocTrimmingPathActionParam_73(IntPtr paramIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbAssocTrimmingPathActionParam_74(IntPtr paramIDToCompare);
  
  
	#region Class marshalling helper functions

  /// <summary>
  /// Each array lists the managed parameter types of one overridable method, numbered by slot, for
  /// the exact-match lookup in SwigDerivedClassHasMethod. They are static, so they are built once
  /// and shared by every instance.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };

  /// <summary>
  /// An empty array matches only the parameterless overload of a method. That is how isA here and
  /// the other no-argument slots are found.
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };

  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };

  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };

  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };

  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };

  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };

  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };

  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };

  private static System.Type[] swigMethodTypes9 = new System.Type[] {  };

  private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };

  private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode) };

  private static System.Type[] swigMethodTypes12 = new System.Type[] {  };

  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(bool) };

  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };

  /// <summary>
  /// Slots 15 to 17 differ only in their trailing parameters. Reflection with these exact arrays
  /// picks one overload each, so overriding one form registers only that form.
  /// </summary>
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool) };

  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool) };

  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };

  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };

  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };

  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };

  private static System.Type[] swigMethodTypes21 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };

  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };

  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };

  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };

  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };

  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };

  private static System.Type[] swigMethodTypes27 = new System.Type[] {  };

  private static System.Type[] swigMethodTypes28 = new System.Type[] { typeof(string) };

  private static System.Type[] swigMethodTypes29 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf) };

  private static System.Type[] swigMethodTypes30 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };

  private static System.Type[] swigMethodTypes31 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };

  private static System.Type[] swigMethodTypes32 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };

  private static System.Type[] swigMethodTypes33 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };

  private static System.Type[] swigMethodTypes34 = new System.Type[] {  };

  /// <summary>
  /// MakeByRefType marks a ref or out parameter. Reflection treats OdDbIdMapping and ref
  /// OdDbIdMapping as different types, so without it the lookup would not match appendToOwner's
  /// managed signature.
  /// </summary>
  private static System.Type[] swigMethodTypes35 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };

  private static System.Type[] swigMethodTypes36 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };

  private static System.Type[] swigMethodTypes37 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool) };

  private static System.Type[] swigMethodTypes38 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };

  private static System.Type[] swigMethodTypes39 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };

  private static System.Type[] swigMethodTypes40 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };

  private static System.Type[] swigMethodTypes41 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };

  private static System.Type[] swigMethodTypes42 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };

  private static System.Type[] swigMethodTypes43 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };

  private static System.Type[] swigMethodTypes44 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };

  private static System.Type[] swigMethodTypes45 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };

  private static System.Type[] swigMethodTypes46 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };

  private static System.Type[] swigMethodTypes47 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };

  private static System.Type[] swigMethodTypes48 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };

  private static System.Type[] swigMethodTypes49 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };

  /// <summary>
  /// The second entry is a by-ref MaintReleaseVer, matching the out parameter of
  /// getObjectSaveVersion's two-argument overload.
  /// </summary>
  private static System.Type[] swigMethodTypes50 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };

  private static System.Type[] swigMethodTypes51 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler) };

  /// <summary>
  /// The trailing typeof(bool).MakeByRefType() matches decomposeForSave's out bool exchangeXData.
  /// Slot 53 places OdDb_SaveType in front of the same list.
  /// </summary>
  private static System.Type[] swigMethodTypes52 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };

  private static System.Type[] swigMethodTypes53 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };

  private static System.Type[] swigMethodTypes54 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };

  private static System.Type[] swigMethodTypes55 = new System.Type[] {  };

  private static System.Type[] swigMethodTypes56 = new System.Type[] { typeof(string), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField) };

  private static System.Type[] swigMethodTypes57 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };

  private static System.Type[] swigMethodTypes58 = new System.Type[] { typeof(string) };

  private static System.Type[] swigMethodTypes59 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };

  /// <summary>
  /// subGetClassID's managed signature takes a raw IntPtr, so its array holds typeof(IntPtr) rather
  /// than a wrapper type.
  /// </summary>
  private static System.Type[] swigMethodTypes60 = new System.Type[] { typeof(IntPtr) };

  private static System.Type[] swigMethodTypes61 = new System.Type[] { typeof(string) };

  private static System.Type[] swigMethodTypes62 = new System.Type[] { typeof(bool) };

  private static System.Type[] swigMethodTypes63 = new System.Type[] {  };

  private static System.Type[] swigMethodTypes64 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };

  private static System.Type[] swigMethodTypes65 = new System.Type[] {  };

  private static System.Type[] swigMethodTypes66 = new System.Type[] { typeof(bool) };

  /// <summary>
  /// Three arrays for the three setStatus overloads, longest first, matching slots 67 to 69.
  /// </summary>
  private static System.Type[] swigMethodTypes67 = new System.Type[] { typeof(OdDbAssocStatus), typeof(bool), typeof(bool) };

  private static System.Type[] swigMethodTypes68 = new System.Type[] { typeof(OdDbAssocStatus), typeof(bool) };

  private static System.Type[] swigMethodTypes69 = new System.Type[] { typeof(OdDbAssocStatus) };

  /// <summary>
  /// auditAssociativeData's status parameter is an out argument, so the array holds the by-ref form
  /// of OdDbAssocStatus.
  /// </summary>
  private static System.Type[] swigMethodTypes70 = new System.Type[] { typeof(OdDbAssocStatus).MakeByRefType() };

  private static System.Type[] swigMethodTypes71 = new System.Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };

  private static System.Type[] swigMethodTypes72 = new System.Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };

  private static System.Type[] swigMethodTypes73 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };

  private static System.Type[] swigMethodTypes74 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };

	#endregion

  
  /// <summary>
  /// Called from native code when a subclass overrides queryX. It wraps the incoming class pointer,
  /// calls the managed override, and returns the raw handle of the object it produced. There is no
  /// try/catch here, so an exception from the override leaves the callback unchanged.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// This adapter calls the managed isA. If the override then calls base.isA(), that call reaches
  /// the explicit native entry point chosen in isA above, which keeps the round trip from
  /// recursing.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks all follow one pattern. The override runs inside a try, and any exception is
  /// reported to the native side instead of escaping the managed callback. OdEdEmptyInput,
  /// OdEdOtherInput and OdError go through throw_native_OdError. Any other exception is turned into
  /// its ToString() text for throw_native_exception_string. Nothing is rethrown; after reporting,
  /// the adapter simply returns.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // The source pointer is wrapped as a generic OdRxObject, and narrowing it to a concrete type
    // is left to the override.
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  /// <summary>
  /// The cast to OdGiDrawable makes the call go through the drawable-level member, and the enum
  /// result is converted to int for the native caller.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning adapters that need exception handling wrap their work in a local Func. Each
  /// catch reports the exception to the native side and then rethrows with throw;, because a method
  /// that returns a value must either return or throw on every path. Unlike in the void adapters,
  /// the managed exception therefore still leaves this method after it has been reported.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
      Func<IntPtr> __swigopimpl = () => {
        try 
        {
          var __swigret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
          return __swigret.Handle;
        }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); throw; }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); throw; }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); throw; }
        catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); throw; }
      }; return __swigopimpl(); }

  /// <summary>
  /// Passes the cache node to the override through the OdGiDrawable view of this object. Exceptions
  /// are reported and swallowed, as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The owner id is wrapped with true as the second OdDbObjectId constructor argument. The
  /// adapters for subSwapIdWith, the reactor ids and objectClosed pass false there instead.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      this.setOwnerId(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  /// <summary>
  /// The native open mode arrives as an int and is cast to OdDb_OpenMode, and the override's result
  /// goes back as an int. No range check is made, so any int the native side sends reaches the
  /// override as an enum value, named or not.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)this.subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
  }

  private void SwigDirectorMethodsubClose() {
    try {
      this.subClose();
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  /// <summary>
  /// Returns the override's result code as an int. With no try/catch here, an exception from the
  /// override is not passed to throw_native_OdError.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)this.subErase(erasing);
  }

  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      this.subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  /// <summary>
  /// Three-argument subSwapIdWith adapter behind slot 15. Each overload has its own adapter, so the
  /// native side can call exactly the variant a subclass overrode.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      this.subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      this.subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      this.subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  /// <summary>
  /// A zero audit-info pointer becomes a null argument rather than a wrapper around IntPtr.Zero, so
  /// the override can simply test for null. The same guard appears in composeForLoad and
  /// clonePersSubentNamingDataOverride.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      this.audit((pAuditInfo != IntPtr.Zero) ? new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false) : null);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  /// <summary>
  /// The filer-reading adapters (dxfIn, dwgInFields, dxfInFields, dxfInFields_R12) return the
  /// override's result cast to int and have no exception handling. Their writing counterparts
  /// return nothing and report exceptions to the native side.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
      var __swigret = this.dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      return (int)__swigret;
  }

  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      this.dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  /// <summary>
  /// DWG counterpart of dxfInFields: the filer pointer is wrapped as OdDbDwgFiler instead of
  /// OdDbDxfFiler.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
      var __swigret = this.dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
      return (int)__swigret;
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      this.dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
      var __swigret = this.dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      return (int)__swigret;
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      this.dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
      var __swigret = this.dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      return (int)__swigret;
  }

  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      this.dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  /// <summary>
  /// Takes no arguments and forwards the override's enum result to the native caller as an int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
      var __swigret = this.mergeStyle();
      return (int)__swigret;
  }

  /// <summary>
  /// The application name arrives already converted from a native wide string. The result buffer
  /// the override returns goes back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
      var __swigret = this.xData(regappName);
      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(__swigret).Handle;
  }

  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      this.setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  /// <summary>
  /// Both pointers are wrapped before the override runs: the undo filer as OdDbDwgFiler and the
  /// class object as OdRxClass.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      this.applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  /// <summary>
  /// The reactor id is wrapped with false as the second OdDbObjectId constructor argument, as in
  /// removePersistentReactor and objectClosed.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      this.addPersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      this.removePersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      this.recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      this.xmitPropagateModify();
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  /// <summary>
  /// This is the only adapter with an in-out object argument. idMap is a packed value.
  /// director_UnpackData splits it into the current mapping pointer and a return slot. The mapping
  /// is wrapped and passed by ref so the override may replace it. The finally block writes back a
  /// replacement only if the handle changed, and it always frees the packed data, whether the
  /// override returned normally or threw.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr idMap_ptr;
    IntPtr idMap_return;
    // Unpacking has to happen first, because both idMap_ptr and idMap_return are used again in the
    // finally block.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_ptr, out idMap_return);
    // This wrap passes true as GetRXObject's third argument, while the object arguments of the
    // other adapters pass false.
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping sidMap_orig = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMap_ptr, false, true);
    try
    {
      // The id pair is wrapped with false as the second constructor argument and the owner pointer
      // as OdDbObject. Only the mapping is passed by ref.
      this.appendToOwner(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref sidMap_orig);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
    finally
    {
      // The handle is read after the override has run, so it reflects any new mapping the override
      // assigned to the ref parameter.
      IntPtr sidMap_new = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(sidMap_orig).Handle;
      // Example: if the override leaves the mapping alone, sidMap_new equals idMap_ptr and no
      // update is sent. If it assigns a different OdDbIdMapping, the handles differ and the new
      // pointer is passed to director_callUpdateFunction together with idMap_return.
      if(idMap_ptr != sidMap_new)
      {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_return, sidMap_new);
      }
      // director_freeData sits in the finally block, so the packed data is released on both normal
      // and exceptional exits. Moving it into the try would skip it whenever the override throws.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// The object-reactor callbacks here and below (copied, both erased forms, goodbye,
  /// openedForModify, modified, subObjModified, modifyUndone, modifiedXData, unappended,
  /// reappended, modifiedGraphics) wrap each object pointer as OdDbObject. They report exceptions
  /// like copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      this.copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  /// <summary>
  /// Two-argument erased adapter for slot 37; the erasing flag is passed through unchanged. The
  /// one-argument form is handled by the next adapter.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      this.erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      this.erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      this.goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      this.openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      this.modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  /// <summary>
  /// Both the object and the modified sub-object are wrapped as OdDbObject, in that order.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      this.subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      this.modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      this.modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      this.unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      this.reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  /// <summary>
  /// Unlike its neighbouring reactor callbacks, this one receives an object id rather than an
  /// object pointer. It wraps the id with false as the second constructor argument.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      this.objectClosed(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      this.modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  /// <summary>
  /// The source is wrapped as a generic OdRxObject, as in copyFrom, and exceptions are reported and
  /// swallowed.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      this.copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  /// <summary>
  /// Adapter for slot 50, whose managed overload has an out MaintReleaseVer parameter. The version
  /// enum the override returns goes back to the native caller as an int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
      var __swigret = this.getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
      return (int)__swigret;
  }

  /// <summary>
  /// One-argument getObjectSaveVersion for slot 51. The filer is wrapped as OdDbFiler and the
  /// version comes back as an int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
      var __swigret = this.getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
      return (int)__swigret;
  }

  /// <summary>
  /// The int version is cast to DwgVersion and the replacement id is wrapped before the override is
  /// called. The object it returns goes back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
      var __swigret = this.decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData);
      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(__swigret).Handle;
  }

  /// <summary>
  /// Adds the save format, cast to OdDb_SaveType, in front of the same arguments the slot 52
  /// adapter passes.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
      var __swigret = this.decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData);
      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(__swigret).Handle;
  }

  /// <summary>
  /// Format and version are cast from int to their enums, and a zero audit pointer becomes null, as
  /// in audit.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      this.composeForLoad((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo != IntPtr.Zero) ? new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false) : null);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  /// <summary>
  /// Returns the raw handle of whatever drawable the override provides. There is no exception
  /// handling.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Uses the Func wrapper described at id. The object id returned by the override is converted to
  /// its raw handle, and exceptions are reported and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
      Func<IntPtr> __swigopimpl = () => {
        try 
        {
          var __swigret = this.setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false));
          return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(__swigret).Handle;
        }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); throw; }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); throw; }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); throw; }
        catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); throw; }
      }; return __swigopimpl(); }

  /// <summary>
  /// The id overload of removeField returns the override's result as an int. Its id is wrapped with
  /// true as the second constructor argument, as in setOwnerId.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
      var __swigret = this.removeField(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
      return (int)__swigret;
  }

  /// <summary>
  /// The name overload of removeField returns an object id handle and uses the report-then-rethrow
  /// wrapper, unlike the id overload above.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
      Func<IntPtr> __swigopimpl = () => {
        try 
        {
          var __swigret = this.removeField(fieldName);
          return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(__swigret).Handle;
        }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); throw; }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); throw; }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); throw; }
        catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); throw; }
      }; return __swigopimpl(); }

  /// <summary>
  /// Passes the class pointer in as OdRxClass and returns the class descriptor the override chooses
  /// as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
      var __swigret = this.saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false));
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(__swigret).Handle;
  }

  /// <summary>
  /// The pointer goes to the override unconverted, matching the IntPtr entry in swigMethodTypes60.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
      var __swigret = this.subGetClassID(pClsid);
      return (int)__swigret;
  }

  /// <summary>
  /// The new name arrives as a managed string, and the override's result code goes back as an int.
  /// </summary>
  private int SwigDirectorMethodsetName([MarshalAs(UnmanagedType.LPWStr)] string newName) {
      var __swigret = this.setName(newName);
      return (int)__swigret;
  }

  /// <summary>
  /// This adapter and the associative-parameter adapters after it return the override's result cast
  /// to int with no exception handling, so an exception from the override leaves the callback
  /// unchanged.
  /// </summary>
  private int SwigDirectorMethodmakeParamEmpty(bool alsoEraseOwnedObjects) {
      var __swigret = this.makeParamEmpty(alsoEraseOwnedObjects);
      return (int)__swigret;
  }

  private int SwigDirectorMethodmakeParamConstant() {
      var __swigret = this.makeParamConstant();
      return (int)__swigret;
  }

  /// <summary>
  /// The matrix pointer is wrapped as OdGeMatrix3d, with false as the second constructor argument,
  /// before the override sees it.
  /// </summary>
  private int SwigDirectorMethodtransformConstantGeometry(IntPtr transform) {
      var __swigret = this.transformConstantGeometry(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(transform, false));
      return (int)__swigret;
  }

  private int SwigDirectorMethoddetachDependencies() {
      var __swigret = this.detachDependencies();
      return (int)__swigret;
  }

  /// <summary>
  /// The alsoCheckDependencies flag is passed through, and the status the override computes goes
  /// back as an int.
  /// </summary>
  private int SwigDirectorMethodstatus(bool alsoCheckDependencies) {
      var __swigret = this.status(alsoCheckDependencies);
      return (int)__swigret;
  }

  /// <summary>
  /// Each setStatus adapter casts the incoming int to OdDbAssocStatus, so a value outside the named
  /// statuses still reaches the override unchanged.
  /// </summary>
  private int SwigDirectorMethodsetStatus__SWIG_0(int newStatus, bool notifyParentAction, bool setInOwnedParams) {
      var __swigret = this.setStatus((OdDbAssocStatus)newStatus, notifyParentAction, setInOwnedParams);
      return (int)__swigret;
  }

  private int SwigDirectorMethodsetStatus__SWIG_1(int newStatus, bool notifyParentAction) {
      var __swigret = this.setStatus((OdDbAssocStatus)newStatus, notifyParentAction);
      return (int)__swigret;
  }

  private int SwigDirectorMethodsetStatus__SWIG_2(int newStatus) {
      var __swigret = this.setStatus((OdDbAssocStatus)newStatus);
      return (int)__swigret;
  }

  /// <summary>
  /// The override receives parentActionHandling as its out argument. Exceptions are reported and
  /// the adapter returns without rethrowing.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeData(OdDbAssocStatus parentActionHandling) {
    try {
      this.auditAssociativeData(out parentActionHandling);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  /// <summary>
  /// Both array pointers are wrapped with false as the second constructor argument, and the
  /// override receives the wrappers directly.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
    try {
      this.collectPersSubentNamingDataOverride(new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  /// <summary>
  /// A zero cloner pointer becomes a null argument, the same guard used in audit and
  /// composeForLoad.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr pCloner) {
    try {
      this.clonePersSubentNamingDataOverride((pCloner != IntPtr.Zero) ? new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(pCloner, false) : null);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { DbConstraints_Globals.throw_native_OdError(__ex); }
    catch(System.Exception __ex) { DbConstraints_Globals.throw_native_exception_string(__ex.ToString()); }
  }

  /// <summary>
  /// Returns the override's string array as a raw handle. The id is wrapped with true as the second
  /// constructor argument, and the int filer version is cast to DwgVersion.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr paramIDToCompare, int filerVersion) {
      var __swigret = this.compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(paramIDToCompare,true), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion);
      return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(__swigret).Handle;
  }

  /// <summary>
  /// One-argument form for slot 74, otherwise the same as the slot 73 adapter.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr paramIDToCompare) {
      var __swigret = this.compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(paramIDToCompare,true));
      return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(__swigret).Handle;
  }

}
}
