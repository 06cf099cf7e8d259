/*
 * Wraps a native smart-center action body object for managed code and lets managed subclasses
 * override its virtual methods so that native callers reach those overrides. Each instance keeps
 * its native pointer in swigCPtr, and the static and instance methods call out through
 * DbConstraints_GlobalsPINVOKE, then throw any error left pending by that call. The public default
 * constructor creates a native object, and SwigDirectorConnect then uses reflection to find which
 * of the 84 overridable signatures a subclass overrides. It wraps only those in delegates and
 * hands all 84 slots, with unset ones null, to the native side. When native code calls back, a
 * SwigDirectorMethod routine turns raw pointers into managed wrappers, calls the virtual method,
 * and turns the result back into a raw value.
 */
namespace QUALENIX.Drawings.DbConstraints {
    using QUALENIX.Kernel.TD_RootIntegrated;
    using QUALENIX.Drawings.TD_DbCoreIntegrated;
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using QUALENIX.Drawings.TD_3DSolidHistory;

    /// <summary>
    /// Subclass this type and override any method named in SwigDirectorConnect to have native code
    /// call the override. The callbacks are connected only by the public default constructor; the
    /// (IntPtr, bool) constructor on its own does not call SwigDirectorConnect. A wrapper built
    /// that way therefore passes no delegates to the native side.
    /// </summary>
    public class OdDbSmartCenterActionBodyBase : OdDbAssocActionBody {
      /// <summary>
      /// Native pointer for this class's own view of the object, kept exactly as received rather
      /// than the upcast value given to the base class, and set to zero in Dispose. Wrapping it in
      /// a HandleRef with this as the wrapper keeps the managed object reachable while a native
      /// call that received the handle is still running.
      /// </summary>
      private System.Runtime.InteropServices.HandleRef swigCPtr;
      
      /// <summary>
      /// There is one field per overridable signature, numbered like the swigMethodTypes arrays and
      /// the delegate types at the end of the class. A field stays null unless a subclass overrides
      /// the matching method. Keeping the delegates in fields holds a reference to them for the
      /// object's lifetime, because native code only holds function pointers to them, and a
      /// delegate reclaimed by the garbage collector would leave those pointers dangling.
      /// </summary>
      private SwigDelegateOdDbSmartCenterActionBodyBase_0 swigDelegate0;
      private SwigDelegateOdDbSmartCenterActionBodyBase_1 swigDelegate1;
      private SwigDelegateOdDbSmartCenterActionBodyBase_2 swigDelegate2;
      private SwigDelegateOdDbSmartCenterActionBodyBase_3 swigDelegate3;
      private SwigDelegateOdDbSmartCenterActionBodyBase_4 swigDelegate4;
      private SwigDelegateOdDbSmartCenterActionBodyBase_5 swigDelegate5;
      private SwigDelegateOdDbSmartCenterActionBodyBase_6 swigDelegate6;
      private SwigDelegateOdDbSmartCenterActionBodyBase_7 swigDelegate7;
      private SwigDelegateOdDbSmartCenterActionBodyBase_8 swigDelegate8;
      private SwigDelegateOdDbSmartCenterActionBodyBase_9 swigDelegate9;
      private SwigDelegateOdDbSmartCenterActionBodyBase_10 swigDelegate10;
      private SwigDelegateOdDbSmartCenterActionBodyBase_11 swigDelegate11;
      private SwigDelegateOdDbSmartCenterActionBodyBase_12 swigDelegate12;
      private SwigDelegateOdDbSmartCenterActionBodyBase_13 swigDelegate13;
      private SwigDelegateOdDbSmartCenterActionBodyBase_14 swigDelegate14;
      private SwigDelegateOdDbSmartCenterActionBodyBase_15 swigDelegate15;
      private SwigDelegateOdDbSmartCenterActionBodyBase_16 swigDelegate16;
      private SwigDelegateOdDbSmartCenterActionBodyBase_17 swigDelegate17;
      private SwigDelegateOdDbSmartCenterActionBodyBase_18 swigDelegate18;
      private SwigDelegateOdDbSmartCenterActionBodyBase_19 swigDelegate19;
      private SwigDelegateOdDbSmartCenterActionBodyBase_20 swigDelegate20;
      private SwigDelegateOdDbSmartCenterActionBodyBase_21 swigDelegate21;
      private SwigDelegateOdDbSmartCenterActionBodyBase_22 swigDelegate22;
      private SwigDelegateOdDbSmartCenterActionBodyBase_23 swigDelegate23;
      private SwigDelegateOdDbSmartCenterActionBodyBase_24 swigDelegate24;
      private SwigDelegateOdDbSmartCenterActionBodyBase_25 swigDelegate25;
      private SwigDelegateOdDbSmartCenterActionBodyBase_26 swigDelegate26;
      private SwigDelegateOdDbSmartCenterActionBodyBase_27 swigDelegate27;
      private SwigDelegateOdDbSmartCenterActionBodyBase_28 swigDelegate28;
      private SwigDelegateOdDbSmartCenterActionBodyBase_29 swigDelegate29;
      private SwigDelegateOdDbSmartCenterActionBodyBase_30 swigDelegate30;
      private SwigDelegateOdDbSmartCenterActionBodyBase_31 swigDelegate31;
      private SwigDelegateOdDbSmartCenterActionBodyBase_32 swigDelegate32;
      private SwigDelegateOdDbSmartCenterActionBodyBase_33 swigDelegate33;
      private SwigDelegateOdDbSmartCenterActionBodyBase_34 swigDelegate34;
      private SwigDelegateOdDbSmartCenterActionBodyBase_35 swigDelegate35;
      private SwigDelegateOdDbSmartCenterActionBodyBase_36 swigDelegate36;
      private SwigDelegateOdDbSmartCenterActionBodyBase_37 swigDelegate37;
      private SwigDelegateOdDbSmartCenterActionBodyBase_38 swigDelegate38;
      private SwigDelegateOdDbSmartCenterActionBodyBase_39 swigDelegate39;
      private SwigDelegateOdDbSmartCenterActionBodyBase_40 swigDelegate40;
      private SwigDelegateOdDbSmartCenterActionBodyBase_41 swigDelegate41;
      private SwigDelegateOdDbSmartCenterActionBodyBase_42 swigDelegate42;
      private SwigDelegateOdDbSmartCenterActionBodyBase_43 swigDelegate43;
      private SwigDelegateOdDbSmartCenterActionBodyBase_44 swigDelegate44;
      private SwigDelegateOdDbSmartCenterActionBodyBase_45 swigDelegate45;
      private SwigDelegateOdDbSmartCenterActionBodyBase_46 swigDelegate46;
      private SwigDelegateOdDbSmartCenterActionBodyBase_47 swigDelegate47;
      private SwigDelegateOdDbSmartCenterActionBodyBase_48 swigDelegate48;
      private SwigDelegateOdDbSmartCenterActionBodyBase_49 swigDelegate49;
      private SwigDelegateOdDbSmartCenterActionBodyBase_50 swigDelegate50;
      private SwigDelegateOdDbSmartCenterActionBodyBase_51 swigDelegate51;
      private SwigDelegateOdDbSmartCenterActionBodyBase_52 swigDelegate52;
      private SwigDelegateOdDbSmartCenterActionBodyBase_53 swigDelegate53;
      private SwigDelegateOdDbSmartCenterActionBodyBase_54 swigDelegate54;
      private SwigDelegateOdDbSmartCenterActionBodyBase_55 swigDelegate55;
      private SwigDelegateOdDbSmartCenterActionBodyBase_56 swigDelegate56;
      private SwigDelegateOdDbSmartCenterActionBodyBase_57 swigDelegate57;
      private SwigDelegateOdDbSmartCenterActionBodyBase_58 swigDelegate58;
      private SwigDelegateOdDbSmartCenterActionBodyBase_59 swigDelegate59;
      private SwigDelegateOdDbSmartCenterActionBodyBase_60 swigDelegate60;
      private SwigDelegateOdDbSmartCenterActionBodyBase_61 swigDelegate61;
      private SwigDelegateOdDbSmartCenterActionBodyBase_62 swigDelegate62;
      private SwigDelegateOdDbSmartCenterActionBodyBase_63 swigDelegate63;
      private SwigDelegateOdDbSmartCenterActionBodyBase_64 swigDelegate64;
      private SwigDelegateOdDbSmartCenterActionBodyBase_65 swigDelegate65;
      private SwigDelegateOdDbSmartCenterActionBodyBase_66 swigDelegate66;
      private SwigDelegateOdDbSmartCenterActionBodyBase_67 swigDelegate67;
      private SwigDelegateOdDbSmartCenterActionBodyBase_68 swigDelegate68;
      private SwigDelegateOdDbSmartCenterActionBodyBase_69 swigDelegate69;
      private SwigDelegateOdDbSmartCenterActionBodyBase_70 swigDelegate70;
      private SwigDelegateOdDbSmartCenterActionBodyBase_71 swigDelegate71;
      private SwigDelegateOdDbSmartCenterActionBodyBase_72 swigDelegate72;
      private SwigDelegateOdDbSmartCenterActionBodyBase_73 swigDelegate73;
      private SwigDelegateOdDbSmartCenterActionBodyBase_74 swigDelegate74;
      private SwigDelegateOdDbSmartCenterActionBodyBase_75 swigDelegate75;
      private SwigDelegateOdDbSmartCenterActionBodyBase_76 swigDelegate76;
      private SwigDelegateOdDbSmartCenterActionBodyBase_77 swigDelegate77;
      private SwigDelegateOdDbSmartCenterActionBodyBase_78 swigDelegate78;
      private SwigDelegateOdDbSmartCenterActionBodyBase_79 swigDelegate79;
      private SwigDelegateOdDbSmartCenterActionBodyBase_80 swigDelegate80;
      private SwigDelegateOdDbSmartCenterActionBodyBase_81 swigDelegate81;
      private SwigDelegateOdDbSmartCenterActionBodyBase_82 swigDelegate82;
      private SwigDelegateOdDbSmartCenterActionBodyBase_83 swigDelegate83;

      private object locker = new object();

      /// <summary>
      /// Wraps an existing native pointer. cMemoryOwn tells Dispose whether this wrapper must
      /// delete the native object. The base class receives cPtr converted to its own type by the
      /// upcast call, while this class keeps cPtr unchanged, so the two stored pointers need not be
      /// equal. This constructor neither connects callbacks nor checks for a pending error.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public OdDbSmartCenterActionBodyBase(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBodyBase_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }
      
      /// <summary>
      /// Returns the handle to pass into native calls. A null wrapper maps to a zero pointer with
      /// no owning object, so native code receives a null pointer instead of the call failing with
      /// a null reference in managed code.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static HandleRef getCPtr(OdDbSmartCenterActionBodyBase obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Runs under lock(this) so that two threads disposing the same wrapper cannot both delete
      /// the native object. swigCMemOwn is cleared before the delete call, so a second or
      /// re-entrant Dispose finds nothing to delete, and the handle is then zeroed so the outer
      /// test fails on every later call. base.Dispose runs in each case, even when the handle was
      /// already zero, so the base class's own cleanup is not skipped.
      /// </summary>
      protected override void Dispose(bool disposing) {
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            // Only a wrapper that owns the native memory deletes it; a wrapper over a borrowed
            // pointer just forgets the pointer.
            if(swigCMemOwn) {
              swigCMemOwn = false;
              DbConstraints_GlobalsPINVOKE.delete_OdDbSmartCenterActionBodyBase(swigCPtr);
            }
            // Zeroing the handle also marks a non-owning wrapper as released, so getCPtr returns a
            // zero pointer for this object from then on.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          base.Dispose(disposing);
        }
      }
      /// <summary>
      /// Converts an OdRxObject to this type on the native side and wraps the result. It passes
      /// true as the second GetRXObject argument, as createObject does, where desc, isA and queryX
      /// pass false.
      /// </summary>
      public static OdDbSmartCenterActionBodyBase cast(OdRxObject pObj) {
        OdDbSmartCenterActionBodyBase ret =  Helpers.GetRXObject<OdDbSmartCenterActionBodyBase>(DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBodyBase_cast(OdRxObject.getCPtr(pObj)), true, true);
        // Picks up an error recorded during the native call and throws it here, so the result is
        // returned only when no error is pending. The same check follows the native calls in desc,
        // isA, queryX, createObject, getRealClassName and the default constructor.
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Gets the class descriptor of this type itself, not of an instance's runtime type. It needs
      /// no instance and no native pointer.
      /// </summary>
      public static OdRxClass desc() {
        OdRxClass ret =  Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBodyBase_desc(), false, true);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// When a subclass overrides isA, the explicit native variant is called so that a base.isA()
      /// call from that override reaches the native base implementation directly. The plain virtual
      /// native call would dispatch through the connected callback back into the managed override
      /// and recurse without end. For a plain instance of this class, SwigDerivedClassHasMethod
      /// returns false and the plain native call runs.
      /// </summary>
      public override OdRxClass isA() {
        OdRxClass ret =  Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBodyBase_isASwigExplicitOdDbSmartCenterActionBodyBase(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBodyBase_isA(swigCPtr), false, true);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Uses the same dispatch rule as isA, with swigMethodTypes0 deciding whether an override
      /// taking one OdRxClass exists. protocolClass goes to native code as its handle, and the
      /// object found is wrapped on the way back.
      /// </summary>
      public override OdRxObject queryX(OdRxClass protocolClass) {
        OdRxObject ret =  Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBodyBase_queryXSwigExplicitOdDbSmartCenterActionBodyBase(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBodyBase_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Creates a native object through the native factory and wraps it with ownership. This
      /// method does not call SwigDirectorConnect itself, and its declared result type is this base
      /// class rather than any subclass.
      /// </summary>
      public static OdDbSmartCenterActionBodyBase createObject() {
        OdDbSmartCenterActionBodyBase ret =  Helpers.GetRXObject<OdDbSmartCenterActionBodyBase>(DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBodyBase_createObject(), true, true);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The order of steps matters. The chained constructor first creates and owns the native
      /// object and stores swigCPtr, and the pending-error check runs before anything else uses
      /// that pointer. Only then does SwigDirectorConnect hand the callbacks to it.
      /// DelegateHolder.OnHoldSwigDirectorDelegates receives the object after the delegate fields
      /// have been filled, so it sees the final set.
      /// </summary>
      public OdDbSmartCenterActionBodyBase() : this(DbConstraints_GlobalsPINVOKE.new_OdDbSmartCenterActionBodyBase(), true) {
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        SwigDirectorConnect();
        DelegateHolder.OnHoldSwigDirectorDelegates(this);
        MemoryManager mgr = MemoryManager.GetMemoryManager();
        mgr.GetCurrentTransaction();
      }

      /// <summary>
      /// Asks the native side for the class name of the object at ptr. It is static and takes a raw
      /// pointer, so it can be called before any wrapper exists for that pointer.
      /// </summary>
      protected static string getRealClassName(IntPtr ptr) {
        string ret =  DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBodyBase_getRealClassName(ptr);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

  /// <summary>
  /// Builds a delegate only for each signature a subclass overrides, leaves the rest null, and then
  /// passes all 84 fields in index order to the native connect call. The position in that argument
  /// list is what ties a delegate to a native virtual method, so field numbers, swigMethodTypes
  /// indices and delegate type numbers must stay aligned. For example, a subclass overriding only
  /// isA sets swigDelegate1, and the other 83 arguments are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbSmartCenterActionBodyBase_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbSmartCenterActionBodyBase_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbSmartCenterActionBodyBase_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbSmartCenterActionBodyBase_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbSmartCenterActionBodyBase_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbSmartCenterActionBodyBase_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbSmartCenterActionBodyBase_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbSmartCenterActionBodyBase_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbSmartCenterActionBodyBase_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbSmartCenterActionBodyBase_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbSmartCenterActionBodyBase_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbSmartCenterActionBodyBase_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbSmartCenterActionBodyBase_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbSmartCenterActionBodyBase_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbSmartCenterActionBodyBase_14(SwigDirectorMethodsubHandOverTo);
    // Overloads are told apart only by their parameter-type arrays. swigMethodTypes15, 16 and 17
    // hold three, two and one types, so a subclass that overrides only the one-argument
    // subSwapIdWith sets swigDelegate17 alone.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbSmartCenterActionBodyBase_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbSmartCenterActionBodyBase_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbSmartCenterActionBodyBase_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbSmartCenterActionBodyBase_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbSmartCenterActionBodyBase_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbSmartCenterActionBodyBase_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbSmartCenterActionBodyBase_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbSmartCenterActionBodyBase_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbSmartCenterActionBodyBase_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbSmartCenterActionBodyBase_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbSmartCenterActionBodyBase_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbSmartCenterActionBodyBase_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbSmartCenterActionBodyBase_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbSmartCenterActionBodyBase_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbSmartCenterActionBodyBase_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbSmartCenterActionBodyBase_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbSmartCenterActionBodyBase_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbSmartCenterActionBodyBase_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbSmartCenterActionBodyBase_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbSmartCenterActionBodyBase_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbSmartCenterActionBodyBase_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbSmartCenterActionBodyBase_36(SwigDirectorMethodcopied);
    // The same overload rule applies to erased: an override taking an object and a bool fills
    // swigDelegate37, and an override taking only the object fills swigDelegate38.
    // getObjectSaveVersion, decomposeForSave, removeField and compareWith are split the same way.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbSmartCenterActionBodyBase_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbSmartCenterActionBodyBase_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbSmartCenterActionBodyBase_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbSmartCenterActionBodyBase_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbSmartCenterActionBodyBase_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbSmartCenterActionBodyBase_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbSmartCenterActionBodyBase_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbSmartCenterActionBodyBase_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbSmartCenterActionBodyBase_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbSmartCenterActionBodyBase_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbSmartCenterActionBodyBase_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbSmartCenterActionBodyBase_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbSmartCenterActionBodyBase_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbSmartCenterActionBodyBase_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbSmartCenterActionBodyBase_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbSmartCenterActionBodyBase_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbSmartCenterActionBodyBase_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbSmartCenterActionBodyBase_54(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbSmartCenterActionBodyBase_55(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbSmartCenterActionBodyBase_56(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbSmartCenterActionBodyBase_57(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbSmartCenterActionBodyBase_58(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbSmartCenterActionBodyBase_59(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbSmartCenterActionBodyBase_60(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbSmartCenterActionBodyBase_61(SwigDirectorMethodremoveAllDependenciesOverride);
    if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbSmartCenterActionBodyBase_62(SwigDirectorMethodisOwnedDependencyOverride);
    if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbSmartCenterActionBodyBase_63(SwigDirectorMethodisExternalDependencyOverride);
    if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbSmartCenterActionBodyBase_64(SwigDirectorMethodhasDependencyCachedValueOverride);
    if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbSmartCenterActionBodyBase_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
    if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbSmartCenterActionBodyBase_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
    if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbSmartCenterActionBodyBase_67(SwigDirectorMethodareDependenciesEqualOverride);
    if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbSmartCenterActionBodyBase_68(SwigDirectorMethodevaluateDependencyOverride);
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbSmartCenterActionBodyBase_69(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbSmartCenterActionBodyBase_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbSmartCenterActionBodyBase_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbSmartCenterActionBodyBase_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
    if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbSmartCenterActionBodyBase_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
    if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbSmartCenterActionBodyBase_74(SwigDirectorMethodisEqualToOverride);
    if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbSmartCenterActionBodyBase_75(SwigDirectorMethodevaluationPriorityOverride);
    if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbSmartCenterActionBodyBase_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
    if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbSmartCenterActionBodyBase_77(SwigDirectorMethodtransformActionByOverride);
    if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDbSmartCenterActionBodyBase_78(SwigDirectorMethoddragStatusOverride);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDbSmartCenterActionBodyBase_79(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDbSmartCenterActionBodyBase_80(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateOdDbSmartCenterActionBodyBase_81(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateOdDbSmartCenterActionBodyBase_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateOdDbSmartCenterActionBodyBase_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
    // Null entries are passed through as they are. Every delegate that is set is still referenced
    // by its field after this call returns.
    DbConstraints_GlobalsPINVOKE.OdDbSmartCenterActionBodyBase_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
  }

  /// <summary>
  /// Looks up, on the runtime type, the public or non-public instance method with this name and
  /// exactly these parameter types. It then reports whether the type declaring the method found is
  /// a strict subclass of OdDbSmartCenterActionBodyBase. For a subclass that overrides isA,
  /// DeclaringType is that subclass and the result is true. For a plain instance, DeclaringType is
  /// this class or an ancestor, and IsSubclassOf returns false for a type compared with itself, so
  /// the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbSmartCenterActionBodyBase));
    return hasDerivedMethod;
  }

    /// <summary>
    /// Each swigMethodTypes array lists the managed parameter types of one overridable signature.
    /// The arrays are static and shared by all instances. By-ref parameters are written with
    /// MakeByRefType, so overrides whose parameters are out or ref still match the exact-signature
    /// lookup.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
    /// <summary>
    /// Native code calls this in place of its own queryX. The raw protocolClass pointer is wrapped,
    /// the virtual queryX runs and reaches the subclass override, and the returned object's native
    /// pointer goes back. No try block surrounds the call, so an exception from the override is not
    /// handled here, unlike in the void callbacks below.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }

    private static Type[] swigMethodTypes1 = new Type[]{  };
    /// <summary>
    /// Hands back the native pointer of the class descriptor that the override returns, following
    /// the same getCPtr pattern as queryX.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }

    private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
    /// <summary>
    /// Void callbacks wrap the call in this try block. OdEdEmptyInput, OdEdOtherInput and OdError
    /// each go to throw_native_OdError, and any other exception is passed as its ToString text to
    /// throw_native_exception_string. The specific clauses come first because C# uses the first
    /// clause that matches. After a catch the method ends normally, so the managed exception is not
    /// rethrown to the native caller.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes3 = new Type[]{  };
    /// <summary>
    /// Calls drawableType through the OdGiDrawable view of this object and sends the enum result to
    /// the native side as its int value.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((OdGiDrawable)this).drawableType();
    }

    private static Type[] swigMethodTypes4 = new Type[]{  };
    private bool SwigDirectorMethodisPersistent() {
      return ((OdGiDrawable)this).isPersistent();
    }

    private static Type[] swigMethodTypes5 = new Type[]{  };
    /// <summary>
    /// Value-returning callbacks that need exception handling wrap their body in a
    /// Func&lt;IntPtr&gt; that is invoked at once. Each catch reports the exception to the native
    /// side and then rethrows it, which also meets the compiler's rule that every path of the
    /// lambda returns or throws. Unlike in the void callbacks, the exception therefore still leaves
    /// this method.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      return new System.Func<IntPtr>(() => {
          try {
            // The id returned by the override is handed back as the native pointer from
            // OdDbStub.getCPtr.
            HandleRef swigPtr = OdDbStub.getCPtr(((OdGiDrawable)this).id());
            return swigPtr.Handle;
          } catch (OdEdEmptyInput ex) {
            DbConstraints_Globals.throw_native_OdError(ex); throw ex;
          } catch (OdEdOtherInput ex) {
            DbConstraints_Globals.throw_native_OdError(ex); throw ex;
          } catch (OdError ex) {
            DbConstraints_Globals.throw_native_OdError(ex); throw ex;
          } catch (Exception e) {
            DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e;
          }
      })();
    }

    private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
    /// <summary>
    /// Uses the same handling as copyFrom, with pNode wrapped as an OdGsCache and setGsNode called
    /// through the OdGiDrawable view of this object.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
      try {
        ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pNode, false, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes7 = new Type[]{  };
    /// <summary>
    /// The cache object returned by the override goes back as its native pointer, with no exception
    /// handling around the call.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
    }

    private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
    /// <summary>
    /// vd is wrapped from its raw pointer first, and the uint flag value returned by the override
    /// is passed back unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    }

    private static Type[] swigMethodTypes9 = new Type[]{  };
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((OdGiDrawable)this).subRegenSupportFlags();
    }

    private static Type[] swigMethodTypes10 = new Type[]{ typeof(OdDbObjectId) };
    /// <summary>
    /// The id is rebuilt from ownerId with true as the second OdDbObjectId constructor argument.
    /// The other id callbacks here pass false, except removeField(OdDbObjectId) and both
    /// compareWith callbacks.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
      try {
        setOwnerId(new OdDbObjectId(ownerId, true));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes11 = new Type[]{ typeof(OdDb_OpenMode) };
    /// <summary>
    /// The open mode arrives as an int and is cast to OdDb_OpenMode, and the override's status is
    /// cast back to int. C# enum casts do no range check, so any int value reaches the override
    /// unchanged as an enum value.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int)subOpen((OdDb_OpenMode)mode);
    }

    private static Type[] swigMethodTypes12 = new Type[]{  };
    private void SwigDirectorMethodsubClose() {
      try {
        subClose();
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes13 = new Type[]{ typeof(bool) };
    /// <summary>
    /// erasing is passed through as received, and the status result returns as an int with no try
    /// block around the call.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)subErase(erasing);
    }

    private static Type[] swigMethodTypes14 = new Type[]{ typeof(OdDbObject) };
    /// <summary>
    /// The object that replaces this one is wrapped from pNewObject and passed to subHandOverTo,
    /// with exceptions handled as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
      try {
        subHandOverTo(Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDbObjectId), typeof(bool), typeof(bool) };
    /// <summary>
    /// Three-argument overload: the other id is wrapped with false as its second argument, and both
    /// flags are passed through unchanged.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDbObjectId), typeof(bool) };
    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes17 = new Type[]{ typeof(OdDbObjectId) };
    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes18 = new Type[]{ typeof(OdDbAuditInfo) };
    /// <summary>
    /// A zero pAuditInfo becomes a null argument instead of a wrapper around address zero, so the
    /// override receives null in that case.
    /// </summary>
    private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
      try {
        audit((pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false)));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDbDxfFiler) };
    /// <summary>
    /// The read callbacks (dxfIn, dwgInFields, dxfInFields and dxfInFields_R12) return a status as
    /// int and have no try block. The matching write callbacks return void and use the copyFrom
    /// exception handling.
    /// </summary>
    private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
      return (int)dxfIn(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDbDxfFiler) };
    /// <summary>
    /// Write-side counterpart of dxfIn: the filer is wrapped, and any exception is reported to the
    /// native side instead of leaving this method.
    /// </summary>
    private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
      try {
        dxfOut(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes21 = new Type[]{ typeof(OdDbDwgFiler) };
    private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
      return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    }

    private static Type[] swigMethodTypes22 = new Type[]{ typeof(OdDbDwgFiler) };
    private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
      try {
        dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDbDxfFiler) };
    private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
      return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    private static Type[] swigMethodTypes24 = new Type[]{ typeof(OdDbDxfFiler) };
    private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
      try {
        dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDbDxfFiler) };
    private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
      return (int)dxfInFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDbDxfFiler) };
    private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
      try {
        dxfOutFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes27 = new Type[]{  };
    /// <summary>
    /// The merge style returned by the override is cast to int with no exception handling.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
    }

    private static Type[] swigMethodTypes28 = new Type[]{ typeof(System.String) };
    /// <summary>
    /// MarshalAs LPWStr reads regappName as a null-terminated UTF-16 string. The result-buffer
    /// chain returned by the override is handed back through OdResBuf.getCPtr.
    /// </summary>
    private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
      return OdResBuf.getCPtr(xData(regappName)).Handle;
    }

    private static Type[] swigMethodTypes29 = new Type[]{ typeof(OdResBuf) };
    private void SwigDirectorMethodsetXData(IntPtr pRb) {
      try {
        setXData(Helpers.GetRXObject<OdResBuf>(pRb, false, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes30 = new Type[]{ typeof(OdDbDwgFiler), typeof(OdRxClass) };
    /// <summary>
    /// The undo filer and the class descriptor are each wrapped from their own pointer and passed
    /// in that order.
    /// </summary>
    private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
      try {
        applyPartialUndo(Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes31 = new Type[]{ typeof(OdDbObjectId) };
    /// <summary>
    /// The reactor's id is wrapped with false as its second constructor argument, and exceptions go
    /// to the native side as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
      try {
        addPersistentReactor(new OdDbObjectId(objId, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes32 = new Type[]{ typeof(OdDbObjectId) };
    /// <summary>
    /// Mirrors addPersistentReactor for removal, with the same id wrapping and exception handling.
    /// </summary>
    private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
      try {
        removePersistentReactor(new OdDbObjectId(objId, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes33 = new Type[]{ typeof(OdDbObject) };
    /// <summary>
    /// The sub-object is wrapped from pSubObj and passed to the override.
    /// </summary>
    private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
      try {
        recvPropagateModify(Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes34 = new Type[]{  };
    /// <summary>
    /// There are no arguments to convert, so only the exception routing stands between the native
    /// call and the override.
    /// </summary>
    private void SwigDirectorMethodxmitPropagateModify() {
      try {
        xmitPropagateModify();
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes35 = new Type[]{ typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
    /// <summary>
    /// idMap is a packed by-reference argument. director_UnpackData splits it into the mapping's
    /// current pointer (dararg3) and a handle for updating the native reference (dararg3__). The
    /// override receives the wrapped mapping by ref. The finally block runs after success and after
    /// any catch: only when the override left a different mapping does it call the update function,
    /// and then it frees the packed data. If the override leaves upcallarg3 alone, __arg equals
    /// dararg3 and no update happens.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
      IntPtr dararg3;
      IntPtr dararg3__;
      OdSwigDirectorHelper.director_UnpackData(idMap, out dararg3, out dararg3__);
      OdDbIdMapping upcallarg3 = Helpers.GetRXObject<OdDbIdMapping>(dararg3, false, true);
      try {
        appendToOwner(new OdDbIdPair(idPair, false), Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref upcallarg3);;
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      } finally {
        IntPtr __arg = global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(upcallarg3).Handle;;
        // Compares raw native pointers, not wrapper objects, so a new wrapper around the same
        // native mapping counts as unchanged.
        if (dararg3 != __arg) {
          OdSwigDirectorHelper.director_callUpdateFunction(dararg3__, __arg);
        }
        // Freed inside finally, so the packed data is released whether the override returned or
        // threw.
        OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    private static Type[] swigMethodTypes36 = new Type[]{ typeof(OdDbObject), typeof(OdDbObject) };
    /// <summary>
    /// pObject and pNewObject are wrapped separately and passed in that order, with exceptions
    /// handled as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
      try {
        copied(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes37 = new Type[]{ typeof(OdDbObject), typeof(bool) };
    private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
      try {
        erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes38 = new Type[]{ typeof(OdDbObject) };
    private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
      try {
        erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes39 = new Type[]{ typeof(OdDbObject) };
    /// <summary>
    /// The notification callbacks from goodbye through modifiedGraphics share one shape. Each wraps
    /// every object pointer, or the id in objectClosed, calls the virtual method, and routes
    /// exceptions as in copyFrom. None of them returns a value to native code.
    /// </summary>
    private void SwigDirectorMethodgoodbye(IntPtr pObject) {
      try {
        goodbye(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes40 = new Type[]{ typeof(OdDbObject) };
    private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
      try {
        openedForModify(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes41 = new Type[]{ typeof(OdDbObject) };
    private void SwigDirectorMethodmodified(IntPtr pObject) {
      try {
        modified(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes42 = new Type[]{ typeof(OdDbObject), typeof(OdDbObject) };
    private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
      try {
        subObjModified(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes43 = new Type[]{ typeof(OdDbObject) };
    private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
      try {
        modifyUndone(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes44 = new Type[]{ typeof(OdDbObject) };
    private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
      try {
        modifiedXData(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes45 = new Type[]{ typeof(OdDbObject) };
    private void SwigDirectorMethodunappended(IntPtr pObject) {
      try {
        unappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes46 = new Type[]{ typeof(OdDbObject) };
    private void SwigDirectorMethodreappended(IntPtr pObject) {
      try {
        reappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes47 = new Type[]{ typeof(OdDbObjectId) };
    /// <summary>
    /// The closed object's id is wrapped with false as its second constructor argument rather than
    /// as an object wrapper.
    /// </summary>
    private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
      try {
        objectClosed(new OdDbObjectId(objectId, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes48 = new Type[]{ typeof(OdDbObject) };
    private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
      try {
        modifiedGraphics(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes49 = new Type[]{ typeof(OdRxObject) };
    /// <summary>
    /// Handled like copyFrom, but calls copyMeFrom, a separate overridable method with its own
    /// slot, 49.
    /// </summary>
    private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
      try {
        copyMeFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes50 = new Type[]{ typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };
    /// <summary>
    /// The override is matched through the by-ref MaintReleaseVer in swigMethodTypes50. Its out
    /// value is written to this method's pMaintVer parameter, and the version result returns as an
    /// int.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, MaintReleaseVer pMaintVer) {
      return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
    }

    private static Type[] swigMethodTypes51 = new Type[]{ typeof(OdDbFiler) };
    /// <summary>
    /// One-argument overload: only the filer is wrapped, and the version returns as an int.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
      return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
    }

    private static Type[] swigMethodTypes52 = new Type[]{ typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
    /// <summary>
    /// ver arrives as an int and is cast to DwgVersion, and replaceId is wrapped. The override's
    /// out flag is written to this method's exchangeXData parameter, and the returned object goes
    /// back as its native pointer.
    /// </summary>
    private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    private static Type[] swigMethodTypes53 = new Type[]{ typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
    /// <summary>
    /// Adds the save format, cast from int to OdDb_SaveType, ahead of the same version, id and flag
    /// arguments as the overload above.
    /// </summary>
    private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    private static Type[] swigMethodTypes54 = new Type[]{  };
    /// <summary>
    /// The drawable returned by the override is handed back through OdGiDrawable.getCPtr, with no
    /// exception handling.
    /// </summary>
    private IntPtr SwigDirectorMethoddrawable() {
      return OdGiDrawable.getCPtr(drawable()).Handle;
    }

    private static Type[] swigMethodTypes55 = new Type[]{ typeof(string), typeof(OdDbField) };
    /// <summary>
    /// Uses the Func wrapper described at id, so each exception is reported and then rethrown. The
    /// OdDbObjectId returned by the override goes back as its native pointer.
    /// </summary>
    private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
      return new System.Func<IntPtr>(() => {
          try {
            HandleRef swigPtr = OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<OdDbField>(pField, false, false)));
            return swigPtr.Handle;
          } catch (OdEdEmptyInput ex) {
            DbConstraints_Globals.throw_native_OdError(ex); throw ex;
          } catch (OdEdOtherInput ex) {
            DbConstraints_Globals.throw_native_OdError(ex); throw ex;
          } catch (OdError ex) {
            DbConstraints_Globals.throw_native_OdError(ex); throw ex;
          } catch (Exception e) {
            DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e;
          }
      })();
    }

    private static Type[] swigMethodTypes56 = new Type[]{ typeof(OdDbObjectId) };
    /// <summary>
    /// Differs from removeField(string) by its OdDbObjectId parameter. The id is built with true as
    /// its second argument, and the status returns as an int with no try block.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
      return (int)removeField(new OdDbObjectId(fieldId, true));
    }

    private static Type[] swigMethodTypes57 = new Type[]{ typeof(string) };
    /// <summary>
    /// Same Func wrapper as setField, with the id of the removed field handed back as its native
    /// pointer.
    /// </summary>
    private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
      return new System.Func<IntPtr>(() => {
          try {
            HandleRef swigPtr = OdDbObjectId.getCPtr(removeField(fieldName));
            return swigPtr.Handle;
          } catch (OdEdEmptyInput ex) {
            DbConstraints_Globals.throw_native_OdError(ex); throw ex;
          } catch (OdEdOtherInput ex) {
            DbConstraints_Globals.throw_native_OdError(ex); throw ex;
          } catch (OdError ex) {
            DbConstraints_Globals.throw_native_OdError(ex); throw ex;
          } catch (Exception e) {
            DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e;
          }
      })();
    }

    private static Type[] swigMethodTypes58 = new Type[]{ typeof(OdRxClass) };
    /// <summary>
    /// The class the override chooses is handed back through OdRxClass.getCPtr.
    /// </summary>
    private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
      return OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
    }

    private static Type[] swigMethodTypes59 = new Type[]{ typeof(System.IntPtr) };
    /// <summary>
    /// pClsid is passed through untouched as a raw pointer, because swigMethodTypes59 matches an
    /// override that itself takes an IntPtr.
    /// </summary>
    private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
      return (int)subGetClassID(pClsid);
    }

    private static Type[] swigMethodTypes60 = new Type[]{  };
    /// <summary>
    /// Void, like copyFrom, so an exception thrown during evaluation is reported to the native side
    /// and the callback then returns normally.
    /// </summary>
    private void SwigDirectorMethodevaluateOverride() {
      try {
        evaluateOverride();
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes61 = new Type[]{ typeof(bool) };
    /// <summary>
    /// The flag is passed through, and the status result returns as an int with no exception
    /// handling.
    /// </summary>
    private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
      return (int)removeAllDependenciesOverride(alsoEraseThem);
    }

    private static Type[] swigMethodTypes62 = new Type[]{ typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
    /// <summary>
    /// Several association queries return a status as int and deliver their bool answer through an
    /// out parameter written into this method's own bool parameter. These are the ones from
    /// isOwnedDependencyOverride through areDependenciesEqualOverride, plus isEqualToOverride.
    /// Their overrides are matched through bool.MakeByRefType in the type arrays.
    /// </summary>
    private int SwigDirectorMethodisOwnedDependencyOverride(IntPtr pDependency, bool isOwnedDependency) {
      return (int)isOwnedDependencyOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
    }

    private static Type[] swigMethodTypes63 = new Type[]{ typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
    private int SwigDirectorMethodisExternalDependencyOverride(IntPtr pDependency, bool isExternalDependency) {
      return (int)isExternalDependencyOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
    }

    private static Type[] swigMethodTypes64 = new Type[]{ typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
    private int SwigDirectorMethodhasDependencyCachedValueOverride(IntPtr pDependency, bool hasDepCachedValue) {
      return (int)hasDependencyCachedValueOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
    }

    private static Type[] swigMethodTypes65 = new Type[]{ typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
    private int SwigDirectorMethodisRelevantDependencyChangeOverride(IntPtr pDependency, bool isRelevantDepChange) {
      return (int)isRelevantDependencyChangeOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
    }

    private static Type[] swigMethodTypes66 = new Type[]{ typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
    /// <summary>
    /// Wraps the two dependencies in argument order, then passes the out flag last.
    /// </summary>
    private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing) {
      return (int)areDependenciesOnTheSameThingOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
    }

    private static Type[] swigMethodTypes67 = new Type[]{ typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
    private int SwigDirectorMethodareDependenciesEqualOverride(IntPtr pDependency1, IntPtr pDependency2, bool areEqual) {
      return (int)areDependenciesEqualOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areEqual);
    }

    private static Type[] swigMethodTypes68 = new Type[]{ typeof(OdDbAssocDependency) };
    private int SwigDirectorMethodevaluateDependencyOverride(IntPtr pDependency) {
      return (int)evaluateDependencyOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false));
    }

    private static Type[] swigMethodTypes69 = new Type[]{ typeof(OdDbAssocDependency), typeof(OdDbObject), typeof(OdDbObject) };
    /// <summary>
    /// Three pointers are wrapped in order, the dependency, pDbObj and pNewObj, and the override's
    /// status returns as an int.
    /// </summary>
    private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj) {
      return (int)dependentObjectClonedOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), Helpers.GetRXObject<OdDbObject>(pDbObj, false, false), Helpers.GetRXObject<OdDbObject>(pNewObj, false, false));
    }

    private static Type[] swigMethodTypes70 = new Type[]{ typeof(OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
    /// <summary>
    /// Uses the same by-ref mapping handling as appendToOwner but has no catch clauses. An
    /// exception leaves this callback, yet the finally block still reports a replaced mapping and
    /// frees the packed data. The id array is wrapped with false as its second argument.
    /// </summary>
    private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr idMap, IntPtr additionalObjectsToClone) {
      IntPtr dararg0;
      IntPtr dararg0__;
      OdSwigDirectorHelper.director_UnpackData(idMap, out dararg0, out dararg0__);
      OdDbIdMapping upcallarg0 = Helpers.GetRXObject<OdDbIdMapping>(dararg0, false, true);
      try {
        // The status is computed inside try, so finally runs after the override returns and before
        // the value reaches the native caller.
        return (int)addMoreObjectsToDeepCloneOverride(ref upcallarg0, new OdDbObjectIdArray(additionalObjectsToClone, false));
      } finally {
        IntPtr __arg = global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(upcallarg0).Handle;;
        if (dararg0 != __arg) {
          OdSwigDirectorHelper.director_callUpdateFunction(dararg0__, __arg);
        }
        OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    private static Type[] swigMethodTypes71 = new Type[]{ typeof(OdDbIdMapping).MakeByRefType() };
    /// <summary>
    /// Follows the same unpack, update and free sequence as addMoreObjectsToDeepCloneOverride, with
    /// the mapping as its only argument.
    /// </summary>
    private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(IntPtr idMap) {
      IntPtr dararg0;
      IntPtr dararg0__;
      OdSwigDirectorHelper.director_UnpackData(idMap, out dararg0, out dararg0__);
      OdDbIdMapping upcallarg0 = Helpers.GetRXObject<OdDbIdMapping>(dararg0, false, true);
      try {
        return (int)postProcessAfterDeepCloneOverride(ref upcallarg0);
      } finally {
        IntPtr __arg = global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(upcallarg0).Handle;;
        if (dararg0 != __arg) {
          OdSwigDirectorHelper.director_callUpdateFunction(dararg0__, __arg);
        }
        OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    private static Type[] swigMethodTypes72 = new Type[]{ typeof(OdDbIdMapping).MakeByRefType() };
    /// <summary>
    /// Identical sequence to postProcessAfterDeepCloneOverride, calling the cancel variant of the
    /// override.
    /// </summary>
    private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(IntPtr idMap) {
      IntPtr dararg0;
      IntPtr dararg0__;
      OdSwigDirectorHelper.director_UnpackData(idMap, out dararg0, out dararg0__);
      OdDbIdMapping upcallarg0 = Helpers.GetRXObject<OdDbIdMapping>(dararg0, false, true);
      try {
        return (int)postProcessAfterDeepCloneCancelOverride(ref upcallarg0);
      } finally {
        IntPtr __arg = global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(upcallarg0).Handle;;
        if (dararg0 != __arg) {
          OdSwigDirectorHelper.director_callUpdateFunction(dararg0__, __arg);
        }
        OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    private static Type[] swigMethodTypes73 = new Type[]{ typeof(OdDbAssocDependency), typeof(OdDbAssocStatus) };
    /// <summary>
    /// previousStatus arrives as an int and is cast to OdDbAssocStatus without a range check, and
    /// the override's status returns as an int.
    /// </summary>
    private int SwigDirectorMethodownedDependencyStatusChangedOverride(IntPtr pOwnedDependency, int previousStatus) {
      return (int)ownedDependencyStatusChangedOverride(Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency, false, false), (OdDbAssocStatus)previousStatus);
    }

    private static Type[] swigMethodTypes74 = new Type[]{ typeof(OdDbAssocAction), typeof(bool).MakeByRefType() };
    /// <summary>
    /// The other action is wrapped from pOtherAction, and the override's equality answer is written
    /// to this method's isEqual parameter.
    /// </summary>
    private int SwigDirectorMethodisEqualToOverride(IntPtr pOtherAction, bool isEqual) {
      return (int)isEqualToOverride(Helpers.GetRXObject<OdDbAssocAction>(pOtherAction, false, false), out isEqual);
    }

    private static Type[] swigMethodTypes75 = new Type[]{ typeof(OdDbAssocEvaluationPriority).MakeByRefType() };
    /// <summary>
    /// The delegate passes the priority by value, and the override's out value is written to that
    /// parameter. The status returns as an int.
    /// </summary>
    private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
      return (int)evaluationPriorityOverride(out priority);
    }

    private static Type[] swigMethodTypes76 = new Type[]{ typeof(OdDbActionsToEvaluateCallback) };
    /// <summary>
    /// A zero callback pointer becomes null, as in audit. Otherwise a wrapper is built with false
    /// as its second argument.
    /// </summary>
    private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(IntPtr pActionsToEvaluateCallback) {
      return (int)getDependentActionsToEvaluateOverride((pActionsToEvaluateCallback == IntPtr.Zero ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false)));
    }

    private static Type[] swigMethodTypes77 = new Type[]{ typeof(OdGeMatrix3d) };
    /// <summary>
    /// The transform matrix is wrapped around arg0 with false as its second argument, and the
    /// status returns as an int.
    /// </summary>
    private int SwigDirectorMethodtransformActionByOverride(IntPtr arg0) {
      return (int)transformActionByOverride(new OdGeMatrix3d(arg0, false));
    }

    private static Type[] swigMethodTypes78 = new Type[]{ typeof(OdDb_DragStat) };
    /// <summary>
    /// The drag status arrives as an int and is cast to OdDb_DragStat with no range check.
    /// </summary>
    private int SwigDirectorMethoddragStatusOverride(int status) {
      return (int)dragStatusOverride((OdDb_DragStat)status);
    }

    private static Type[] swigMethodTypes79 = new Type[]{ typeof(OdDbObjectId), typeof(DwgVersion) };
    /// <summary>
    /// The body id is wrapped with true as its second argument, and filerVersion is cast to
    /// DwgVersion. The override's string array goes back as its native pointer.
    /// </summary>
    private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
      return OdStringArray.getCPtr(compareWith(new OdDbObjectId(bodyIDToCompare, true), (DwgVersion)filerVersion)).Handle;
    }

    private static Type[] swigMethodTypes80 = new Type[]{ typeof(OdDbObjectId) };
    private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
      return OdStringArray.getCPtr(compareWith(new OdDbObjectId(bodyIDToCompare, true))).Handle;
    }

    private static Type[] swigMethodTypes81 = new Type[]{ typeof(OdDbAssocStatus).MakeByRefType() };
    /// <summary>
    /// Void variant of the out pattern: the override writes parentActionHandling into this method's
    /// parameter, and exceptions follow the copyFrom handling.
    /// </summary>
    private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
      try {
        auditAssociativeDataOverride(out parentActionHandling);
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes82 = new Type[]{ typeof(OdDbPersStepIdArray), typeof(OdDbPersSubentIdArray) };
    /// <summary>
    /// Both arrays are wrapped with false as their second argument and handed to the override, and
    /// nothing is returned.
    /// </summary>
    private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
      try {
        collectPersSubentNamingDataOverride(new OdDbPersStepIdArray(stepIds, false), new OdDbPersSubentIdArray(persSubentIds, false));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private static Type[] swigMethodTypes83 = new Type[]{ typeof(OdDbAssocPersSubentManagerCloner) };
    /// <summary>
    /// A zero apsmc becomes null, as in audit, before the override is called.
    /// </summary>
    private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr apsmc) {
      try {
        clonePersSubentNamingDataOverride((apsmc == IntPtr.Zero ? null : new OdDbAssocPersSubentManagerCloner(apsmc, false)));
        return;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

  /// <summary>
  /// Delegate types matching the callbacks by index, so swigDelegateN is of type _N and points to
  /// the routine for slot N. The signatures use only raw pointers, ints, uints, bools, strings and
  /// three by-value types. That lets the interop layer hand them to native code as function
  /// pointers.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBodyBase_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBodyBase_1();
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_3();
  public delegate bool SwigDelegateOdDbSmartCenterActionBodyBase_4();
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBodyBase_5();
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBodyBase_7();
  public delegate uint SwigDelegateOdDbSmartCenterActionBodyBase_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbSmartCenterActionBodyBase_9();
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_11(int mode);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_12();
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_13(bool erasing);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_27();
  /// <summary>
  /// The LPWStr attribute on a delegate parameter is what decides how the native string argument is
  /// marshalled when native code calls through the delegate. The same attribute also appears on the
  /// matching routine.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBodyBase_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_31(IntPtr objId);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_32(IntPtr objId);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_34();
  /// <summary>
  /// Slot 35 takes idMap as a plain pointer: the packed reference that appendToOwner unpacks. Slots
  /// 70, 71 and 72 take their mapping the same way.
  /// </summary>
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_50(IntPtr pFiler, MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBodyBase_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBodyBase_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBodyBase_54();
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBodyBase_55([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_56(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBodyBase_57([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBodyBase_58(IntPtr pClass);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_59(IntPtr pClsid);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_60();
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_61(bool alsoEraseThem);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_62(IntPtr pDependency, bool isOwnedDependency);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_63(IntPtr pDependency, bool isExternalDependency);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_64(IntPtr pDependency, bool hasDepCachedValue);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_65(IntPtr pDependency, bool isRelevantDepChange);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_66(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_67(IntPtr pDependency1, IntPtr pDependency2, bool areEqual);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_68(IntPtr pDependency);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_69(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_70(IntPtr idMap, IntPtr additionalObjectsToClone);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_71(IntPtr idMap);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_72(IntPtr idMap);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_73(IntPtr pOwnedDependency, int previousStatus);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_74(IntPtr pOtherAction, bool isEqual);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_75(OdDbAssocEvaluationPriority priority);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_76(IntPtr pActionsToEvaluateCallback);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_77(IntPtr arg0);
  public delegate int SwigDelegateOdDbSmartCenterActionBodyBase_78(int status);
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBodyBase_79(IntPtr bodyIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbSmartCenterActionBodyBase_80(IntPtr bodyIDToCompare);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_81(OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_82(IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbSmartCenterActionBodyBase_83(IntPtr apsmc);

}
}
