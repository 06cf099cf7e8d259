/*
 * Wraps a native object in a managed class, keeping its pointer in swigCPtr and forwarding static,
 * query and lifetime calls to DbConstraints_GlobalsPINVOKE entry points, most of them followed by
 * a check that turns a pending native error into a thrown exception. The two creating constructors
 * then run SwigDirectorConnect, which uses reflection to learn which of 84 virtual methods the
 * runtime type overrides and passes one delegate per override, in a fixed index order, to the
 * native side. When native code later calls such a virtual, the matching SwigDirectorMethod turns
 * raw pointers into managed wrappers, calls the managed override, and sends the result, or any
 * exception, back to the native caller.
 */
namespace QUALENIX.Drawings.DbConstraints {
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Subclass of OdDbAssocAnnotationActionBody whose base receives the upcast pointer while this
  /// class keeps the pointer as it was passed in. A managed class derived from this one can
  /// override any method described by swigMethodTypes0 to swigMethodTypes83, and native calls to
  /// that virtual then reach the override, but only on instances built through the parameterless or
  /// bool constructor, since those are the only paths here that call SwigDirectorConnect.
  /// </summary>
  public class OdDbAssoc3PointAngularDimActionBody : OdDbAssocAnnotationActionBody {
    /// <summary>
    /// Native pointer as this class sees it, held in a HandleRef so the wrapper stays reachable
    /// while the handle is inside a native call. The IntPtr constructor sets it once; Dispose
    /// resets it to a zero handle, after which getCPtr returns that zero handle and the native
    /// entry points receive IntPtr.Zero.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Fields 0 to 83 hold the callbacks passed to director_connect; field i is filled only when
    /// SwigDerivedClassHasMethod reports that the runtime type overrides the method described by
    /// swigMethodTypes i, and stays null otherwise. Keeping them in instance fields keeps each
    /// delegate reachable for as long as this object lives, which matters because native code calls
    /// through them long after SwigDirectorConnect has returned.
    /// </summary>
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_0 swigDelegate0;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_1 swigDelegate1;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_2 swigDelegate2;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_3 swigDelegate3;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_4 swigDelegate4;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_5 swigDelegate5;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_6 swigDelegate6;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_7 swigDelegate7;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_8 swigDelegate8;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_9 swigDelegate9;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_10 swigDelegate10;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_11 swigDelegate11;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_12 swigDelegate12;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_13 swigDelegate13;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_14 swigDelegate14;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_15 swigDelegate15;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_16 swigDelegate16;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_17 swigDelegate17;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_18 swigDelegate18;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_19 swigDelegate19;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_20 swigDelegate20;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_21 swigDelegate21;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_22 swigDelegate22;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_23 swigDelegate23;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_24 swigDelegate24;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_25 swigDelegate25;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_26 swigDelegate26;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_27 swigDelegate27;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_28 swigDelegate28;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_29 swigDelegate29;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_30 swigDelegate30;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_31 swigDelegate31;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_32 swigDelegate32;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_33 swigDelegate33;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_34 swigDelegate34;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_35 swigDelegate35;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_36 swigDelegate36;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_37 swigDelegate37;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_38 swigDelegate38;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_39 swigDelegate39;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_40 swigDelegate40;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_41 swigDelegate41;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_42 swigDelegate42;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_43 swigDelegate43;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_44 swigDelegate44;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_45 swigDelegate45;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_46 swigDelegate46;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_47 swigDelegate47;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_48 swigDelegate48;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_49 swigDelegate49;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_50 swigDelegate50;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_51 swigDelegate51;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_52 swigDelegate52;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_53 swigDelegate53;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_54 swigDelegate54;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_55 swigDelegate55;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_56 swigDelegate56;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_57 swigDelegate57;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_58 swigDelegate58;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_59 swigDelegate59;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_60 swigDelegate60;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_61 swigDelegate61;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_62 swigDelegate62;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_63 swigDelegate63;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_64 swigDelegate64;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_65 swigDelegate65;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_66 swigDelegate66;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_67 swigDelegate67;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_68 swigDelegate68;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_69 swigDelegate69;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_70 swigDelegate70;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_71 swigDelegate71;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_72 swigDelegate72;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_73 swigDelegate73;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_74 swigDelegate74;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_75 swigDelegate75;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_76 swigDelegate76;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_77 swigDelegate77;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_78 swigDelegate78;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_79 swigDelegate79;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_80 swigDelegate80;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_81 swigDelegate81;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_82 swigDelegate82;
    private SwigDelegateOdDbAssoc3PointAngularDimActionBody_83 swigDelegate83;
    private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer without creating anything: the base constructor gets the
    /// pointer converted by OdDbAssoc3PointAngularDimActionBody_SWIGUpcast, this class stores the
    /// unconverted one, and cMemoryOwn decides whether Dispose later deletes the native object. The
    /// attribute hides it from editor completion, and it does not connect the director, so native
    /// virtual calls on an object wrapped this way never reach managed overrides.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbAssoc3PointAngularDimActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssoc3PointAngularDimActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Gives the handle to pass to native entry points. A null wrapper maps to a HandleRef holding
    /// IntPtr.Zero, so callers can hand null straight through, and a disposed wrapper returns its
    /// own zeroed handle rather than the freed pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbAssoc3PointAngularDimActionBody obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native object at most once. The lock on this object serialises concurrent
    /// calls, the zero-handle check makes any later call skip straight to base.Dispose, and
    /// swigCMemOwn is cleared before the native delete runs, so even if that delete throws, a retry
    /// cannot delete the same object a second time.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // Only an owning wrapper deletes; a wrapper built with cMemoryOwn false, such as one
          // made by GetRXObject with an owning flag of false, only drops its pointer.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DbConstraints_GlobalsPINVOKE.delete_OdDbAssoc3PointAngularDimActionBody(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the object, so any later call
          // through this wrapper passes IntPtr.Zero instead of a dangling pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // base.Dispose runs inside the same lock and after this level's pointer is already
        // cleared, and it runs on every call, including repeated ones that found the handle
        // already zero.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks native code to convert an arbitrary OdRxObject to this type and wraps the pointer it
    /// returns with GetRXObject, passing true as the second flag where desc, isA and queryX pass
    /// false. The wrapper comes from GetRXObject rather than from this class's constructors, so it
    /// is not connected to managed overrides by this code.
    /// </summary>
    public static OdDbAssoc3PointAngularDimActionBody cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDbAssoc3PointAngularDimActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssoc3PointAngularDimActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssoc3PointAngularDimActionBody_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Errors raised during the native call are kept as a pending exception; Pending is checked
      // only after the call returns, and Retrieve hands back the recorded exception, which is
      // thrown before ret is returned, so a caller never sees a result from a failed call.
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static native query that needs no instance, so it works before any object of this type
    /// exists; the class object is wrapped with false as the second GetRXObject flag, as isA and
    /// queryX also do.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssoc3PointAngularDimActionBody_desc(), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Chooses between two native entry points. When the runtime type overrides isA, it calls the
    /// SwigExplicit entry, meant for base-class calls made from inside a managed override;
    /// otherwise it calls the ordinary virtual entry. With an override connected, the ordinary
    /// entry would route back through swigDelegate1 into that override, so a base.isA() call made
    /// from the override would call itself again.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // SwigDerivedClassHasMethod runs its reflection lookup on every call, so each isA and queryX
      // call pays for a GetMethod search before reaching native code.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssoc3PointAngularDimActionBody_isASwigExplicitOdDbAssoc3PointAngularDimActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssoc3PointAngularDimActionBody_isA(swigCPtr), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same dispatch rule as isA, keyed on the name queryX and swigMethodTypes0: the explicit
    /// native entry is used when a subclass overrides queryX(OdRxClass), the virtual entry
    /// otherwise, and the returned object is wrapped with false as the second flag.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssoc3PointAngularDimActionBody_queryXSwigExplicitOdDbAssoc3PointAngularDimActionBody(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssoc3PointAngularDimActionBody_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a fresh native object through a static factory and wraps it with the same flags as
    /// cast; unlike the public constructors it never runs SwigDirectorConnect, so native virtual
    /// calls on the returned object are not routed to managed code by anything here.
    /// </summary>
    public static OdDbAssoc3PointAngularDimActionBody createObject() {
      OdDbAssoc3PointAngularDimActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssoc3PointAngularDimActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssoc3PointAngularDimActionBody_createObject(), true, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native object, passing createImpObj through to the _SWIG_0 creation entry, and
    /// takes ownership of it. The steps run in a fixed order: the pending-error check first, so a
    /// failed creation throws before anything is connected; then SwigDirectorConnect, which needs
    /// swigCPtr already set by the chained constructor; then
    /// DelegateHolder.OnHoldSwigDirectorDelegates, which therefore sees the delegate fields already
    /// filled.
    /// </summary>
    public OdDbAssoc3PointAngularDimActionBody(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssoc3PointAngularDimActionBody__SWIG_0(createImpObj), true) {
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Runs inside the constructor, where GetType() already returns the most-derived managed
      // type, so the reflection in SwigDerivedClassHasMethod sees a subclass's overrides even
      // though the subclass constructor body has not run yet.
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Same steps and order as the bool constructor, using the _SWIG_1 creation entry, which takes
    /// no arguments; the new native object is owned by this wrapper as well.
    /// </summary>
    public OdDbAssoc3PointAngularDimActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssoc3PointAngularDimActionBody__SWIG_1(), true) {
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Returns the string the native getRealClassName entry gives for a raw pointer, followed by
    /// the usual pending-error check. It takes an IntPtr rather than a wrapper, so it can be asked
    /// before any wrapper exists, and being protected and static it is open to subclasses only.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = DbConstraints_GlobalsPINVOKE.OdDbAssoc3PointAngularDimActionBody_getRealClassName(ptr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds the callback table. For each index from 0 to 83 it tests whether the runtime type
    /// overrides the managed method with that name and the parameter types in the type list of the
    /// same index, and only then creates the delegate bound to the matching SwigDirectorMethod. All
    /// 84 fields, null or not, are then passed by position to director_connect, so fields, delegate
    /// types, type lists and arguments must keep the same index order.
    /// </summary>
    private void SwigDirectorConnect() {
      // Index 0 uses the same name and swigMethodTypes0 as the dispatch check in queryX, so a type
      // that gets its queryX callback connected also gets the explicit native entry when its
      // override calls the base method.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_0(SwigDirectorMethodqueryX);
      // Index 1 pairs with the isA dispatch check in the same way, using swigMethodTypes1, the
      // empty list, so only a parameterless isA override counts.
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_2(SwigDirectorMethodcopyFrom);
      // Indexes 3 to 9 are the drawable members; their director methods call through an
      // OdGiDrawable cast, while the check here looks them up by name on the runtime type with
      // exact parameter lists.
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_14(SwigDirectorMethodsubHandOverTo);
      // Three overloads share the name subSwapIdWith and are told apart only by swigMethodTypes15,
      // 16 and 17, which hold three, two and one parameter types; overriding one overload connects
      // only its own delegate.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_18(SwigDirectorMethodaudit);
      // Indexes 19 to 26 cover the filer callbacks; dxfIn, dxfOut and the two dxf field pairs all
      // use an OdDbDxfFiler list and are told apart by name, while the dwg pair uses OdDbDwgFiler.
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_34(SwigDirectorMethodxmitPropagateModify);
      // appendToOwner's list ends with a by-ref OdDbIdMapping, so only an override that declares
      // that parameter ref or out matches and gets swigDelegate35.
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_36(SwigDirectorMethodcopied);
      // erased has two overloads, with and without the bool; each is checked separately, so
      // overriding erased(OdDbObject) alone fills swigDelegate38 and leaves swigDelegate37 null.
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_49(SwigDirectorMethodcopyMeFrom);
      // The first getObjectSaveVersion list ends with MaintReleaseVer made by-ref, so only an
      // override whose second parameter is ref or out MaintReleaseVer matches it; the
      // one-parameter overload is checked on its own at index 51.
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_54(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_55(SwigDirectorMethodsetField);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_58(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_59(SwigDirectorMethodsubGetClassID);
      // Example: for a subclass that overrides only evaluateOverride(), this test alone succeeds,
      // swigDelegate60 is set, and the other 83 fields reach director_connect as null.
      if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_60(SwigDirectorMethodevaluateOverride);
      if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
        swigDelegate61 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
      if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
        swigDelegate62 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
      if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
        swigDelegate63 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
      if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
        swigDelegate64 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
      if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
        swigDelegate65 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
      if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
        swigDelegate66 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
      if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
        swigDelegate67 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
      if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
        swigDelegate68 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
      if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
        swigDelegate69 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
      // Indexes 70 to 72 take the mapping by reference, which is why their director methods unpack
      // idMap and push a replaced mapping back to native code.
      if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
        swigDelegate70 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
      if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
        swigDelegate71 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
      if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
        swigDelegate72 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
      if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
        swigDelegate73 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
      if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
        swigDelegate74 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_74(SwigDirectorMethodisEqualToOverride);
      if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
        swigDelegate75 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
      if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
        swigDelegate76 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
      if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
        swigDelegate77 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_77(SwigDirectorMethodtransformActionByOverride);
      if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
        swigDelegate78 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_78(SwigDirectorMethoddragStatusOverride);
      // compareWith has two overloads, with and without the DwgVersion, checked separately at
      // indexes 79 and 80.
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
        swigDelegate79 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
        swigDelegate80 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
      if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
        swigDelegate81 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
      if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
        swigDelegate82 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
      if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
        swigDelegate83 = new SwigDelegateOdDbAssoc3PointAngularDimActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
      // Passes all 84 delegates in index order in a single call. Because the check runs only
      // during construction and the runtime type cannot change, an override is either connected or
      // not for the whole life of the object.
      DbConstraints_GlobalsPINVOKE.OdDbAssoc3PointAngularDimActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
    }

    /// <summary>
    /// Looks up an instance method, public or not, with exactly the given name and parameter types
    /// on the runtime type, and reports true only if the declaration found lives in a class derived
    /// from OdDbAssoc3PointAngularDimActionBody. For a plain instance of this class the declaring
    /// type is this class or a base, so the answer is false; for a class Foo deriving from it and
    /// overriding isA(), GetMethod returns Foo.isA and the answer is true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // NonPublic is included so protected overrides are found too, and by-ref entries in
      // methodTypes match only ref or out parameters, which is how the type lists tell such
      // overloads apart.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
      // IsSubclassOf is strict: a type is not a subclass of itself, which is what keeps
      // declarations made by this class from counting as overrides.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssoc3PointAngularDimActionBody));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Called by native code in place of the virtual queryX when a subclass overrides it: the raw
    /// class pointer is wrapped with GetRXObject using false for both flags, the managed queryX
    /// runs, and the handle of the returned object goes back as a raw pointer. There is no catch,
    /// so an exception from the override leaves this method as thrown.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the raw handle of the OdRxClass the override reports; like queryX it has no
    /// exception handling around the call.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Pattern shared by the void callbacks below: the native argument is wrapped, the managed
    /// method is called, and any exception is caught and handed to native code instead of leaving
    /// the callback. OdEdEmptyInput and OdEdOtherInput are caught before OdError and all three go
    /// to throw_native_OdError; any other exception is turned into its ToString() text, type,
    /// message and stack trace included, for throw_native_exception_string.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        // this.copyFrom is a virtual call, so it reaches the subclass override whose presence
        // caused this delegate to be connected.
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Calls through an OdGiDrawable cast to reach that type's drawableType member and returns its
    /// enum value as an int, the form delegate 3 hands to native code; no exception is caught.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    }

    /// <summary>
    /// Also reached through the OdGiDrawable cast; the bool goes back unchanged and no exception is
    /// caught.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// Needs a value on every path, so the body is an immediately invoked Func&lt;IntPtr&gt;: the
    /// try returns the handle of the id() result, and each catch reports the exception to native
    /// code in the same way as the void callbacks and then rethrows the same exception object,
    /// since the language requires every path of the lambda to return or throw.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      return (new System.Func<IntPtr>(() => { try { IntPtr temp = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle; return temp; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch(Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e; }}))();
    }

    /// <summary>
    /// Wraps the raw node pointer as OdGsCache with false, false and passes it to setGsNode through
    /// the OdGiDrawable cast, inside the shared catch chain.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
      try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the handle of the OdGsCache that the OdGiDrawable member gsNode reports; no catch
    /// surrounds the call.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// Wraps vd as OdGiViewportDraw and returns the override's uint flags unchanged, with no
    /// conversion and no catch.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Returns the uint from subRegenSupportFlags as is, so any bits the override sets reach native
    /// code exactly.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// Builds an OdDbObjectId from the raw pointer with true as its second argument, where
    /// subSwapIdWith, the reactor callbacks and objectClosed pass false; the ids built for
    /// compareWith and removeField(OdDbObjectId) also pass true.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
      try {
        setOwnerId(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// mode arrives as an int and is cast to OdDb_OpenMode, and the override's result enum goes
    /// back as an int. The cast succeeds for any int, including values with no named member, so an
    /// override can receive such a value.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int)subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
    }

    /// <summary>
    /// No arguments to convert; the call to subClose sits inside the shared catch chain.
    /// </summary>
    private void SwigDirectorMethodsubClose() {
      try {
        subClose();
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Forwards the erasing flag unchanged and returns the override's result enum as an int;
    /// exceptions are not caught here.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)subErase(erasing);
    }

    /// <summary>
    /// Wraps pNewObject as OdDbObject with false, false before calling subHandOverTo inside the
    /// shared catch chain.
    /// </summary>
    private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
      try {
        subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Three-argument form of subSwapIdWith; the id wrapper built from otherId uses false as its
    /// second argument, as do the two shorter forms below.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
      try {
        subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Two-argument form; matches only an override taking an OdDbObjectId and one bool, as recorded
    /// in swigMethodTypes16.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
      try {
        subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// One-argument form, the override recorded in swigMethodTypes17.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
      try {
        subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// A zero pAuditInfo becomes null rather than an OdDbAuditInfo around a zero pointer, so the
    /// override can test for null; otherwise the wrapper is built with false as its second
    /// argument.
    /// </summary>
    private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
      try {
        audit((pAuditInfo == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the filer as OdDbDxfFiler and returns the override's result enum as an int; unlike
    /// dxfOut below it does not catch exceptions.
    /// </summary>
    private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
      return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Void counterpart of dxfIn, so errors go through the shared catch chain instead of a return
    /// value.
    /// </summary>
    private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
      try {
        dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The In-style filer callbacks here and below return a result as an int and have no catch,
    /// while the Out-style ones are void and use the catch chain.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
      return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Wraps the filer as OdDbDwgFiler, the same type used by dwgInFields, inside the catch chain.
    /// </summary>
    private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
      try {
        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Same conversions as dxfIn, reaching the dxfInFields override instead.
    /// </summary>
    private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
      return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Void counterpart of dxfInFields inside the catch chain.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
      try {
        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The _R12 pair mirrors dxfInFields and dxfOutFields with the same filer type and the same
    /// conversions, reaching overrides of the _R12 names.
    /// </summary>
    private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
      return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Void _R12 output callback inside the catch chain.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
      try {
        dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the override's enum result as an int; no argument and no catch.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
    }

    /// <summary>
    /// regappName is marshalled from a null-terminated UTF-16 string, as the LPWStr attribute here
    /// and on delegate 28 declares, and the returned OdResBuf goes back as its raw handle.
    /// </summary>
    private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)]string regappName) {
      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
    }

    /// <summary>
    /// Wraps pRb as OdResBuf with false, false and calls setXData inside the catch chain.
    /// </summary>
    private void SwigDirectorMethodsetXData(IntPtr pRb) {
      try {
        setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps both pointers, the undo filer as OdDbDwgFiler and the class object as OdRxClass,
    /// before a single call inside the catch chain.
    /// </summary>
    private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
      try {
        applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Builds the reactor id with false as its second argument and calls addPersistentReactor
    /// inside the catch chain.
    /// </summary>
    private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
      try {
        addPersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Same id conversion as addPersistentReactor, reaching removePersistentReactor.
    /// </summary>
    private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
      try {
        removePersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps pSubObj as OdDbObject and calls recvPropagateModify inside the catch chain.
    /// </summary>
    private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
      try {
        recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// No arguments; the call to xmitPropagateModify sits inside the catch chain.
    /// </summary>
    private void SwigDirectorMethodxmitPropagateModify() {
      try {
        xmitPropagateModify();
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// idMap arrives as packed data rather than a plain pointer: director_UnpackData splits it into
    /// the current mapping pointer and an update function pointer. The mapping is wrapped and
    /// passed by ref, so the override may replace it; the finally block compares the handle after
    /// the call with the original and, only if they differ, calls the update function with the new
    /// one, then frees the packed data. Each try and catch ends in return, and the finally still
    /// runs on every one of those paths.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
      IntPtr swigPtrOf_idMap;
      IntPtr swigCptrUpdateFunc_idMap;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swigPtrOf_idMap, out swigCptrUpdateFunc_idMap);
      // This wrapper uses true as the third GetRXObject flag, unlike the plain argument wrappers
      // in the other callbacks, which pass false for both flags.
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_copy = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(swigPtrOf_idMap, false, true);
      try {
        appendToOwner(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref idMap_copy);
        return;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        return;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        return;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
        return;
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        return;
      } finally {
        // Example: if the override assigns idMap a different OdDbIdMapping whose handle differs
        // from swigPtrOf_idMap, the update function receives that new handle; if it leaves the
        // reference alone, the handles match and no update is made.
        IntPtr newSwigPtrOf_idMap = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_copy).Handle;
        if (swigPtrOf_idMap != newSwigPtrOf_idMap)
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigCptrUpdateFunc_idMap, newSwigPtrOf_idMap);
        // director_freeData runs on every path, including after an error was handed to native
        // code, so the packed data is released exactly once per callback.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Wraps both the source and the new object as OdDbObject, in the order native code passes
    /// them, before calling copied.
    /// </summary>
    private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
      try {
        copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Two-argument erased: wraps pObject and forwards the erasing flag inside the catch chain.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// One-argument erased, the overload recorded in swigMethodTypes38.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps pObject as OdDbObject and calls goodbye inside the catch chain.
    /// </summary>
    private void SwigDirectorMethodgoodbye(IntPtr pObject) {
      try {
        goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Same single-object wrapping, reaching openedForModify.
    /// </summary>
    private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
      try {
        openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Same single-object wrapping, reaching modified.
    /// </summary>
    private void SwigDirectorMethodmodified(IntPtr pObject) {
      try {
        modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps both the object and its sub-object as OdDbObject, in that order, before calling
    /// subObjModified.
    /// </summary>
    private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
      try {
        subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Same single-object wrapping, reaching modifyUndone.
    /// </summary>
    private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
      try {
        modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Same single-object wrapping, reaching modifiedXData.
    /// </summary>
    private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
      try {
        modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Same single-object wrapping, reaching unappended.
    /// </summary>
    private void SwigDirectorMethodunappended(IntPtr pObject) {
      try {
        unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Same single-object wrapping, reaching reappended.
    /// </summary>
    private void SwigDirectorMethodreappended(IntPtr pObject) {
      try {
        reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Builds an OdDbObjectId from the raw id with false as its second argument and calls
    /// objectClosed inside the catch chain.
    /// </summary>
    private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
      try {
        objectClosed(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Same single-object wrapping, reaching modifiedGraphics.
    /// </summary>
    private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
      try {
        modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps pSource as OdRxObject, as copyFrom does, and calls copyMeFrom inside the catch chain.
    /// </summary>
    private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
      try {
        copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the filer as OdDbFiler and calls the two-argument getObjectSaveVersion override; the
    /// result enum goes back as an int with no catch.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
    }

    /// <summary>
    /// One-argument overload; same filer wrapping and int result.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
    }

    /// <summary>
    /// ver arrives as an int and is cast to DwgVersion, replaceId becomes an OdDbObjectId with
    /// false, and the OdDbObject the override returns goes back as its raw handle.
    /// </summary>
    private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Adds format, cast to OdDb_SaveType, in front of the version; otherwise the same as the
    /// three-argument form above.
    /// </summary>
    private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Returns the raw handle of the OdGiDrawable the override gives back; no catch.
    /// </summary>
    private IntPtr SwigDirectorMethoddrawable() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
    }

    /// <summary>
    /// Same immediately invoked Func pattern as id: the handle of the returned OdDbObjectId is the
    /// result, and any exception is reported to native code and then rethrown. fieldName arrives as
    /// an LPWStr string and pField is wrapped as OdDbField.
    /// </summary>
    private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)]string fieldName, IntPtr pField) {
      return (new System.Func<IntPtr>(() => { try { IntPtr temp = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false))).Handle; return temp; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch(Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e; }}))();
    }

    /// <summary>
    /// Id form of removeField: the id is built with true, and the result enum goes back as an int
    /// with no catch, while the name form below uses the Func pattern.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
      return (int)removeField(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
    }

    /// <summary>
    /// Name form of removeField; returns the handle of the OdDbObjectId the override reports,
    /// reporting and rethrowing any exception.
    /// </summary>
    private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)]string fieldName) {
      return (new System.Func<IntPtr>(() => { try { IntPtr temp = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName)).Handle; return temp; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch(Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e; }}))();
    }

    /// <summary>
    /// Wraps pClass, calls saveAsClass and returns the raw handle of the class the override gives
    /// back; no catch.
    /// </summary>
    private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
    }

    /// <summary>
    /// The only callback that passes its pointer straight through without wrapping, matching the
    /// IntPtr entry in swigMethodTypes59; the result enum goes back as an int.
    /// </summary>
    private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
      return (int)subGetClassID(pClsid);
    }

    /// <summary>
    /// Void and argument-free; only the shared catch chain surrounds the call to evaluateOverride.
    /// </summary>
    private void SwigDirectorMethodevaluateOverride() {
      try {
        evaluateOverride();
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Forwards alsoEraseThem unchanged and returns the override's result enum as an int, with no
    /// catch.
    /// </summary>
    private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
      return (int)removeAllDependenciesOverride(alsoEraseThem);
    }

    /// <summary>
    /// Wraps pDependency as OdDbAssocDependency with false, false and calls the override, whose own
    /// signature takes the bool as an out parameter, as swigMethodTypes62 records; the result enum
    /// goes back as an int.
    /// </summary>
    private int SwigDirectorMethodisOwnedDependencyOverride(IntPtr pDependency, bool isOwnedDependency) {
      return (int)isOwnedDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
    }

    /// <summary>
    /// The dependency queries here and down to areDependenciesEqualOverride follow the same form:
    /// each dependency pointer is wrapped as OdDbAssocDependency, the bool is bound to the
    /// override's out parameter, and the result enum is returned as an int with no catch.
    /// </summary>
    private int SwigDirectorMethodisExternalDependencyOverride(IntPtr pDependency, bool isExternalDependency) {
      return (int)isExternalDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
    }

    private int SwigDirectorMethodhasDependencyCachedValueOverride(IntPtr pDependency, bool hasDepCachedValue) {
      return (int)hasDependencyCachedValueOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
    }

    private int SwigDirectorMethodisRelevantDependencyChangeOverride(IntPtr pDependency, bool isRelevantDepChange) {
      return (int)isRelevantDependencyChangeOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
    }

    /// <summary>
    /// Two dependencies are wrapped in the order native code passes them before the comparison
    /// runs.
    /// </summary>
    private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing) {
      return (int)areDependenciesOnTheSameThingOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
    }

    private int SwigDirectorMethodareDependenciesEqualOverride(IntPtr pDependency1, IntPtr pDependency2, bool areEqual) {
      return (int)areDependenciesEqualOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areEqual);
    }

    /// <summary>
    /// Single dependency wrapped and evaluated; the result enum goes back as an int.
    /// </summary>
    private int SwigDirectorMethodevaluateDependencyOverride(IntPtr pDependency) {
      return (int)evaluateDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false));
    }

    /// <summary>
    /// Wraps the dependency and both database objects, original then clone, in the order native
    /// code passes them.
    /// </summary>
    private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj) {
      return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pDbObj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObj, false, false));
    }

    /// <summary>
    /// Same idMap handling as appendToOwner, but without catch clauses: an exception from the
    /// override propagates, yet the finally still pushes a replaced mapping back and frees the
    /// packed data. additionalObjectsToClone is wrapped as an OdDbObjectIdArray with false as its
    /// second argument.
    /// </summary>
    private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr idMap, IntPtr additionalObjectsToClone) {
      IntPtr swigPtrOf_idMap;
      IntPtr swigCptrUpdateFunc_idMap;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swigPtrOf_idMap, out swigCptrUpdateFunc_idMap);
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_copy = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(swigPtrOf_idMap, false, true);
      try {
        return (int)addMoreObjectsToDeepCloneOverride(ref idMap_copy, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
      } finally {
        IntPtr newSwigPtrOf_idMap = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_copy).Handle;
        if (swigPtrOf_idMap != newSwigPtrOf_idMap)
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigCptrUpdateFunc_idMap, newSwigPtrOf_idMap);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Only idMap is passed; the returned enum is taken as an int before the finally runs, so the
    /// mapping update and the release happen after the override has finished.
    /// </summary>
    private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(IntPtr idMap) {
      IntPtr swigPtrOf_idMap;
      IntPtr swigCptrUpdateFunc_idMap;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swigPtrOf_idMap, out swigCptrUpdateFunc_idMap);
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_copy = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(swigPtrOf_idMap, false, true);
      try {
        return (int)postProcessAfterDeepCloneOverride(ref idMap_copy);
      } finally {
        IntPtr newSwigPtrOf_idMap = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_copy).Handle;
        if (swigPtrOf_idMap != newSwigPtrOf_idMap)
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigCptrUpdateFunc_idMap, newSwigPtrOf_idMap);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Identical in form to postProcessAfterDeepCloneOverride, reaching the cancel variant of the
    /// override.
    /// </summary>
    private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(IntPtr idMap) {
      IntPtr swigPtrOf_idMap;
      IntPtr swigCptrUpdateFunc_idMap;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swigPtrOf_idMap, out swigCptrUpdateFunc_idMap);
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_copy = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(swigPtrOf_idMap, false, true);
      try {
        return (int)postProcessAfterDeepCloneCancelOverride(ref idMap_copy);
      } finally {
        IntPtr newSwigPtrOf_idMap = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_copy).Handle;
        if (swigPtrOf_idMap != newSwigPtrOf_idMap)
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigCptrUpdateFunc_idMap, newSwigPtrOf_idMap);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// previousStatus arrives as an int and is cast to OdDbAssocStatus before the call; the owned
    /// dependency is wrapped as OdDbAssocDependency.
    /// </summary>
    private int SwigDirectorMethodownedDependencyStatusChangedOverride(IntPtr pOwnedDependency, int previousStatus) {
      return (int)ownedDependencyStatusChangedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency, false, false), (OdDbAssocStatus)previousStatus);
    }

    /// <summary>
    /// Wraps the other action as OdDbAssocAction and binds isEqual to the override's out parameter;
    /// the result enum goes back as an int.
    /// </summary>
    private int SwigDirectorMethodisEqualToOverride(IntPtr pOtherAction, bool isEqual) {
      return (int)isEqualToOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocAction>(pOtherAction, false, false), out isEqual);
    }

    /// <summary>
    /// priority arrives already typed as OdDbAssocEvaluationPriority rather than as an int,
    /// matching delegate 75, and is bound to the override's out parameter.
    /// </summary>
    private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
      return (int)evaluationPriorityOverride(out priority);
    }

    /// <summary>
    /// A zero callback pointer becomes null; otherwise it is wrapped as
    /// OdDbActionsToEvaluateCallback with false as the second argument.
    /// </summary>
    private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(IntPtr pActionsToEvaluateCallback) {
      return (int)getDependentActionsToEvaluateOverride((pActionsToEvaluateCallback == IntPtr.Zero) ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
    }

    /// <summary>
    /// arg0 is wrapped as an OdGeMatrix3d around the native pointer, with false as its second
    /// argument, before transformActionByOverride runs.
    /// </summary>
    private int SwigDirectorMethodtransformActionByOverride(IntPtr arg0) {
      return (int)transformActionByOverride(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(arg0, false));
    }

    /// <summary>
    /// status arrives as an int and is cast to OdDb_DragStat; the result enum goes back as an int.
    /// </summary>
    private int SwigDirectorMethoddragStatusOverride(int status) {
      return (int)dragStatusOverride((QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat)status);
    }

    /// <summary>
    /// Builds the id with true, casts filerVersion to DwgVersion, and returns the handle of the
    /// OdStringArray the override gives back.
    /// </summary>
    private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
    }

    /// <summary>
    /// One-argument compareWith; same id conversion and returned handle.
    /// </summary>
    private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true))).Handle;
    }

    /// <summary>
    /// parentActionHandling arrives typed as OdDbAssocStatus and is bound to the override's out
    /// parameter; the method is void and uses the shared catch chain.
    /// </summary>
    private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
      try {
        auditAssociativeDataOverride(out parentActionHandling);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the two arrays as OdDbPersStepIdArray and OdDbPersSubentIdArray, each with false as
    /// the second argument, before the call inside the catch chain.
    /// </summary>
    private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
      try {
        collectPersSubentNamingDataOverride(new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// A zero apsmc becomes null; otherwise it is wrapped as OdDbAssocPersSubentManagerCloner with
    /// false, and the call sits inside the catch chain.
    /// </summary>
    private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr apsmc) {
      try {
        clonePersSubentNamingDataOverride((apsmc == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Delegate types describing the native-facing signature of each callback, one per index from 0
    /// to 83: managed objects travel as IntPtr, most enums arrive and leave as int, strings are
    /// marked LPWStr, and the index in each name ties it to its field, its type list and its
    /// SwigDirectorMethod.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDbAssoc3PointAngularDimActionBody_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdDbAssoc3PointAngularDimActionBody_1();
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_2(IntPtr pSource);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_3();
    public delegate bool SwigDelegateOdDbAssoc3PointAngularDimActionBody_4();
    public delegate IntPtr SwigDelegateOdDbAssoc3PointAngularDimActionBody_5();
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_6(IntPtr pNode);
    public delegate IntPtr SwigDelegateOdDbAssoc3PointAngularDimActionBody_7();
    public delegate uint SwigDelegateOdDbAssoc3PointAngularDimActionBody_8(IntPtr vd);
    public delegate uint SwigDelegateOdDbAssoc3PointAngularDimActionBody_9();
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_10(IntPtr ownerId);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_11(int mode);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_12();
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_13(bool erasing);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_14(IntPtr pNewObject);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_16(IntPtr otherId, bool swapXdata);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_17(IntPtr otherId);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_18(IntPtr pAuditInfo);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_19(IntPtr pFiler);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_20(IntPtr pFiler);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_21(IntPtr pFiler);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_22(IntPtr pFiler);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_23(IntPtr pFiler);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_24(IntPtr pFiler);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_25(IntPtr pFiler);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_26(IntPtr pFiler);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_27();
    /// <summary>
    /// String parameters carry the LPWStr attribute here and on the matching SwigDirectorMethod, so
    /// native code exchanges null-terminated UTF-16 strings with these callbacks.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDbAssoc3PointAngularDimActionBody_28([MarshalAs(UnmanagedType.LPWStr)]string regappName);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_29(IntPtr pRb);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_30(IntPtr pUndoFiler, IntPtr pClassObj);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_31(IntPtr objId);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_32(IntPtr objId);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_33(IntPtr pSubObj);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_34();
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_36(IntPtr pObject, IntPtr pNewObject);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_37(IntPtr pObject, bool erasing);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_38(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_39(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_40(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_41(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_42(IntPtr pObject, IntPtr pSubObj);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_43(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_44(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_45(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_46(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_47(IntPtr objectId);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_48(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_49(IntPtr pSource);
    /// <summary>
    /// Delegates 50, 75 and 81 take enum types directly instead of int, unlike the other
    /// enum-carrying delegates.
    /// </summary>
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_51(IntPtr pFiler);
    public delegate IntPtr SwigDelegateOdDbAssoc3PointAngularDimActionBody_52(int ver, IntPtr replaceId, bool exchangeXData);
    public delegate IntPtr SwigDelegateOdDbAssoc3PointAngularDimActionBody_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
    public delegate IntPtr SwigDelegateOdDbAssoc3PointAngularDimActionBody_54();
    public delegate IntPtr SwigDelegateOdDbAssoc3PointAngularDimActionBody_55([MarshalAs(UnmanagedType.LPWStr)]string fieldName, IntPtr pField);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_56(IntPtr fieldId);
    public delegate IntPtr SwigDelegateOdDbAssoc3PointAngularDimActionBody_57([MarshalAs(UnmanagedType.LPWStr)]string fieldName);
    public delegate IntPtr SwigDelegateOdDbAssoc3PointAngularDimActionBody_58(IntPtr pClass);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_59(IntPtr pClsid);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_60();
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_61(bool alsoEraseThem);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_62(IntPtr pDependency, bool isOwnedDependency);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_63(IntPtr pDependency, bool isExternalDependency);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_64(IntPtr pDependency, bool hasDepCachedValue);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_65(IntPtr pDependency, bool isRelevantDepChange);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_66(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_67(IntPtr pDependency1, IntPtr pDependency2, bool areEqual);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_68(IntPtr pDependency);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_69(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_70(IntPtr idMap, IntPtr additionalObjectsToClone);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_71(IntPtr idMap);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_72(IntPtr idMap);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_73(IntPtr pOwnedDependency, int previousStatus);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_74(IntPtr pOtherAction, bool isEqual);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_75(OdDbAssocEvaluationPriority priority);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_76(IntPtr pActionsToEvaluateCallback);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_77(IntPtr arg0);
    public delegate int SwigDelegateOdDbAssoc3PointAngularDimActionBody_78(int status);
    public delegate IntPtr SwigDelegateOdDbAssoc3PointAngularDimActionBody_79(IntPtr bodyIDToCompare, int filerVersion);
    public delegate IntPtr SwigDelegateOdDbAssoc3PointAngularDimActionBody_80(IntPtr bodyIDToCompare);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_81(OdDbAssocStatus parentActionHandling);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_82(IntPtr stepIds, IntPtr persSubentIds);
    public delegate void SwigDelegateOdDbAssoc3PointAngularDimActionBody_83(IntPtr apsmc);

    /// <summary>
    /// Static parameter-type lists read by SwigDerivedClassHasMethod, one per callback index. They
    /// describe the managed method's signature, not the delegate's, so parameters appear as wrapper
    /// types such as OdRxClass rather than IntPtr, and ref or out parameters use MakeByRefType;
    /// each list must match the overridable method exactly, since GetMethod compares parameter
    /// types one for one.
    /// </summary>
    private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// An empty list matches only a parameterless overload of the named method, here isA.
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
    /// The third entry is OdDbIdMapping made by-ref, matching the ref idMap that
    /// SwigDirectorMethodappendToOwner passes to the override.
    /// </summary>
    private static System.Type[] swigMethodTypes35 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType()};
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
    private static System.Type[] swigMethodTypes50 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType()};
    private static System.Type[] swigMethodTypes51 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler) };
    private static System.Type[] swigMethodTypes52 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType()};
    private static System.Type[] swigMethodTypes53 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType()};
    private static System.Type[] swigMethodTypes54 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes55 = new System.Type[] { typeof(string), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField) };
    private static System.Type[] swigMethodTypes56 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static System.Type[] swigMethodTypes57 = new System.Type[] { typeof(string) };
    private static System.Type[] swigMethodTypes58 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// The single IntPtr entry means subGetClassID is looked up with a raw pointer parameter,
    /// matching its director method, which does no wrapping.
    /// </summary>
    private static System.Type[] swigMethodTypes59 = new System.Type[] { typeof(System.IntPtr) };
    private static System.Type[] swigMethodTypes60 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes61 = new System.Type[] { typeof(bool) };
    private static System.Type[] swigMethodTypes62 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
    private static System.Type[] swigMethodTypes63 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
    private static System.Type[] swigMethodTypes64 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
    private static System.Type[] swigMethodTypes65 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
    private static System.Type[] swigMethodTypes66 = new System.Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
    private static System.Type[] swigMethodTypes67 = new System.Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
    private static System.Type[] swigMethodTypes68 = new System.Type[] { typeof(OdDbAssocDependency) };
    private static System.Type[] swigMethodTypes69 = new System.Type[] { typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static System.Type[] swigMethodTypes70 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
    private static System.Type[] swigMethodTypes71 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
    private static System.Type[] swigMethodTypes72 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
    private static System.Type[] swigMethodTypes73 = new System.Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocStatus) };
    private static System.Type[] swigMethodTypes74 = new System.Type[] { typeof(OdDbAssocAction), typeof(bool).MakeByRefType()};
    /// <summary>
    /// Lists 75 and 81 hold only a by-ref enum type, matching the out parameters of
    /// evaluationPriorityOverride and auditAssociativeDataOverride.
    /// </summary>
    private static System.Type[] swigMethodTypes75 = new System.Type[] { typeof(OdDbAssocEvaluationPriority).MakeByRefType()};
    private static System.Type[] swigMethodTypes76 = new System.Type[] { typeof(OdDbActionsToEvaluateCallback) };
    private static System.Type[] swigMethodTypes77 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
    private static System.Type[] swigMethodTypes78 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat) };
    private static System.Type[] swigMethodTypes79 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
    private static System.Type[] swigMethodTypes80 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static System.Type[] swigMethodTypes81 = new System.Type[] { typeof(OdDbAssocStatus).MakeByRefType()};
    private static System.Type[] swigMethodTypes82 = new System.Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
    /// <summary>
    /// The last list, index 83, closes the table; a new callback needs a field, a delegate type, a
    /// type list, a director method, a check in SwigDirectorConnect and a director_connect
    /// argument, all at the same next index.
    /// </summary>
    private static System.Type[] swigMethodTypes83 = new System.Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
  }
}
