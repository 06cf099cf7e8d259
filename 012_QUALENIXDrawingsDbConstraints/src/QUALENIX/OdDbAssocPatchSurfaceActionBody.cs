/*
 * Wraps a native associative patch-surface action body for .NET and lets managed subclasses
 * override its virtual methods. Managed calls go out through P/Invoke entry points on
 * DbConstraints_GlobalsPINVOKE, most of them followed by a check that rethrows any native error
 * recorded during the call. Calls come back the other way through the public constructors, which
 * call SwigDirectorConnect. It uses reflection to find the virtual methods the runtime type
 * overrides, builds a delegate for each into a private SwigDirectorMethod wrapper, and hands all
 * 84 slots to the native object in one call. Those wrappers turn raw pointers into managed wrapper
 * objects, run the override, turn the result back into a pointer or int, and, in every
 * void-returning one, pass managed exceptions to native error helpers. Dispose deletes the native
 * object only while this wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX {
namespace Drawings {
namespace DbConstraints {

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Drawings.TD_3DSolidHistory;

/// <summary>
/// Holds two views of one native object. The base class receives the pointer converted by the
/// SWIGUpcast entry point, while swigCPtr keeps the pointer exactly as passed in, and the entry
/// points that act on this instance (isA, queryX, delete, director_connect) are called with
/// swigCPtr.
/// </summary>
public class OdDbAssocPatchSurfaceActionBody : OdDbAssocPathBasedSurfaceActionBody {
  /// <summary>
  /// Native pointer used by this class's own entry points. A HandleRef tied to this object keeps
  /// the wrapper from being garbage collected while a P/Invoke call that takes it is still running.
  /// Dispose resets it to IntPtr.Zero, and getCPtr hands it out unchanged.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Slots 0 to 83, one per overridable native virtual method. SwigDirectorConnect fills a slot
  /// only when the runtime type overrides the matching method and leaves it null otherwise. They
  /// live in fields because native code keeps function pointers made from them, and a delegate
  /// referenced only from unmanaged code can be garbage collected, after which a callback through
  /// it would fail. Slot N pairs with swigMethodTypesN, delegate type
  /// SwigDelegateOdDbAssocPatchSurfaceActionBody_N and the Nth delegate argument of
  /// director_connect, so all four must move together when a slot is added or changed.
  /// </summary>
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_0 swigDelegate0;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_1 swigDelegate1;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_2 swigDelegate2;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_3 swigDelegate3;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_4 swigDelegate4;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_5 swigDelegate5;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_6 swigDelegate6;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_7 swigDelegate7;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_8 swigDelegate8;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_9 swigDelegate9;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_10 swigDelegate10;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_11 swigDelegate11;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_12 swigDelegate12;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_13 swigDelegate13;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_14 swigDelegate14;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_15 swigDelegate15;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_16 swigDelegate16;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_17 swigDelegate17;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_18 swigDelegate18;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_19 swigDelegate19;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_20 swigDelegate20;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_21 swigDelegate21;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_22 swigDelegate22;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_23 swigDelegate23;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_24 swigDelegate24;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_25 swigDelegate25;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_26 swigDelegate26;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_27 swigDelegate27;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_28 swigDelegate28;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_29 swigDelegate29;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_30 swigDelegate30;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_31 swigDelegate31;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_32 swigDelegate32;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_33 swigDelegate33;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_34 swigDelegate34;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_35 swigDelegate35;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_36 swigDelegate36;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_37 swigDelegate37;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_38 swigDelegate38;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_39 swigDelegate39;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_40 swigDelegate40;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_41 swigDelegate41;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_42 swigDelegate42;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_43 swigDelegate43;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_44 swigDelegate44;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_45 swigDelegate45;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_46 swigDelegate46;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_47 swigDelegate47;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_48 swigDelegate48;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_49 swigDelegate49;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_50 swigDelegate50;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_51 swigDelegate51;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_52 swigDelegate52;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_53 swigDelegate53;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_54 swigDelegate54;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_55 swigDelegate55;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_56 swigDelegate56;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_57 swigDelegate57;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_58 swigDelegate58;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_59 swigDelegate59;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_60 swigDelegate60;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_61 swigDelegate61;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_62 swigDelegate62;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_63 swigDelegate63;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_64 swigDelegate64;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_65 swigDelegate65;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_66 swigDelegate66;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_67 swigDelegate67;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_68 swigDelegate68;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_69 swigDelegate69;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_70 swigDelegate70;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_71 swigDelegate71;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_72 swigDelegate72;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_73 swigDelegate73;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_74 swigDelegate74;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_75 swigDelegate75;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_76 swigDelegate76;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_77 swigDelegate77;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_78 swigDelegate78;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_79 swigDelegate79;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_80 swigDelegate80;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_81 swigDelegate81;
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_82 swigDelegate82;
  /// <summary>
  /// Last slot; director_connect takes exactly 84 delegates, indices 0 through 83, and this field
  /// is the final argument.
  /// </summary>
  private SwigDelegateOdDbAssocPatchSurfaceActionBody_83 swigDelegate83;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without creating a native object and without wiring
  /// callbacks, since SwigDirectorConnect is called only from the public constructors. cMemoryOwn
  /// says whether this wrapper deletes the native object on Dispose; the base receives the same
  /// flag with the upcast pointer, and Dispose here clears the shared swigCMemOwn flag before
  /// deleting.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbAssocPatchSurfaceActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocPatchSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stored after the base constructor has run, so the base already holds the upcast pointer when
    // this field receives the pointer as passed.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw pointer for passing an instance to native entry points. A null argument yields
  /// a HandleRef over IntPtr.Zero instead of throwing, so callers can pass null without a check;
  /// after Dispose the returned handle is also IntPtr.Zero because swigCPtr has been reset.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocPatchSurfaceActionBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing the same wrapper at once cannot both reach the
  /// native delete. The delete happens only when the handle is non-zero and swigCMemOwn is set; for
  /// a wrapper built with cMemoryOwn false, the handle is just dropped and the native object is
  /// left alone. base.Dispose runs in every case, including a repeated call when the handle is
  /// already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is given up before the delete call, so once the native object is gone the
          // flag shared with the base no longer claims it.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocPatchSurfaceActionBody(swigCPtr);
        }
        // Zeroing the handle makes later getCPtr calls return IntPtr.Zero and makes a repeated
        // Dispose skip this whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts any OdRxObject wrapper to this type through the native cast entry point, passing the
  /// source's raw pointer from OdRxObject.getCPtr; a null pObj therefore reaches native code as
  /// IntPtr.Zero. The returned pointer is wrapped by Helpers.GetRXObject with the flags true, true,
  /// the same pair createObject uses, whereas desc, isA and queryX pass false, true.
  /// </summary>
  public static OdDbAssocPatchSurfaceActionBody cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    {
      // The pending-exception check must come straight after the native call and before the result
      // is returned: an error raised on the native side during the call is stored as pending, and
      // this statement rethrows it as a managed exception. The other entry points below, apart
      // from delete and director_connect, repeat this check.
      OdDbAssocPatchSurfaceActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocPatchSurfaceActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocPatchSurfaceActionBody_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Returns the native class descriptor through a static entry point that takes no object, so it
  /// can be called without an instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocPatchSurfaceActionBody_desc(), false, true); if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Chooses between two native entry points. When the runtime type overrides isA, the SwigExplicit
  /// variant runs the native class's own implementation; the plain virtual entry would dispatch
  /// back through the director into the managed override, so a subclass calling base.isA() would
  /// loop. Without an override, the plain virtual call is used. Example: for a class Foo that
  /// overrides isA, SwigDerivedClassHasMethod("isA", swigMethodTypes1) is true, so base.isA()
  /// called from Foo ends in the explicit entry point.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(  SwigDerivedClassHasMethod("isA", swigMethodTypes1)   ? DbConstraints_GlobalsPINVOKE.OdDbAssocPatchSurfaceActionBody_isASwigExplicitOdDbAssocPatchSurfaceActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocPatchSurfaceActionBody_isA(swigCPtr), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Makes the same choice as isA, keyed on queryX with one OdRxClass parameter. protocolClass goes
  /// through OdRxClass.getCPtr before the call. The reflection lookup in SwigDerivedClassHasMethod
  /// runs on every call here, not once per instance.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(  SwigDerivedClassHasMethod("queryX", swigMethodTypes0)   ? DbConstraints_GlobalsPINVOKE.OdDbAssocPatchSurfaceActionBody_queryXSwigExplicitOdDbAssocPatchSurfaceActionBody(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPatchSurfaceActionBody_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Creates a native object through the native factory and wraps it with GetRXObject. This method
  /// itself does not call SwigDirectorConnect, unlike the public constructors.
  /// </summary>
  public static OdDbAssocPatchSurfaceActionBody createObject() {
    {
      OdDbAssocPatchSurfaceActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocPatchSurfaceActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocPatchSurfaceActionBody_createObject(), true, true); if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Creates a native object through the constructor overload that takes createImpObj, and this
  /// wrapper owns it (cMemoryOwn true). The steps after the chained constructor run in a fixed
  /// order: a native construction error is rethrown first, before anything is wired; then
  /// SwigDirectorConnect registers delegates for overridden methods; then
  /// DelegateHolder.OnHoldSwigDirectorDelegates receives this instance; last, the memory manager's
  /// current transaction is fetched.
  /// </summary>
  public OdDbAssocPatchSurfaceActionBody(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocPatchSurfaceActionBody__SWIG_0(createImpObj), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow the chained constructor, since it reads swigCPtr. Running it from the
    // constructor still sees overrides, because GetType() already reports the most derived type
    // while a base constructor executes.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDbAssocPatchSurfaceActionBody>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }
  /// <summary>
  /// Follows the same sequence as the createImpObj constructor but uses the native overload without
  /// arguments. The chained this(...) call has already stored swigCPtr when SwigDirectorConnect
  /// passes it to director_connect.
  /// </summary>
  public OdDbAssocPatchSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocPatchSurfaceActionBody__SWIG_1(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDbAssocPatchSurfaceActionBody>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Asks the native side for the class name of the object at ptr. Declared static and new, it
  /// hides the base's method of the same name instead of overriding it, so which one runs depends
  /// on the type named at the call site.
  /// </summary>
  protected static new string getRealClassName(System.IntPtr ptr) {
    {
      string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocPatchSurfaceActionBody_getRealClassName(ptr); if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Builds a delegate for each overridable method the runtime type overrides, then registers all
  /// 84 slots with the native object in one director_connect call. Each check passes a name and a
  /// fixed parameter type list, so overloads sharing a name are told apart only by their
  /// swigMethodTypes array. A method that is not overridden leaves its slot null. Example: a
  /// subclass that overrides only evaluateOverride gets swigDelegate60 set and the other 83 slots
  /// null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) {
      swigDelegate0 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_0(SwigDirectorMethodqueryX);
    }
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) {
      swigDelegate1 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_1(SwigDirectorMethodisA);
    }
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) {
      swigDelegate2 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_2(SwigDirectorMethodcopyFrom);
    }
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) {
      swigDelegate3 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_3(SwigDirectorMethoddrawableType);
    }
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) {
      swigDelegate4 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_4(SwigDirectorMethodisPersistent);
    }
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) {
      swigDelegate5 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_5(SwigDirectorMethodid);
    }
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) {
      swigDelegate6 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_6(SwigDirectorMethodsetGsNode);
    }
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) {
      swigDelegate7 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_7(SwigDirectorMethodgsNode);
    }
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8)) {
      swigDelegate8 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    }
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9)) {
      swigDelegate9 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
    }
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10)) {
      swigDelegate10 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_10(SwigDirectorMethodsetOwnerId);
    }
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11)) {
      swigDelegate11 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_11(SwigDirectorMethodsubOpen);
    }
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12)) {
      swigDelegate12 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_12(SwigDirectorMethodsubClose);
    }
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13)) {
      swigDelegate13 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_13(SwigDirectorMethodsubErase);
    }
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14)) {
      swigDelegate14 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_14(SwigDirectorMethodsubHandOverTo);
    }
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15)) {
      // Three subSwapIdWith overloads take slots 15, 16 and 17: both flags, only swapXdata, and
      // only the id. A subclass may override any subset, and each is checked and wired on its own.
      swigDelegate15 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    }
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16)) {
      swigDelegate16 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    }
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17)) {
      swigDelegate17 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    }
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18)) {
      swigDelegate18 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_18(SwigDirectorMethodaudit);
    }
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19)) {
      swigDelegate19 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_19(SwigDirectorMethoddxfIn);
    }
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20)) {
      swigDelegate20 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_20(SwigDirectorMethoddxfOut);
    }
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21)) {
      swigDelegate21 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_21(SwigDirectorMethoddwgInFields);
    }
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) {
      swigDelegate22 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_22(SwigDirectorMethoddwgOutFields);
    }
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23)) {
      swigDelegate23 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_23(SwigDirectorMethoddxfInFields);
    }
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) {
      swigDelegate24 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_24(SwigDirectorMethoddxfOutFields);
    }
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25)) {
      swigDelegate25 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_25(SwigDirectorMethoddxfInFields_R12);
    }
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26)) {
      swigDelegate26 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_26(SwigDirectorMethoddxfOutFields_R12);
    }
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27)) {
      swigDelegate27 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_27(SwigDirectorMethodmergeStyle);
    }
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28)) {
      swigDelegate28 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_28(SwigDirectorMethodxData);
    }
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29)) {
      swigDelegate29 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_29(SwigDirectorMethodsetXData);
    }
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30)) {
      swigDelegate30 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_30(SwigDirectorMethodapplyPartialUndo);
    }
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31)) {
      swigDelegate31 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_31(SwigDirectorMethodaddPersistentReactor);
    }
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32)) {
      swigDelegate32 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_32(SwigDirectorMethodremovePersistentReactor);
    }
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33)) {
      swigDelegate33 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_33(SwigDirectorMethodrecvPropagateModify);
    }
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34)) {
      swigDelegate34 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_34(SwigDirectorMethodxmitPropagateModify);
    }
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35)) {
      swigDelegate35 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_35(SwigDirectorMethodappendToOwner);
    }
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36)) {
      swigDelegate36 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_36(SwigDirectorMethodcopied);
    }
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37)) {
      // erased has two forms, with and without the erasing flag, in slots 37 and 38; overriding
      // one of them does not wire the other.
      swigDelegate37 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_37(SwigDirectorMethoderased__SWIG_0);
    }
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38)) {
      swigDelegate38 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_38(SwigDirectorMethoderased__SWIG_1);
    }
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39)) {
      swigDelegate39 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_39(SwigDirectorMethodgoodbye);
    }
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40)) {
      swigDelegate40 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_40(SwigDirectorMethodopenedForModify);
    }
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41)) {
      swigDelegate41 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_41(SwigDirectorMethodmodified);
    }
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42)) {
      swigDelegate42 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_42(SwigDirectorMethodsubObjModified);
    }
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43)) {
      swigDelegate43 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_43(SwigDirectorMethodmodifyUndone);
    }
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44)) {
      swigDelegate44 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_44(SwigDirectorMethodmodifiedXData);
    }
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45)) {
      swigDelegate45 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_45(SwigDirectorMethodunappended);
    }
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46)) {
      swigDelegate46 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_46(SwigDirectorMethodreappended);
    }
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47)) {
      swigDelegate47 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_47(SwigDirectorMethodobjectClosed);
    }
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48)) {
      swigDelegate48 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_48(SwigDirectorMethodmodifiedGraphics);
    }
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49)) {
      swigDelegate49 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_49(SwigDirectorMethodcopyMeFrom);
    }
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50)) {
      // The first getObjectSaveVersion form has a by-reference MaintReleaseVer parameter, which is
      // why swigMethodTypes50 uses MakeByRefType; an override is found only if its signature
      // matches that list exactly.
      swigDelegate50 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    }
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51)) {
      swigDelegate51 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    }
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52)) {
      // The two decomposeForSave forms differ by a leading OdDb_SaveType; both end in a
      // by-reference bool, again matched through MakeByRefType.
      swigDelegate52 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    }
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53)) {
      swigDelegate53 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    }
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54)) {
      swigDelegate54 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_54(SwigDirectorMethoddrawable);
    }
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes55)) {
      swigDelegate55 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_55(SwigDirectorMethodsetField);
    }
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56)) {
      // removeField is looked up once with an OdDbObjectId and once with a string, filling slots
      // 56 and 57 independently.
      swigDelegate56 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
    }
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57)) {
      swigDelegate57 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
    }
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58)) {
      swigDelegate58 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_58(SwigDirectorMethodsaveAsClass);
    }
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59)) {
      swigDelegate59 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_59(SwigDirectorMethodsubGetClassID);
    }
    // From slot 60 onward the parameter lists involve OdDbAssocDependency, OdDbIdMapping,
    // OdDbAssocAction and similar types, and several of them end in a by-reference bool or enum.
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60)) {
      swigDelegate60 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_60(SwigDirectorMethodevaluateOverride);
    }
    if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61)) {
      swigDelegate61 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
    }
    if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62)) {
      swigDelegate62 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
    }
    if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63)) {
      swigDelegate63 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
    }
    if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64)) {
      swigDelegate64 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
    }
    if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65)) {
      swigDelegate65 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
    }
    if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66)) {
      swigDelegate66 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
    }
    if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67)) {
      swigDelegate67 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
    }
    if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68)) {
      swigDelegate68 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
    }
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69)) {
      swigDelegate69 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
    }
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70)) {
      swigDelegate70 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    }
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71)) {
      swigDelegate71 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
    }
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72)) {
      swigDelegate72 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
    }
    if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73)) {
      swigDelegate73 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
    }
    if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74)) {
      swigDelegate74 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_74(SwigDirectorMethodisEqualToOverride);
    }
    if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75)) {
      swigDelegate75 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
    }
    if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76)) {
      swigDelegate76 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
    }
    if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77)) {
      swigDelegate77 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_77(SwigDirectorMethodtransformActionByOverride);
    }
    if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78)) {
      swigDelegate78 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_78(SwigDirectorMethoddragStatusOverride);
    }
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79)) {
      // compareWith is matched with and without a DwgVersion argument; both forms return a string
      // array pointer to native code.
      swigDelegate79 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
    }
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80)) {
      swigDelegate80 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
    }
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81)) {
      swigDelegate81 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
    }
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82)) {
      swigDelegate82 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    }
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83)) {
      swigDelegate83 = new SwigDelegateOdDbAssocPatchSurfaceActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
    }
    // The delegates are passed positionally, so argument N must be swigDelegateN. The native side
    // receives every slot, null ones included, and this call is made once per instance from the
    // constructor.
    DbConstraints_GlobalsPINVOKE.OdDbAssocPatchSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
  }

  /// <summary>
  /// Looks up methodName on the runtime type with exactly the given parameter types, searching
  /// public and non-public instance methods, and reports whether the method found is declared in a
  /// class below OdDbAssocPatchSurfaceActionBody. For a plain OdDbAssocPatchSurfaceActionBody the
  /// declaring type is this class or one of its bases, and IsSubclassOf is false for both, so the
  /// answer is false. Example: class Foo deriving from this class and overriding
  /// dxfOutFields(OdDbDxfFiler) makes GetMethod return Foo.dxfOutFields, whose DeclaringType Foo is
  /// a subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // A method overridden in Foo but not in Bar, which derives from Foo, still reports
    // DeclaringType Foo for a Bar instance; Foo is below this class, so the override counts for
    // Bar as well.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocPatchSurfaceActionBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code when the native queryX is dispatched to the managed side. The protocol
  /// class pointer is wrapped with GetRXObject using false, false, the overriding queryX runs, and
  /// the raw pointer of whatever it returns is handed back.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the class descriptor the managed override reports, which is how
  /// native code sees the overridden isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Every void-returning callback shares this shape. The catch clauses are tried top to bottom:
  /// OdEdEmptyInput, OdEdOtherInput and OdError are passed as objects to throw_native_OdError,
  /// while any other managed exception is reduced to its ToString text for
  /// throw_native_exception_string. The final System.Exception clause means every exception from
  /// the override is caught here and handed to one of the two native helpers.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The call goes through the OdGiDrawable view of this object, and the enum it returns is cast to
  /// int because the delegate signature uses int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// The bool from the override is returned without conversion.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// A callback with a return value cannot fall off the end of a catch clause, so after handing the
  /// exception to the native helper each clause rethrows it with throw e; C# requires every path to
  /// return or throw. On success the raw handle of the OdDbStub wrapper is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()); return ret.Handle;
      }
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e;
    }
  }

  /// <summary>
  /// The node pointer is wrapped as OdGsCache with GetRXObject false, false before the override
  /// sees it.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the cache the override reports, converted with OdGsCache.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// vd is wrapped as OdGiViewportDraw; the uint flags from the override pass straight back without
  /// conversion.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's uint flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The owner id is built with new OdDbObjectId(ownerId, true), whereas the subSwapIdWith, reactor
  /// and objectClosed callbacks pass false. In this class's own (IntPtr, bool) constructor that
  /// flag is cMemoryOwn; removeField__SWIG_0 and both compareWith callbacks also pass true.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// mode arrives as an int and is cast to OdDb_OpenMode, and the result enum is cast back to int.
  /// The cast accepts any int, including values with no named member, since C# enum casts do not
  /// check the range.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
  }

  /// <summary>
  /// There are no arguments to convert; only the exception handling wraps the call.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// erasing passes through unchanged, and the override's result enum becomes the int the delegate
  /// returns.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// pNewObject is wrapped as OdDbObject before the override is called.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Each subSwapIdWith callback calls the managed method with the same number of arguments as its
  /// slot, so C# overload resolution picks the form whose override was found for that slot.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two-argument form: otherId is wrapped with flag false and swapXdata passed through.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One-argument form: only the wrapped otherId is passed.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pointer becomes null instead of an OdDbAuditInfo around IntPtr.Zero, so an override can
  /// test the argument for null. The wrapper is built with its constructor and flag false rather
  /// than through GetRXObject.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit(pAuditInfo == IntPtr.Zero ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's status enum as int. dxfIn, dwgInFields, dxfInFields and dxfInFields_R12
  /// follow this pattern without catch clauses, while their Out counterparts return void and carry
  /// them.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// pFiler is wrapped as OdDbDxfFiler; the DXF callbacks share that filer type, and the DWG ones
  /// use OdDbDwgFiler.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The DWG filer pointer is wrapped as OdDbDwgFiler and the override's status enum returned as
  /// int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Writing counterpart of dwgInFields, using the same OdDbDwgFiler wrapping inside the shared
  /// exception handling.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same conversion as dxfIn, bound to dxfInFields so each can be overridden alone.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Writing counterpart of dxfInFields with the same filer wrapping.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same conversion as dxfInFields, bound to the separately named dxfInFields_R12 in slot 25.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Writing counterpart of dxfInFields_R12, in slot 26.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments; the enum result is cast to int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName is marshaled from a native wide-character (UTF-16) string because of the LPWStr
  /// attribute, which delegate 28 also carries; the raw pointer of the OdResBuf the override
  /// returns is handed back.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string regappName) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// pRb is wrapped as OdResBuf with GetRXObject false, false.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two pointers are wrapped, the undo filer as OdDbDwgFiler and the class object as OdRxClass, in
  /// the order the override takes them.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// objId is wrapped as OdDbObjectId with flag false.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same id wrapping as addPersistentReactor, in slot 32.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// pSubObj is wrapped as OdDbObject before the override runs.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments; only the exception handling wraps the call.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// idMap is a packed value: director_UnpackData splits it into the real OdDbIdMapping pointer and
  /// a state pointer. The mapping is wrapped with GetRXObject false, true and passed by ref, so the
  /// override may replace it. The finally clause runs whether the override returns or throws: if
  /// the wrapper now refers to a different pointer, director_callUpdateFunction reports it through
  /// the state pointer, and director_freeData releases the packed data.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    System.IntPtr idMap_out;
    IntPtr swigStatePtr;
    // Must run before the try block, because both the wrapper built from idMap_out and the finally
    // clause depend on its outputs.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_out, out swigStatePtr);
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_outObj = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMap_out, false, true);
    try {
      appendToOwner(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref idMap_outObj);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    } finally {
      // Example: if the override leaves idMap untouched, getCPtr yields the same pointer as
      // idMap_out and no update is sent; if it assigns a different OdDbIdMapping, the two pointers
      // differ and the new one is passed to director_callUpdateFunction.
      System.IntPtr idMap_outPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_outObj).Handle;
      if (idMap_out != idMap_outPtr) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigStatePtr, idMap_outPtr);
      }
      // Runs after the update check and on every path, so the packed data from director_UnpackData
      // is released exactly once per call.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Both the original and the new object are wrapped as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The object is wrapped and the erasing flag passed through to the two-argument erased.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One-argument erased, in slot 38; only the object is wrapped.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// goodbye, openedForModify, modified, modifyUndone, modifiedXData, unappended, reappended and
  /// modifiedGraphics all use this form: one OdDbObject wrapped with GetRXObject false, false.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 40, in the one-object form.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 41, in the one-object form.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two objects are wrapped, the notifying object first and the sub-object second.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 43, in the one-object form.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 44, in the one-object form.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 45, in the one-object form.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 46, in the one-object form.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Receives an object id rather than an object pointer, wrapped as OdDbObjectId with flag false.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 48, in the one-object form.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// pSource is wrapped as a general OdRxObject, as in copyFrom, not as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// pFiler is wrapped as OdDbFiler, and the version enum from the override comes back as int. The
  /// override is called with pMaintVer as an out argument, matching the by-reference type in
  /// swigMethodTypes50.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// One-argument form; only the filer is wrapped.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver is cast from int to DwgVersion and replaceId wrapped as OdDbObjectId with flag false;
  /// exchangeXData is passed as an out argument, and the OdDbObject the override returns goes back
  /// as its raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Adds a leading format cast from int to OdDb_SaveType; the rest matches the form above.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the OdGiDrawable the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// fieldName arrives as a UTF-16 string, pField is wrapped as OdDbField, and the OdDbObjectId the
  /// override returns goes back as its raw handle. As in id, each catch clause ends with throw e so
  /// every path returns or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName, IntPtr pField) {
    try {
      {
        HandleRef ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false))); return ret.Handle;
      }
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e;
    }
  }

  /// <summary>
  /// The id is wrapped with flag true, and the override's status enum is returned as int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Name-based form: returns the raw handle of the OdDbObjectId the override reports, with the
  /// same catch-and-rethrow clauses as setField.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName) {
    try {
      {
        HandleRef ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName)); return ret.Handle;
      }
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e); throw e;
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e;
    }
  }

  /// <summary>
  /// pClass is wrapped as OdRxClass, and the class the override returns goes back as its raw
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// pClsid is passed to the override as a raw IntPtr with no wrapper, which is why
  /// swigMethodTypes59 lists typeof(IntPtr).
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Takes no arguments; the override's exceptions go to the native helpers like any other void
  /// callback.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride() {
    try {
      evaluateOverride();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// alsoEraseThem passes through unchanged, and the status enum is returned as int.
  /// </summary>
  private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
    return (int)removeAllDependenciesOverride(alsoEraseThem);
  }

  /// <summary>
  /// pDependency is wrapped as OdDbAssocDependency with GetRXObject false, false, and the
  /// override's status enum is returned as int. The bool parameter is given to the override as an
  /// out argument; swigMethodTypes62 lists it as a by-reference bool so the lookup matches that
  /// signature.
  /// </summary>
  private int SwigDirectorMethodisOwnedDependencyOverride(IntPtr pDependency, bool isOwnedDependency) {
    return (int)isOwnedDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
  }

  /// <summary>
  /// Same shape as isOwnedDependencyOverride, in slot 63.
  /// </summary>
  private int SwigDirectorMethodisExternalDependencyOverride(IntPtr pDependency, bool isExternalDependency) {
    return (int)isExternalDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
  }

  /// <summary>
  /// Same shape as isOwnedDependencyOverride, in slot 64.
  /// </summary>
  private int SwigDirectorMethodhasDependencyCachedValueOverride(IntPtr pDependency, bool hasDepCachedValue) {
    return (int)hasDependencyCachedValueOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
  }

  /// <summary>
  /// Same shape as isOwnedDependencyOverride, in slot 65.
  /// </summary>
  private int SwigDirectorMethodisRelevantDependencyChangeOverride(IntPtr pDependency, bool isRelevantDepChange) {
    return (int)isRelevantDependencyChangeOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
  }

  /// <summary>
  /// Two dependencies are wrapped in argument order before the out bool.
  /// </summary>
  private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing) {
    return (int)areDependenciesOnTheSameThingOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
  }

  /// <summary>
  /// Same two-dependency shape as the method above, in slot 67.
  /// </summary>
  private int SwigDirectorMethodareDependenciesEqualOverride(IntPtr pDependency1, IntPtr pDependency2, bool areEqual) {
    return (int)areDependenciesEqualOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areEqual);
  }

  /// <summary>
  /// Wraps a single dependency and returns the status enum as int.
  /// </summary>
  private int SwigDirectorMethodevaluateDependencyOverride(IntPtr pDependency) {
    return (int)evaluateDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false));
  }

  /// <summary>
  /// Three wraps: the dependency as OdDbAssocDependency, then the original and the new object as
  /// OdDbObject.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj) {
    return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pDbObj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObj, false, false));
  }

  /// <summary>
  /// Uses the same packed id-map handling as appendToOwner, but without catch clauses: the finally
  /// clause still runs when the override throws, so the update check and director_freeData happen
  /// either way, and the exception continues outward. additionalObjectsToClone is wrapped as
  /// OdDbObjectIdArray with flag false.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr idMap, IntPtr additionalObjectsToClone) {
    System.IntPtr idMap_out;
    IntPtr swigStatePtr;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_out, out swigStatePtr);
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_outObj = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMap_out, false, true);
    try {
      // The return statement evaluates the override first; the finally clause then runs before the
      // int leaves the method, so any replaced mapping is reported before native code receives the
      // result.
      return (int)addMoreObjectsToDeepCloneOverride(ref idMap_outObj, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
    } finally {
      System.IntPtr idMap_outPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_outObj).Handle;
      if (idMap_out != idMap_outPtr) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigStatePtr, idMap_outPtr);
      }
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Takes only the id map; otherwise it matches the deep-clone callback above.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(IntPtr idMap) {
    System.IntPtr idMap_out;
    IntPtr swigStatePtr;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_out, out swigStatePtr);
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_outObj = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMap_out, false, true);
    try {
      return (int)postProcessAfterDeepCloneOverride(ref idMap_outObj);
    } finally {
      System.IntPtr idMap_outPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_outObj).Handle;
      if (idMap_out != idMap_outPtr) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigStatePtr, idMap_outPtr);
      }
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Same handling as postProcessAfterDeepCloneOverride, bound to the cancel variant in slot 72.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(IntPtr idMap) {
    System.IntPtr idMap_out;
    IntPtr swigStatePtr;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_out, out swigStatePtr);
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_outObj = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMap_out, false, true);
    try {
      return (int)postProcessAfterDeepCloneCancelOverride(ref idMap_outObj);
    } finally {
      System.IntPtr idMap_outPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_outObj).Handle;
      if (idMap_out != idMap_outPtr) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigStatePtr, idMap_outPtr);
      }
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// previousStatus arrives as int and is cast to OdDbAssocStatus; the dependency is wrapped as
  /// OdDbAssocDependency.
  /// </summary>
  private int SwigDirectorMethodownedDependencyStatusChangedOverride(IntPtr pOwnedDependency, int previousStatus) {
    return (int)ownedDependencyStatusChangedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency, false, false), (OdDbAssocStatus)previousStatus);
  }

  /// <summary>
  /// pOtherAction is wrapped as OdDbAssocAction, the only callback here that receives another
  /// action.
  /// </summary>
  private int SwigDirectorMethodisEqualToOverride(IntPtr pOtherAction, bool isEqual) {
    return (int)isEqualToOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocAction>(pOtherAction, false, false), out isEqual);
  }

  /// <summary>
  /// The delegate carries OdDbAssocEvaluationPriority directly rather than as int; the override is
  /// called with priority as an out argument, and its status is returned as int.
  /// </summary>
  private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
    return (int)evaluationPriorityOverride(out priority);
  }

  /// <summary>
  /// A zero callback pointer becomes null, as in audit; otherwise it is wrapped as
  /// OdDbActionsToEvaluateCallback with flag false.
  /// </summary>
  private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(IntPtr pActionsToEvaluateCallback) {
    return (int)getDependentActionsToEvaluateOverride(pActionsToEvaluateCallback == IntPtr.Zero ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
  }

  /// <summary>
  /// arg0 is wrapped as an OdGeMatrix3d with flag false before the override receives it.
  /// </summary>
  private int SwigDirectorMethodtransformActionByOverride(IntPtr arg0) {
    return (int)transformActionByOverride(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(arg0, false));
  }

  /// <summary>
  /// status arrives as int and is cast to OdDb_DragStat; the result enum goes back as int.
  /// </summary>
  private int SwigDirectorMethoddragStatusOverride(int status) {
    return (int)dragStatusOverride((QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat)status);
  }

  /// <summary>
  /// bodyIDToCompare is wrapped with flag true and filerVersion cast to DwgVersion; the
  /// OdStringArray from the override is returned as its raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }

  /// <summary>
  /// Single-argument form of compareWith, with the same id wrapping and return conversion.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true))).Handle;
  }

  /// <summary>
  /// This void callback receives an enum directly. It is given to the override as an out argument,
  /// and exceptions go to the native helpers as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
    try {
      auditAssociativeDataOverride(out parentActionHandling);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both arrays are wrapped with flag false: step ids as OdDbPersStepIdArray and subentity ids as
  /// OdDbPersSubentIdArray.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
    try {
      collectPersSubentNamingDataOverride(new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pointer becomes null; otherwise it is wrapped as OdDbAssocPersSubentManagerCloner with
  /// flag false.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr apsmc) {
    try {
      clonePersSubentNamingDataOverride(apsmc == IntPtr.Zero ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native-facing signatures for the callbacks, one per slot. Object arguments travel as IntPtr,
  /// most enums as int, and strings with LPWStr marshaling. Each must match the SwigDirectorMethod
  /// bound to it in SwigDirectorConnect, or the delegate creation there does not compile.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocPatchSurfaceActionBody_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocPatchSurfaceActionBody_1();
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_3();
  public delegate bool SwigDelegateOdDbAssocPatchSurfaceActionBody_4();
  public delegate IntPtr SwigDelegateOdDbAssocPatchSurfaceActionBody_5();
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbAssocPatchSurfaceActionBody_7();
  public delegate uint SwigDelegateOdDbAssocPatchSurfaceActionBody_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbAssocPatchSurfaceActionBody_9();
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_11(int mode);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_12();
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_13(bool erasing);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_27();
  /// <summary>
  /// The LPWStr attribute on a delegate parameter governs how a string from a native caller is
  /// converted, which is why delegates 28, 55 and 57 carry it as well as their director methods.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocPatchSurfaceActionBody_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string regappName);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_31(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_32(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_34();
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_49(IntPtr pSource);
  /// <summary>
  /// Delegate 50 takes MaintReleaseVer itself, as delegates 75 and 81 take
  /// OdDbAssocEvaluationPriority and OdDbAssocStatus, rather than an int.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbAssocPatchSurfaceActionBody_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocPatchSurfaceActionBody_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocPatchSurfaceActionBody_54();
  public delegate IntPtr SwigDelegateOdDbAssocPatchSurfaceActionBody_55([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_56(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbAssocPatchSurfaceActionBody_57([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName);
  public delegate IntPtr SwigDelegateOdDbAssocPatchSurfaceActionBody_58(IntPtr pClass);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_59(IntPtr pClsid);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_60();
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_61(bool alsoEraseThem);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_62(IntPtr pDependency, bool isOwnedDependency);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_63(IntPtr pDependency, bool isExternalDependency);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_64(IntPtr pDependency, bool hasDepCachedValue);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_65(IntPtr pDependency, bool isRelevantDepChange);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_66(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_67(IntPtr pDependency1, IntPtr pDependency2, bool areEqual);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_68(IntPtr pDependency);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_69(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_70(IntPtr idMap, IntPtr additionalObjectsToClone);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_71(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_72(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_73(IntPtr pOwnedDependency, int previousStatus);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_74(IntPtr pOtherAction, bool isEqual);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_75(OdDbAssocEvaluationPriority priority);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_76(IntPtr pActionsToEvaluateCallback);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_77(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocPatchSurfaceActionBody_78(int status);
  public delegate IntPtr SwigDelegateOdDbAssocPatchSurfaceActionBody_79(IntPtr bodyIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbAssocPatchSurfaceActionBody_80(IntPtr bodyIDToCompare);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_81(OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_82(IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbAssocPatchSurfaceActionBody_83(IntPtr apsmc);

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod; list N describes the managed overload
  /// wired into slot N. They are static, so they are built once and shared by every instance.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only a method with no parameters, here isA.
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
  /// MakeByRefType marks a ref or out parameter. GetMethod treats OdDbIdMapping and its
  /// by-reference form as different types, so without it an appendToOwner override taking ref idMap
  /// would not be matched.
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
  private static System.Type[] swigMethodTypes50 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static System.Type[] swigMethodTypes51 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler) };
  private static System.Type[] swigMethodTypes52 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes53 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes54 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes55 = new System.Type[] { typeof(string), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField) };
  private static System.Type[] swigMethodTypes56 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static System.Type[] swigMethodTypes57 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes58 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Lists the raw IntPtr that subGetClassID takes, matching the director wrapper that passes
  /// pClsid without a wrapper.
  /// </summary>
  private static System.Type[] swigMethodTypes59 = new System.Type[] { typeof(IntPtr) };
  private static System.Type[] swigMethodTypes60 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes61 = new System.Type[] { typeof(bool) };
  /// <summary>
  /// Lists 62 to 67 end in a by-reference bool to match the out bool parameters those overrides are
  /// called with.
  /// </summary>
  private static System.Type[] swigMethodTypes62 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes63 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes64 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes65 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes66 = new System.Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes67 = new System.Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes68 = new System.Type[] { typeof(OdDbAssocDependency) };
  private static System.Type[] swigMethodTypes69 = new System.Type[] { typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// Lists 70 to 72 start with a by-reference OdDbIdMapping, matching the ref argument the
  /// deep-clone callbacks pass.
  /// </summary>
  private static System.Type[] swigMethodTypes70 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
  private static System.Type[] swigMethodTypes71 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static System.Type[] swigMethodTypes72 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static System.Type[] swigMethodTypes73 = new System.Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocStatus) };
  private static System.Type[] swigMethodTypes74 = new System.Type[] { typeof(OdDbAssocAction), typeof(bool).MakeByRefType() };
  /// <summary>
  /// By-reference priority, matching the out argument in the evaluationPriorityOverride callback.
  /// </summary>
  private static System.Type[] swigMethodTypes75 = new System.Type[] { typeof(OdDbAssocEvaluationPriority).MakeByRefType() };
  private static System.Type[] swigMethodTypes76 = new System.Type[] { typeof(OdDbActionsToEvaluateCallback) };
  private static System.Type[] swigMethodTypes77 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
  private static System.Type[] swigMethodTypes78 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat) };
  private static System.Type[] swigMethodTypes79 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static System.Type[] swigMethodTypes80 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  /// <summary>
  /// By-reference OdDbAssocStatus, matching the out argument in the auditAssociativeDataOverride
  /// callback.
  /// </summary>
  private static System.Type[] swigMethodTypes81 = new System.Type[] { typeof(OdDbAssocStatus).MakeByRefType() };
  private static System.Type[] swigMethodTypes82 = new System.Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
  /// <summary>
  /// List 83, the last, pairs with swigDelegate83 and the cloner callback.
  /// </summary>
  private static System.Type[] swigMethodTypes83 = new System.Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
}

}
}
}
