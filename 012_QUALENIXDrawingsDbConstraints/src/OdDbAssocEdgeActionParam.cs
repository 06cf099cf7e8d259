/*
 * Wraps a native object, held as the pointer swigCPtr, so managed code can call it and managed
 * subclasses can override its virtual methods. Most wrappers pass pointers or ints to a
 * DbConstraints_GlobalsPINVOKE entry point, rethrow any pending native exception and convert the
 * result. The two creating constructors call SwigDirectorConnect, which uses reflection to find
 * the virtuals that the runtime subclass overrides and gives native code a delegate for each, so
 * native calls reach those overrides. The same test, fed the swigMethodTypes parameter lists,
 * makes each virtual wrapper choose the explicit native entry point. Dispose deletes the native
 * object only while this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints { public class OdDbAssocEdgeActionParam : OdDbAssocActionParam { private System.Runtime.InteropServices.HandleRef swigCPtr;private SwigDelegateOdDbAssocEdgeActionParam_0 swigDelegate0;private SwigDelegateOdDbAssocEdgeActionParam_1 swigDelegate1;private SwigDelegateOdDbAssocEdgeActionParam_2 swigDelegate2;private SwigDelegateOdDbAssocEdgeActionParam_3 swigDelegate3;private SwigDelegateOdDbAssocEdgeActionParam_4 swigDelegate4;private SwigDelegateOdDbAssocEdgeActionParam_5 swigDelegate5;private SwigDelegateOdDbAssocEdgeActionParam_6 swigDelegate6;private SwigDelegateOdDbAssocEdgeActionParam_7 swigDelegate7;private SwigDelegateOdDbAssocEdgeActionParam_8 swigDelegate8;private SwigDelegateOdDbAssocEdgeActionParam_9 swigDelegate9;private SwigDelegateOdDbAssocEdgeActionParam_10 swigDelegate10;private SwigDelegateOdDbAssocEdgeActionParam_11 swigDelegate11;private SwigDelegateOdDbAssocEdgeActionParam_12 swigDelegate12;private SwigDelegateOdDbAssocEdgeActionParam_13 swigDelegate13;private SwigDelegateOdDbAssocEdgeActionParam_14 swigDelegate14;private SwigDelegateOdDbAssocEdgeActionParam_15 swigDelegate15;private SwigDelegateOdDbAssocEdgeActionParam_16 swigDelegate16;private SwigDelegateOdDbAssocEdgeActionParam_17 swigDelegate17;private SwigDelegateOdDbAssocEdgeActionParam_18 swigDelegate18;private SwigDelegateOdDbAssocEdgeActionParam_19 swigDelegate19;private SwigDelegateOdDbAssocEdgeActionParam_20 swigDelegate20;private SwigDelegateOdDbAssocEdgeActionParam_21 swigDelegate21;private SwigDelegateOdDbAssocEdgeActionParam_22 swigDelegate22;private SwigDelegateOdDbAssocEdgeActionParam_23 swigDelegate23;private SwigDelegateOdDbAssocEdgeActionParam_24 swigDelegate24;private SwigDelegateOdDbAssocEdgeActionParam_25 swigDelegate25;private SwigDelegateOdDbAssocEdgeActionParam_26 swigDelegate26;private SwigDelegateOdDbAssocEdgeActionParam_27 swigDelegate27;private SwigDelegateOdDbAssocEdgeActionParam_28 swigDelegate28;private SwigDelegateOdDbAssocEdgeActionParam_29 swigDelegate29;private SwigDelegateOdDbAssocEdgeActionParam_30 swigDelegate30;private SwigDelegateOdDbAssocEdgeActionParam_31 swigDelegate31;private SwigDelegateOdDbAssocEdgeActionParam_32 swigDelegate32;private SwigDelegateOdDbAssocEdgeActionParam_33 swigDelegate33;private SwigDelegateOdDbAssocEdgeActionParam_34 swigDelegate34;private SwigDelegateOdDbAssocEdgeActionParam_35 swigDelegate35;private SwigDelegateOdDbAssocEdgeActionParam_36 swigDelegate36;private SwigDelegateOdDbAssocEdgeActionParam_37 swigDelegate37;private SwigDelegateOdDbAssocEdgeActionParam_38 swigDelegate38;private SwigDelegateOdDbAssocEdgeActionParam_39 swigDelegate39;private SwigDelegateOdDbAssocEdgeActionParam_40 swigDelegate40;private SwigDelegateOdDbAssocEdgeActionParam_41 swigDelegate41;private SwigDelegateOdDbAssocEdgeActionParam_42 swigDelegate42;private SwigDelegateOdDbAssocEdgeActionParam_43 swigDelegate43;private SwigDelegateOdDbAssocEdgeActionParam_44 swigDelegate44;private SwigDelegateOdDbAssocEdgeActionParam_45 swigDelegate45;private SwigDelegateOdDbAssocEdgeActionParam_46 swigDelegate46;private SwigDelegateOdDbAssocEdgeActionParam_47 swigDelegate47;private SwigDelegateOdDbAssocEdgeActionParam_48 swigDelegate48;private SwigDelegateOdDbAssocEdgeActionParam_49 swigDelegate49;private SwigDelegateOdDbAssocEdgeActionParam_50 swigDelegate50;private SwigDelegateOdDbAssocEdgeActionParam_51 swigDelegate51;private SwigDelegateOdDbAssocEdgeActionParam_52 swigDelegate52;private SwigDelegateOdDbAssocEdgeActionParam_53 swigDelegate53;private SwigDelegateOdDbAssocEdgeActionParam_54 swigDelegate54;private SwigDelegateOdDbAssocEdgeActionParam_55 swigDelegate55;private SwigDelegateOdDbAssocEdgeActionParam_56 swigDelegate56;private SwigDelegateOdDbAssocEdgeActionParam_57 swigDelegate57;private SwigDelegateOdDbAssocEdgeActionParam_58 swigDelegate58;private SwigDelegateOdDbAssocEdgeActionParam_59 swigDelegate59;private SwigDelegateOdDbAssocEdgeActionParam_60 swigDelegate60;private SwigDelegateOdDbAssocEdgeActionParam_61 swigDelegate61;private SwigDelegateOdDbAssocEdgeActionParam_62 swigDelegate62;private SwigDelegateOdDbAssocEdgeActionParam_63 swigDelegate63;private SwigDelegateOdDbAssocEdgeActionParam_64 swigDelegate64;private SwigDelegateOdDbAssocEdgeActionParam_65 swigDelegate65;private SwigDelegateOdDbAssocEdgeActionParam_66 swigDelegate66;private SwigDelegateOdDbAssocEdgeActionParam_67 swigDelegate67;private SwigDelegateOdDbAssocEdgeActionParam_68 swigDelegate68;private SwigDelegateOdDbAssocEdgeActionParam_69 swigDelegate69;private SwigDelegateOdDbAssocEdgeActionParam_70 swigDelegate70;private SwigDelegateOdDbAssocEdgeActionParam_71 swigDelegate71;private SwigDelegateOdDbAssocEdgeActionParam_72 swigDelegate72;private SwigDelegateOdDbAssocEdgeActionParam_73 swigDelegate73;private SwigDelegateOdDbAssocEdgeActionParam_74 swigDelegate74;private SwigDelegateOdDbAssocEdgeActionParam_75 swigDelegate75;private SwigDelegateOdDbAssocEdgeActionParam_76 swigDelegate76;private SwigDelegateOdDbAssocEdgeActionParam_77 swigDelegate77;private SwigDelegateOdDbAssocEdgeActionParam_78 swigDelegate78;private SwigDelegateOdDbAssocEdgeActionParam_79 swigDelegate79;private SwigDelegateOdDbAssocEdgeActionParam_80 swigDelegate80;private SwigDelegateOdDbAssocEdgeActionParam_81 swigDelegate81;

    private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer instead of creating one; cMemoryOwn says whether this
    /// wrapper deletes the native object on Dispose. The base class receives the pointer only after
    /// the upcast entry point has converted it, because under native multiple inheritance the base
    /// part can sit at a different address than cPtr. This class keeps the unconverted cPtr for its
    /// own calls. The attribute hides the constructor from editor completion.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbAssocEdgeActionParam(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_SWIGUpcast(cPtr), cMemoryOwn)
    {
      // HandleRef ties the native address to this wrapper, so the garbage collector keeps the
      // wrapper reachable for the length of any platform-invoke call that receives swigCPtr.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the native pointer to hand to entry points that take this type; other wrappers use
    /// it when they pass an instance of this class as an argument.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbAssocEdgeActionParam obj) {
      // A null wrapper becomes a HandleRef holding IntPtr.Zero, so native code receives a null
      // pointer instead of the caller hitting a NullReferenceException here.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
      /// <summary>
      /// Releases the native side of this wrapper. Ownership comes from the constructor's
      /// cMemoryOwn flag: a wrapper around a pointer that native code still owns only drops its
      /// handle, while an owning wrapper also calls the native delete. A second call finds the
      /// handle already zero and goes straight to base.Dispose.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
          // The lock makes two concurrent Dispose calls run this block one after another, so only
          // one caller at a time reads and clears the ownership flag.
          lock (this)
          {
              // A zero handle means the native object was already released here or the wrapper
              // never had one, so the delete branch is skipped and only the base cleanup runs.
              if (swigCPtr.Handle != global::System.IntPtr.Zero)
              {
                  if (swigCMemOwn)
                  {
                      // The flag is cleared before the delete call. If
                      // delete_OdDbAssocEdgeActionParam throws, or a later Dispose arrives, no
                      // second delete is issued for the same pointer, and base.Dispose sees the
                      // object as not owned.
                      swigCMemOwn = false;
                      DbConstraints_GlobalsPINVOKE.delete_OdDbAssocEdgeActionParam(swigCPtr);

                  }
                  // Resetting the handle to zero makes later wrapper calls pass a null pointer
                  // instead of the old address, and it marks this wrapper as released for the
                  // check above.
                  swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);

              }
              // Runs inside the lock and after the local handle has been cleared, so the base
              // class releases its own handle, which the constructor set from the upcast pointer,
              // only after this class has finished.
              base.Dispose(disposing);
          }
      }

    /// <summary>
    /// Asks native code to cast pObj to this class and wraps the pointer that comes back. A null
    /// pObj is sent as a zero pointer through OdRxObject.getCPtr. The native cast and
    /// Helpers.GetRXObject decide what is returned for an object of another class.
    /// </summary>
    public static OdDbAssocEdgeActionParam cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDbAssocEdgeActionParam ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocEdgeActionParam>(DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // An exception that the native side records during the call is held in SWIGPendingException.
      // This check rethrows it as a managed exception right after the call returns, before ret
      // reaches the caller. Most native calls in this class are followed by the same check.
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the descriptor of the native class without needing an instance; it is the static
    /// counterpart of isA, which reports the class of one object and can be overridden.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_desc(), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reports the runtime class descriptor. When the runtime type overrides isA, this body is
    /// reached only through base.isA() in that override, so it takes the explicit entry point,
    /// which runs the native class's own isA. The ordinary entry point would dispatch virtually,
    /// reach the managed override through delegate 1 and recurse. For a plain instance, the
    /// reflection test finds the isA declared here, the test is false, and the ordinary entry point
    /// is used.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_isASwigExplicitOdDbAssocEdgeActionParam(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_isA(swigCPtr), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Looks up the object registered for protocolClass. The same override test as in isA, with the
    /// single OdRxClass parameter list in swigMethodTypes0, chooses between the explicit and the
    /// ordinary native entry point. A null protocolClass reaches native code as a zero pointer
    /// through OdRxClass.getCPtr.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_queryXSwigExplicitOdDbAssocEdgeActionParam(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static factory: the native side creates the object, and it is wrapped with the same
    /// GetRXObject flags as in cast, whereas desc, isA and queryX pass false as the first flag.
    /// Unlike the two creating constructors, this path does not itself call SwigDirectorConnect.
    /// </summary>
    public static OdDbAssocEdgeActionParam createObject() {
      OdDbAssocEdgeActionParam ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocEdgeActionParam>(DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_createObject(), true, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native object, passing createImpObj to the native constructor, and owns it
    /// through the true passed to the pointer constructor. The body runs after that constructor has
    /// stored swigCPtr, which SwigDirectorConnect needs. GetType() already returns the most-derived
    /// type during construction, so the reflection tests see a subclass's overrides even though the
    /// subclass constructor body has not run yet.
    /// </summary>
    public OdDbAssocEdgeActionParam(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocEdgeActionParam__SWIG_0(createImpObj), true) {
      // Checked before any delegate is created, so a failed native construction throws without
      // registering callbacks on a broken object.
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Delegates passed to native code as callbacks must stay reachable for as long as native
      // code can call them; the swigDelegate fields of this instance hold them, so they live as
      // long as the wrapper does.
      SwigDirectorConnect();
      // Called only after SwigDirectorConnect has filled the swigDelegate fields of this instance.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Parameterless form of the constructor above, using the native default constructor. The
    /// pending check, the delegate connection and the DelegateHolder registration run in the same
    /// order.
    /// </summary>
    public OdDbAssocEdgeActionParam() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocEdgeActionParam__SWIG_1(), true) {
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Forwards to the native composeForLoad. Both enums are passed as their int values, so the
    /// native side receives the numeric members unchanged. swigMethodTypes54 holds the exact
    /// parameter list of this overload: a subclass override with that signature makes the test
    /// true, and when the override calls base.composeForLoad, the explicit entry point runs the
    /// native class's own composeForLoad.
    /// </summary>
    public override void composeForLoad(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType format, QUALENIX.Kernel.TD_RootIntegrated.DwgVersion version, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo pAuditInfo) {
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
        DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_composeForLoadSwigExplicitOdDbAssocEdgeActionParam(swigCPtr, (int)format, (int)version, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo.getCPtr(pAuditInfo));
      else
        DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_composeForLoad(swigCPtr, (int)format, (int)version, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo.getCPtr(pAuditInfo));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sets the edge reference with all four arguments. Each setEdgeRef overload tests its own
    /// parameter list, swigMethodTypes75 to 78. Example: a subclass that overrides only the
    /// one-argument setEdgeRef(OdDbEdgeRef) makes the test with swigMethodTypes78 true. This
    /// four-argument wrapper, tested with swigMethodTypes75, still finds the method declared here
    /// and uses the ordinary entry point.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setEdgeRef(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef edgeRef, bool isReadDependency, bool isWriteDependency, int dependencyOrder) {
      int ret = SwigDerivedClassHasMethod("setEdgeRef", swigMethodTypes75) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_setEdgeRefSwigExplicitOdDbAssocEdgeActionParam__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef.getCPtr(edgeRef), isReadDependency, isWriteDependency, dependencyOrder) : DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_setEdgeRef__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef.getCPtr(edgeRef), isReadDependency, isWriteDependency, dependencyOrder);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // The native int result is cast to OdResult without a range check. A value with no named
      // member still yields an OdResult holding that number, so callers that compare against known
      // members must allow for unknown ones.
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Three-argument overload: dependencyOrder is left out, and the native __SWIG_1 entry point
    /// receives only the edge reference and the two flags.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setEdgeRef(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef edgeRef, bool isReadDependency, bool isWriteDependency) {
      int ret = SwigDerivedClassHasMethod("setEdgeRef", swigMethodTypes76) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_setEdgeRefSwigExplicitOdDbAssocEdgeActionParam__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef.getCPtr(edgeRef), isReadDependency, isWriteDependency) : DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_setEdgeRef__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef.getCPtr(edgeRef), isReadDependency, isWriteDependency);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Two-argument overload with isWriteDependency and dependencyOrder left out; the native
    /// __SWIG_2 entry point receives only the edge reference and the read flag.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setEdgeRef(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef edgeRef, bool isReadDependency) {
      int ret = SwigDerivedClassHasMethod("setEdgeRef", swigMethodTypes77) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_setEdgeRefSwigExplicitOdDbAssocEdgeActionParam__SWIG_2(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef.getCPtr(edgeRef), isReadDependency) : DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_setEdgeRef__SWIG_2(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef.getCPtr(edgeRef), isReadDependency);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// One-argument overload: only the edge reference reaches the native __SWIG_3 entry point.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setEdgeRef(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef edgeRef) {
      int ret = SwigDerivedClassHasMethod("setEdgeRef", swigMethodTypes78) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_setEdgeRefSwigExplicitOdDbAssocEdgeActionParam__SWIG_3(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef.getCPtr(edgeRef)) : DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_setEdgeRef__SWIG_3(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef.getCPtr(edgeRef));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// edgeRefs is passed as the raw pointer of its native array, so anything the native call
    /// stores in that array is visible through the same managed wrapper afterwards.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getEdgeRef(QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbEdgeRef_OdObjectsAllocator edgeRefs) {
      // Compared with the setters, the test is negated and the two branches are swapped, which
      // gives the same choice: with no override the ordinary entry point runs, and with an
      // override found through swigMethodTypes79 the explicit one runs.
      int ret = !SwigDerivedClassHasMethod("getEdgeRef", swigMethodTypes79) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_getEdgeRef(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbEdgeRef_OdObjectsAllocator.getCPtr(edgeRefs).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_getEdgeRefSwigExplicitOdDbAssocEdgeActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbEdgeRef_OdObjectsAllocator.getCPtr(edgeRefs).Handle);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Hands a new curve to the native object. The override test uses swigMethodTypes80, so only a
    /// subclass method that takes exactly one OdGeCurve3d counts as an override.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setEdgeSubentityGeometry(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d pNewEdgeCurve) {
      int ret = SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes80) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_setEdgeSubentityGeometrySwigExplicitOdDbAssocEdgeActionParam(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(pNewEdgeCurve)) : DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_setEdgeSubentityGeometry(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(pNewEdgeCurve));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Not virtual, so no override test is made. The pointer behind the ref argument is passed by
    /// reference, so native code can replace it. The finally block updates compoundId whether or
    /// not the pending-exception check throws.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult getDependentOnCompoundObject(ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId compoundId) {
      // A null compoundId is sent as a zero pointer, so native code gets no object to read.
      global::System.IntPtr cPtr_compoundId = (compoundId == null) ? global::System.IntPtr.Zero : (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(compoundId)).Handle;
      // The original pointer is kept so that the finally block can tell whether native code
      // replaced it.
      global::System.IntPtr cPtr_compoundId_r = cPtr_compoundId;
      try {
        int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_getDependentOnCompoundObject(swigCPtr, ref cPtr_compoundId);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      } finally {
        // A zero pointer after the call leaves the caller holding null.
        if (cPtr_compoundId == global::System.IntPtr.Zero)
          compoundId = null;
        // A changed pointer gets a fresh wrapper, while an unchanged one leaves the caller's own
        // object in place. Example: the caller passes null, so cPtr_compoundId starts at zero;
        // native code stores a nonzero pointer, this test sees it differ from the saved zero, and
        // compoundId gets the wrapper built by GetRXObject.
        if (cPtr_compoundId != cPtr_compoundId_r)
          compoundId = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(cPtr_compoundId, true, true);
      }
    }

    /// <summary>
    /// Same pattern as getEdgeRef, with its own entry points and swigMethodTypes81; the array
    /// wrapper again passes its raw native pointer.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getEdgeRefEval(QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbEdgeRef_OdObjectsAllocator edgeRefs) {
      int ret = !SwigDerivedClassHasMethod("getEdgeRefEval", swigMethodTypes81) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_getEdgeRefEval(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbEdgeRef_OdObjectsAllocator.getCPtr(edgeRefs).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_getEdgeRefEvalSwigExplicitOdDbAssocEdgeActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbEdgeRef_OdObjectsAllocator.getCPtr(edgeRefs).Handle);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Static and protected: asks the native side for the class name of the object at ptr without
    /// needing a wrapper for that object.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_getRealClassName(ptr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    // Director connector method
    private void SwigDirectorConnect() {
      // Each test uses the same method name and type array as the public wrapper for that method,
      // where this class has one. A delegate therefore exists for exactly those methods whose
      // wrapper would pick the explicit entry point. A method that the runtime type does not
      // override leaves its field null, and that null is what native code receives in the matching
      // slot.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbAssocEdgeActionParam_0(SwigDirectorMethodqueryX);
      // isA takes no parameters, so swigMethodTypes1 is an empty array and GetMethod matches only
      // the isA overload with no arguments.
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbAssocEdgeActionParam_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbAssocEdgeActionParam_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbAssocEdgeActionParam_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbAssocEdgeActionParam_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbAssocEdgeActionParam_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbAssocEdgeActionParam_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbAssocEdgeActionParam_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbAssocEdgeActionParam_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbAssocEdgeActionParam_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbAssocEdgeActionParam_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbAssocEdgeActionParam_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbAssocEdgeActionParam_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbAssocEdgeActionParam_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbAssocEdgeActionParam_14(SwigDirectorMethodsubHandOverTo);
      // The three subSwapIdWith overloads are told apart only by type arrays 15, 16 and 17, so a
      // subclass can override any one of them and get a delegate for just that overload.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbAssocEdgeActionParam_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbAssocEdgeActionParam_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbAssocEdgeActionParam_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbAssocEdgeActionParam_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbAssocEdgeActionParam_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbAssocEdgeActionParam_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbAssocEdgeActionParam_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbAssocEdgeActionParam_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDbAssocEdgeActionParam_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDbAssocEdgeActionParam_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDbAssocEdgeActionParam_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDbAssocEdgeActionParam_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDbAssocEdgeActionParam_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDbAssocEdgeActionParam_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDbAssocEdgeActionParam_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDbAssocEdgeActionParam_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDbAssocEdgeActionParam_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDbAssocEdgeActionParam_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDbAssocEdgeActionParam_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDbAssocEdgeActionParam_34(SwigDirectorMethodxmitPropagateModify);
      // appendToOwner's third parameter is a ref OdDbIdMapping, so its type array lists a ByRef
      // type; an override declared with a plain parameter would not match.
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDbAssocEdgeActionParam_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDbAssocEdgeActionParam_36(SwigDirectorMethodcopied);
      // The two erased overloads differ only in the trailing bool, and each gets its own delegate
      // and native slot.
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDbAssocEdgeActionParam_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDbAssocEdgeActionParam_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDbAssocEdgeActionParam_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDbAssocEdgeActionParam_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDbAssocEdgeActionParam_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateOdDbAssocEdgeActionParam_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateOdDbAssocEdgeActionParam_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateOdDbAssocEdgeActionParam_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateOdDbAssocEdgeActionParam_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateOdDbAssocEdgeActionParam_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateOdDbAssocEdgeActionParam_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateOdDbAssocEdgeActionParam_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateOdDbAssocEdgeActionParam_49(SwigDirectorMethodcopyMeFrom);
      // getObjectSaveVersion's two overloads differ only by the trailing MaintReleaseVer
      // parameter, which keeps arrays 50 and 51, and their slots, apart.
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateOdDbAssocEdgeActionParam_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateOdDbAssocEdgeActionParam_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      // decomposeForSave's two overloads differ by the leading OdDb_SaveType parameter in array
      // 53.
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateOdDbAssocEdgeActionParam_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateOdDbAssocEdgeActionParam_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateOdDbAssocEdgeActionParam_54(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateOdDbAssocEdgeActionParam_55(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateOdDbAssocEdgeActionParam_56(SwigDirectorMethodsetField);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateOdDbAssocEdgeActionParam_57(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateOdDbAssocEdgeActionParam_58(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateOdDbAssocEdgeActionParam_59(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateOdDbAssocEdgeActionParam_60(SwigDirectorMethodsubGetClassID);
      if (SwigDerivedClassHasMethod("setName", swigMethodTypes61))
        swigDelegate61 = new SwigDelegateOdDbAssocEdgeActionParam_61(SwigDirectorMethodsetName);
      if (SwigDerivedClassHasMethod("makeParamEmpty", swigMethodTypes62))
        swigDelegate62 = new SwigDelegateOdDbAssocEdgeActionParam_62(SwigDirectorMethodmakeParamEmpty);
      if (SwigDerivedClassHasMethod("makeParamConstant", swigMethodTypes63))
        swigDelegate63 = new SwigDelegateOdDbAssocEdgeActionParam_63(SwigDirectorMethodmakeParamConstant);
      if (SwigDerivedClassHasMethod("transformConstantGeometry", swigMethodTypes64))
        swigDelegate64 = new SwigDelegateOdDbAssocEdgeActionParam_64(SwigDirectorMethodtransformConstantGeometry);
      if (SwigDerivedClassHasMethod("detachDependencies", swigMethodTypes65))
        swigDelegate65 = new SwigDelegateOdDbAssocEdgeActionParam_65(SwigDirectorMethoddetachDependencies);
      if (SwigDerivedClassHasMethod("status", swigMethodTypes66))
        swigDelegate66 = new SwigDelegateOdDbAssocEdgeActionParam_66(SwigDirectorMethodstatus);
      // setStatus has three overloads in slots 67 to 69, which differ in how many bool flags
      // follow the status.
      if (SwigDerivedClassHasMethod("setStatus", swigMethodTypes67))
        swigDelegate67 = new SwigDelegateOdDbAssocEdgeActionParam_67(SwigDirectorMethodsetStatus__SWIG_0);
      if (SwigDerivedClassHasMethod("setStatus", swigMethodTypes68))
        swigDelegate68 = new SwigDelegateOdDbAssocEdgeActionParam_68(SwigDirectorMethodsetStatus__SWIG_1);
      if (SwigDerivedClassHasMethod("setStatus", swigMethodTypes69))
        swigDelegate69 = new SwigDelegateOdDbAssocEdgeActionParam_69(SwigDirectorMethodsetStatus__SWIG_2);
      if (SwigDerivedClassHasMethod("auditAssociativeData", swigMethodTypes70))
        swigDelegate70 = new SwigDelegateOdDbAssocEdgeActionParam_70(SwigDirectorMethodauditAssociativeData);
      if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes71))
        swigDelegate71 = new SwigDelegateOdDbAssocEdgeActionParam_71(SwigDirectorMethodcollectPersSubentNamingDataOverride);
      if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes72))
        swigDelegate72 = new SwigDelegateOdDbAssocEdgeActionParam_72(SwigDirectorMethodclonePersSubentNamingDataOverride);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes73))
        swigDelegate73 = new SwigDelegateOdDbAssocEdgeActionParam_73(SwigDirectorMethodcompareWith__SWIG_0);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes74))
        swigDelegate74 = new SwigDelegateOdDbAssocEdgeActionParam_74(SwigDirectorMethodcompareWith__SWIG_1);
      // Slots 75 to 81 are the virtuals declared in this class itself; each is also wrapped
      // publicly above with the same type array.
      if (SwigDerivedClassHasMethod("setEdgeRef", swigMethodTypes75))
        swigDelegate75 = new SwigDelegateOdDbAssocEdgeActionParam_75(SwigDirectorMethodsetEdgeRef__SWIG_0);
      if (SwigDerivedClassHasMethod("setEdgeRef", swigMethodTypes76))
        swigDelegate76 = new SwigDelegateOdDbAssocEdgeActionParam_76(SwigDirectorMethodsetEdgeRef__SWIG_1);
      if (SwigDerivedClassHasMethod("setEdgeRef", swigMethodTypes77))
        swigDelegate77 = new SwigDelegateOdDbAssocEdgeActionParam_77(SwigDirectorMethodsetEdgeRef__SWIG_2);
      if (SwigDerivedClassHasMethod("setEdgeRef", swigMethodTypes78))
        swigDelegate78 = new SwigDelegateOdDbAssocEdgeActionParam_78(SwigDirectorMethodsetEdgeRef__SWIG_3);
      if (SwigDerivedClassHasMethod("getEdgeRef", swigMethodTypes79))
        swigDelegate79 = new SwigDelegateOdDbAssocEdgeActionParam_79(SwigDirectorMethodgetEdgeRef);
      if (SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes80))
        swigDelegate80 = new SwigDelegateOdDbAssocEdgeActionParam_80(SwigDirectorMethodsetEdgeSubentityGeometry);
      if (SwigDerivedClassHasMethod("getEdgeRefEval", swigMethodTypes81))
        swigDelegate81 = new SwigDelegateOdDbAssocEdgeActionParam_81(SwigDirectorMethodgetEdgeRefEval);
      // All 82 fields are passed by position, slots 0 through 81, and the position tells native
      // code which virtual a delegate stands for. Adding or reordering a method therefore means
      // changing the field, the type array, the delegate type, the connect test and this argument
      // list together.
      DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeActionParam_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81);
    }

    /// <summary>
    /// Decides whether the runtime type overrides a given virtual. GetMethod looks up an instance
    /// method, public or not, with exactly the listed parameter types. The method's declaring type
    /// is then tested with IsSubclassOf, which is false both for this class itself and for its
    /// bases.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      // Example: a subclass Derived overrides setEdgeRef(OdDbEdgeRef). GetMethod on Derived with
      // swigMethodTypes78 returns the override, whose DeclaringType is Derived, a subclass of this
      // class, so the result is true. For a plain instance the same lookup returns the method
      // declared here, and OdDbAssocEdgeActionParam.IsSubclassOf(OdDbAssocEdgeActionParam) is
      // false. Including NonPublic lets protected overrides be found too.
      return GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdDbAssocEdgeActionParam));
    }

    /// <summary>
    /// Native code calls this through delegate 0 when the subclass overrides queryX. The incoming
    /// class pointer is wrapped with GetRXObject, the call dispatches virtually to the override,
    /// and the returned object goes back as its raw pointer through getCPtr(...).Handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the override's class descriptor as a raw pointer. There is no try block, so an
    /// exception from the override is not converted here.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Void callbacks wrap the call in a catch chain. OdEdEmptyInput, OdEdOtherInput and OdError
    /// are each passed to throw_native_OdError, and any other exception is passed as its ToString()
    /// text to throw_native_exception_string. The failure is thus handed to the native side instead
    /// of being left to unwind through native frames. The other void callbacks below repeat this
    /// chain.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Returns the drawable type as an int. The override is called through an OdGiDrawable-typed
    /// reference to this, which selects the member as OdGiDrawable declares it. This callback has
    /// no catch chain.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable _this = this;
      return (int)_this.drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable _this = this;
      return _this.isPersistent();
    }

    /// <summary>
    /// A non-void callback with a catch chain. The body sits in a Func lambda whose catch blocks
    /// end in a throw, so every path either returns a pointer or throws, as the non-void return
    /// type requires. The id comes back as the raw pointer of its OdDbStub through
    /// getCPtr(...).Handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      System.Func<global::System.IntPtr> delegateWrapper = () => {
      try {
        QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable _this = this;
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(_this.id());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
      }; return delegateWrapper();
    }

    /// <summary>
    /// Receives the graphics cache node as a raw pointer, wraps it with GetRXObject and calls the
    /// override through the OdGiDrawable reference.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pNode) {
      try {
        QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable _this = this;
        _this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private global::System.IntPtr SwigDirectorMethodgsNode() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable _this = this;
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(_this.gsNode()).Handle;
    }

    /// <summary>
    /// The viewport draw object is only wrapped for the call; the uint flags come back unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable _this = this;
      return _this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable _this = this;
      return _this.subRegenSupportFlags();
    }

    /// <summary>
    /// The owner id is wrapped with true as the second OdDbObjectId constructor argument.
    /// subSwapIdWith, addPersistentReactor and objectClosed pass false here, while removeField by
    /// id and compareWith also pass true.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(global::System.IntPtr ownerId) {
      try {
        this.setOwnerId(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The int mode is cast to OdDb_OpenMode and the result back to int, with no range check in
    /// either direction.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int)this.subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
    }

    private void SwigDirectorMethodsubClose() {
      try {
        this.subClose();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The erasing flag passes straight through, and the result comes back as its int value without
    /// a catch chain.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)this.subErase(erasing);
    }

    private void SwigDirectorMethodsubHandOverTo(global::System.IntPtr pNewObject) {
      try {
        this.subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// otherId is wrapped for the call, and the two bool flags pass unchanged to the three-argument
    /// override.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
      try {
        this.subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(global::System.IntPtr otherId, bool swapXdata) {
      try {
        this.subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(global::System.IntPtr otherId) {
      try {
        this.subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// A zero audit pointer becomes null, so the override must accept a null OdDbAuditInfo; any
    /// other pointer gets a new OdDbAuditInfo wrapper for the call.
    /// </summary>
    private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
      try {
        this.audit((pAuditInfo == global::System.IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The filer callbacks come in pairs. The reading ones (dxfIn, dwgInFields, dxfInFields and
    /// dxfInFields_R12) return an int status without a catch chain, while the matching writing ones
    /// are void and use the catch chain.
    /// </summary>
    private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
      return (int)this.dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOut(global::System.IntPtr pFiler) {
      try {
        this.dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
      return (int)this.dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
      try {
        this.dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
      return (int)this.dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
      try {
        this.dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
      return (int)this.dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOutFields_R12(global::System.IntPtr pFiler) {
      try {
        this.dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The merge style goes back as its int value.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      return (int)this.mergeStyle();
    }

    /// <summary>
    /// The regapp name arrives as a native wide string, which LPWStr marshals into a managed
    /// string. The returned result buffer goes back as its raw pointer.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(this.xData(regappName)).Handle;
    }

    private void SwigDirectorMethodsetXData(global::System.IntPtr pRb) {
      try {
        this.setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Both the undo filer and the class pointer are wrapped with GetRXObject for the call.
    /// </summary>
    private void SwigDirectorMethodapplyPartialUndo(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj) {
      try {
        this.applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The reactor id is wrapped with false as the second OdDbObjectId argument;
    /// removePersistentReactor below does the same.
    /// </summary>
    private void SwigDirectorMethodaddPersistentReactor(global::System.IntPtr objId) {
      try {
        this.addPersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodremovePersistentReactor(global::System.IntPtr objId) {
      try {
        this.removePersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodrecvPropagateModify(global::System.IntPtr pSubObj) {
      try {
        this.recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodxmitPropagateModify() {
      try {
        this.xmitPropagateModify();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// appendToOwner has a ref OdDbIdMapping, which needs more than a plain wrap.
    /// director_UnpackData splits idMap into the mapping pointer and a piece of user data. The
    /// mapping is wrapped, and the override may replace it through ref.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
      global::System.IntPtr cPtr_idMap;
      global::System.IntPtr userData_idMap;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out cPtr_idMap, out userData_idMap);
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping revValue_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(cPtr_idMap, false, true);
      try {
        this.appendToOwner(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref revValue_idMap);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      } finally {
        // After the override runs, whether it succeeds or throws, the mapping's current pointer is
        // compared with the one that was unpacked. Only a changed pointer triggers
        // director_callUpdateFunction with the user data. Example: an override that leaves
        // revValue_idMap alone yields the same pointer, and no update call is made.
        global::System.IntPtr cPtr_idMap_r = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(revValue_idMap).Handle;
        if (cPtr_idMap != cPtr_idMap_r)
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(userData_idMap, cPtr_idMap_r);
        // The packed data is freed in every case, after the update check has used userData_idMap.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Both objects arrive as raw pointers and are wrapped with GetRXObject for the call.
    /// </summary>
    private void SwigDirectorMethodcopied(global::System.IntPtr pObject, global::System.IntPtr pNewObject) {
      try {
        this.copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethoderased__SWIG_0(global::System.IntPtr pObject, bool erasing) {
      try {
        this.erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethoderased__SWIG_1(global::System.IntPtr pObject) {
      try {
        this.erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Most notification callbacks from here to modifiedGraphics share this shape: one or two
    /// OdDbObject pointers are wrapped, the override is called, and the catch chain reports
    /// failures.
    /// </summary>
    private void SwigDirectorMethodgoodbye(global::System.IntPtr pObject) {
      try {
        this.goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodopenedForModify(global::System.IntPtr pObject) {
      try {
        this.openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodmodified(global::System.IntPtr pObject) {
      try {
        this.modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodsubObjModified(global::System.IntPtr pObject, global::System.IntPtr pSubObj) {
      try {
        this.subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodmodifyUndone(global::System.IntPtr pObject) {
      try {
        this.modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodmodifiedXData(global::System.IntPtr pObject) {
      try {
        this.modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodunappended(global::System.IntPtr pObject) {
      try {
        this.unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      } 
    }

    private void SwigDirectorMethodreappended(global::System.IntPtr pObject) {
      try {
        this.reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// objectClosed receives an object id instead of an object pointer; the id is wrapped as an
    /// OdDbObjectId with false.
    /// </summary>
    private void SwigDirectorMethodobjectClosed(global::System.IntPtr objectId) {
      try {
        this.objectClosed(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodmodifiedGraphics(global::System.IntPtr pObject) {
      try {
        this.modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Same handling as copyFrom: the source is wrapped as an OdRxObject, and failures go through
    /// the catch chain.
    /// </summary>
    private void SwigDirectorMethodcopyMeFrom(global::System.IntPtr pSource) {
      try {
        this.copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
      return (int)this.getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
    }

    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
      return (int)this.getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
    }

    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(this.decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(this.decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Mirrors the public composeForLoad. The two ints are cast back to OdDb_SaveType and
    /// DwgVersion, and a zero audit pointer becomes null before the override is called.
    /// </summary>
    private void SwigDirectorMethodcomposeForLoad(int format, int version, global::System.IntPtr pAuditInfo) {
      try {
        this.composeForLoad((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == global::System.IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Returns the override's drawable as a raw pointer through OdGiDrawable.getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddrawable() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(this.drawable()).Handle;
    }

    /// <summary>
    /// setField uses the Func form so its catch blocks can rethrow. The field name arrives as an
    /// LPWStr string, the field pointer is wrapped, and the resulting id goes back as a raw
    /// pointer.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField) {
      System.Func<global::System.IntPtr> delegateWrapper = () => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(this.setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false)));
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
      }; return delegateWrapper();
    }

    /// <summary>
    /// Removal by id returns only the result as an int. Removal by name, below, returns an id as a
    /// pointer and so needs the Func form.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
      return (int)this.removeField(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
    }

    private global::System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
      System.Func<global::System.IntPtr> delegateWrapper = () => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName));
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
      }; return delegateWrapper();
     }

    /// <summary>
    /// The class pointer is wrapped on the way in, and the chosen class goes back as a raw pointer;
    /// there is no catch chain.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
    }

    /// <summary>
    /// The class-id pointer is passed through as an IntPtr without wrapping, matching
    /// swigMethodTypes60, whose only entry is IntPtr.
    /// </summary>
    private int SwigDirectorMethodsubGetClassID(global::System.IntPtr pClsid) {
      return (int)this.subGetClassID(pClsid);
    }

    /// <summary>
    /// The new name arrives as a wide string through LPWStr; the result goes back as an int.
    /// </summary>
    private int SwigDirectorMethodsetName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newName) {
      return (int)this.setName(newName);
    }

    /// <summary>
    /// The parameter-state callbacks from makeParamEmpty to setStatus all return an int value and
    /// have no catch chain.
    /// </summary>
    private int SwigDirectorMethodmakeParamEmpty(bool alsoEraseOwnedObjects) {
      return (int)this.makeParamEmpty(alsoEraseOwnedObjects);
    }

    private int SwigDirectorMethodmakeParamConstant() {
      return (int)this.makeParamConstant();
    }

    /// <summary>
    /// The transform arrives as a raw matrix pointer and is wrapped in a new OdGeMatrix3d, with
    /// false as the second argument, for the call.
    /// </summary>
    private int SwigDirectorMethodtransformConstantGeometry(global::System.IntPtr transform) {
      return (int)this.transformConstantGeometry(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(transform, false));
    }

    private int SwigDirectorMethoddetachDependencies() {
      return (int)this.detachDependencies();
    }

    private int SwigDirectorMethodstatus(bool alsoCheckDependencies) {
      return (int)status(alsoCheckDependencies);
    }

    /// <summary>
    /// newStatus arrives as an int and is cast to OdDbAssocStatus without a range check; the three
    /// setStatus callbacks differ only in how many bool flags follow it.
    /// </summary>
    private int SwigDirectorMethodsetStatus__SWIG_0(int newStatus, bool notifyParentAction, bool setInOwnedParams) {
      return (int)setStatus((QUALENIX.Drawings.DbConstraints.OdDbAssocStatus)newStatus, notifyParentAction, setInOwnedParams);
    }

    private int SwigDirectorMethodsetStatus__SWIG_1(int newStatus, bool notifyParentAction) {
      return (int)setStatus((QUALENIX.Drawings.DbConstraints.OdDbAssocStatus)newStatus, notifyParentAction);
    }

    private int SwigDirectorMethodsetStatus__SWIG_2(int newStatus) {
      return (int)setStatus((QUALENIX.Drawings.DbConstraints.OdDbAssocStatus)newStatus);
    }

    private void SwigDirectorMethodauditAssociativeData(QUALENIX.Drawings.DbConstraints.OdDbAssocStatus parentActionHandling) {
      try {
        this.auditAssociativeData(out parentActionHandling);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Both incoming array pointers are wrapped, with false as the second constructor argument,
    /// before the override is called.
    /// </summary>
    private void SwigDirectorMethodcollectPersSubentNamingDataOverride(global::System.IntPtr stepIds, global::System.IntPtr persSubentIds) {
      try {
        this.collectPersSubentNamingDataOverride(new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// A zero cloner pointer becomes null, so the override must handle a null cloner.
    /// </summary>
    private void SwigDirectorMethodclonePersSubentNamingDataOverride(global::System.IntPtr pCloner) {
      try {
        this.clonePersSubentNamingDataOverride((pCloner == global::System.IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(pCloner, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The parameter id is wrapped with true and filerVersion is cast to DwgVersion; the override's
    /// OdStringArray goes back as a raw pointer.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_0(global::System.IntPtr paramIDToCompare, int filerVersion) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(this.compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(paramIDToCompare, true), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
    }

    private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_1(global::System.IntPtr paramIDToCompare) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(this.compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(paramIDToCompare, true))).Handle;
    }

    /// <summary>
    /// The four setEdgeRef callbacks each back one delegate slot, 75 to 78. The edge reference is
    /// wrapped with GetRXObject, while the flags and the dependency order pass unchanged.
    /// </summary>
    private int SwigDirectorMethodsetEdgeRef__SWIG_0(global::System.IntPtr edgeRef, bool isReadDependency, bool isWriteDependency, int dependencyOrder) {
      return (int)this.setEdgeRef(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef>(edgeRef, false, false), isReadDependency, isWriteDependency, dependencyOrder);
    }

    private int SwigDirectorMethodsetEdgeRef__SWIG_1(global::System.IntPtr edgeRef, bool isReadDependency, bool isWriteDependency) {
      return (int)this.setEdgeRef(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef>(edgeRef, false, false), isReadDependency, isWriteDependency);
    }

    private int SwigDirectorMethodsetEdgeRef__SWIG_2(global::System.IntPtr edgeRef, bool isReadDependency) {
      return (int)this.setEdgeRef(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef>(edgeRef, false, false), isReadDependency);
    }

    private int SwigDirectorMethodsetEdgeRef__SWIG_3(global::System.IntPtr edgeRef) {
      return (int)this.setEdgeRef(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef>(edgeRef, false, false));
    }

    /// <summary>
    /// The array pointer is wrapped in a new OdArray_OdDbEdgeRef_OdObjectsAllocator, with false as
    /// the second argument, for the override.
    /// </summary>
    private int SwigDirectorMethodgetEdgeRef(global::System.IntPtr edgeRefs) {
      return (int)this.getEdgeRef(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbEdgeRef_OdObjectsAllocator(edgeRefs, false));
    }

    private int SwigDirectorMethodsetEdgeSubentityGeometry(global::System.IntPtr pNewEdgeCurve) {
      // This is the only callback here that wraps its argument with Helpers.GetObject instead of
      // GetRXObject before handing the curve to the override.
      return (int)this.setEdgeSubentityGeometry(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(pNewEdgeCurve, false, false));
    }

    private int SwigDirectorMethodgetEdgeRefEval(global::System.IntPtr edgeRefs) {
      return (int)this.getEdgeRefEval(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbEdgeRef_OdObjectsAllocator(edgeRefs, false));
    }
        #region Method type arrays for director methods

        /// <summary>
        /// Exact parameter lists for GetMethod in SwigDerivedClassHasMethod, one per slot:
        /// swigMethodTypesN belongs to swigDelegateN and SwigDelegateOdDbAssocEdgeActionParam_N.
        /// They list the managed parameter types of the overridable method, not the IntPtr and int
        /// types of the native callback.
        /// </summary>
        private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
        /// <summary>
        /// An empty array matches only an overload with no parameters, not every overload of the
        /// same name.
        /// </summary>
        private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { };
        private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
        private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { };
        private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { };
        private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { };
        private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
        private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { };
        private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
        private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { };
        private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
        /// <summary>
        /// Enum parameters are listed by their enum type, because the override takes OdDb_OpenMode
        /// even though the callback receives an int.
        /// </summary>
        private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode) };
        private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { };
        private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(bool) };
        private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
        /// <summary>
        /// Three arrays of different lengths keep the three subSwapIdWith overloads apart.
        /// </summary>
        private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool) };
        private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool) };
        private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
        private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
        private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
        private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
        private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
        private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
        private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
        private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
        private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
        private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
        private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { };
        private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(string) };
        private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf) };
        private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
        private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
        private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
        private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
        private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] { };
        /// <summary>
        /// MakeByRefType stands for the ref OdDbIdMapping parameter. Reflection treats ref and out
        /// parameters as the same ByRef type, so the same form serves the out parameters in arrays
        /// 50, 52, 53 and 70.
        /// </summary>
        private static global::System.Type[] swigMethodTypes35 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
        private static global::System.Type[] swigMethodTypes36 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
        private static global::System.Type[] swigMethodTypes37 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool) };
        private static global::System.Type[] swigMethodTypes38 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
        private static global::System.Type[] swigMethodTypes39 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
        private static global::System.Type[] swigMethodTypes40 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
        private static global::System.Type[] swigMethodTypes41 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
        private static global::System.Type[] swigMethodTypes42 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
        private static global::System.Type[] swigMethodTypes43 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
        private static global::System.Type[] swigMethodTypes44 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
        private static global::System.Type[] swigMethodTypes45 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
        private static global::System.Type[] swigMethodTypes46 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
        private static global::System.Type[] swigMethodTypes47 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
        private static global::System.Type[] swigMethodTypes48 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
        private static global::System.Type[] swigMethodTypes49 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
        private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
        private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler) };
        private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
        private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
        private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
        private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] { };
        private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField) };
        private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
        private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(string) };
        private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
        /// <summary>
        /// IntPtr is the managed parameter type of subGetClassID itself, which takes the class-id
        /// pointer unwrapped.
        /// </summary>
        private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(global::System.IntPtr) };
        private static global::System.Type[] swigMethodTypes61 = new global::System.Type[] { typeof(string) };
        private static global::System.Type[] swigMethodTypes62 = new global::System.Type[] { typeof(bool) };
        private static global::System.Type[] swigMethodTypes63 = new global::System.Type[] { };
        private static global::System.Type[] swigMethodTypes64 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
        private static global::System.Type[] swigMethodTypes65 = new global::System.Type[] { };
        private static global::System.Type[] swigMethodTypes66 = new global::System.Type[] { typeof(bool) };
        private static global::System.Type[] swigMethodTypes67 = new global::System.Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocStatus), typeof(bool), typeof(bool) };
        private static global::System.Type[] swigMethodTypes68 = new global::System.Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocStatus), typeof(bool) };
        private static global::System.Type[] swigMethodTypes69 = new global::System.Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocStatus) };
        private static global::System.Type[] swigMethodTypes70 = new global::System.Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocStatus).MakeByRefType() };
        private static global::System.Type[] swigMethodTypes71 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
        private static global::System.Type[] swigMethodTypes72 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
        private static global::System.Type[] swigMethodTypes73 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
        private static global::System.Type[] swigMethodTypes74 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
        /// <summary>
        /// The four setEdgeRef lists run from four parameters down to one, in the same order as the
        /// public wrappers.
        /// </summary>
        private static global::System.Type[] swigMethodTypes75 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef), typeof(bool), typeof(bool), typeof(int) };
        private static global::System.Type[] swigMethodTypes76 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef), typeof(bool), typeof(bool) };
        private static global::System.Type[] swigMethodTypes77 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef), typeof(bool) };
        private static global::System.Type[] swigMethodTypes78 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef) };
        private static global::System.Type[] swigMethodTypes79 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbEdgeRef_OdObjectsAllocator) };
        private static global::System.Type[] swigMethodTypes80 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d) };
        private static global::System.Type[] swigMethodTypes81 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbEdgeRef_OdObjectsAllocator) };
        #endregion

    /// <summary>
    /// Callback signatures handed to native code in SwigDirectorConnect: native objects travel as
    /// IntPtr, most enums as int and strings as LPWStr wide strings. Each delegate N is bound to
    /// the SwigDirectorMethod that serves slot N.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbAssocEdgeActionParam_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateOdDbAssocEdgeActionParam_1();
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_3();
    public delegate bool SwigDelegateOdDbAssocEdgeActionParam_4();
    public delegate global::System.IntPtr SwigDelegateOdDbAssocEdgeActionParam_5();
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_6(global::System.IntPtr pNode);
    public delegate global::System.IntPtr SwigDelegateOdDbAssocEdgeActionParam_7();
    public delegate uint SwigDelegateOdDbAssocEdgeActionParam_8(global::System.IntPtr vd);
    public delegate uint SwigDelegateOdDbAssocEdgeActionParam_9();
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_10(global::System.IntPtr ownerId);
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_11(int mode);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_12();
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_13(bool erasing);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_14(global::System.IntPtr pNewObject);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_15(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_16(global::System.IntPtr otherId, bool swapXdata);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_17(global::System.IntPtr otherId);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_18(global::System.IntPtr pAuditInfo);
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_19(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_20(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_21(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_22(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_23(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_24(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_25(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_26(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_27();
    /// <summary>
    /// The LPWStr attribute makes the marshaler convert the native wide-string argument into a
    /// managed string before the callback runs.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbAssocEdgeActionParam_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_29(global::System.IntPtr pRb);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_30(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_31(global::System.IntPtr objId);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_32(global::System.IntPtr objId);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_33(global::System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_34();
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_35(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_36(global::System.IntPtr pObject, global::System.IntPtr pNewObject);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_37(global::System.IntPtr pObject, bool erasing);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_38(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_39(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_40(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_41(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_42(global::System.IntPtr pObject, global::System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_43(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_44(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_45(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_46(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_47(global::System.IntPtr objectId);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_48(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_49(global::System.IntPtr pSource);
    /// <summary>
    /// MaintReleaseVer is taken as the enum itself; delegate 70, with OdDbAssocStatus, is the only
    /// other delegate here that takes an enum type instead of an int.
    /// </summary>
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_50(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_51(global::System.IntPtr pFiler);
    public delegate global::System.IntPtr SwigDelegateOdDbAssocEdgeActionParam_52(int ver, global::System.IntPtr replaceId, bool exchangeXData);
    public delegate global::System.IntPtr SwigDelegateOdDbAssocEdgeActionParam_53(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_54(int format, int version, global::System.IntPtr pAuditInfo);
    public delegate global::System.IntPtr SwigDelegateOdDbAssocEdgeActionParam_55();
    public delegate global::System.IntPtr SwigDelegateOdDbAssocEdgeActionParam_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField);
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_57(global::System.IntPtr fieldId);
    public delegate global::System.IntPtr SwigDelegateOdDbAssocEdgeActionParam_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
    public delegate global::System.IntPtr SwigDelegateOdDbAssocEdgeActionParam_59(global::System.IntPtr pClass);
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_60(global::System.IntPtr pClsid);
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_61([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newName);
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_62(bool alsoEraseOwnedObjects);
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_63();
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_64(global::System.IntPtr transform);
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_65();
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_66(bool alsoCheckDependencies);
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_67(int newStatus, bool notifyParentAction, bool setInOwnedParams);
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_68(int newStatus, bool notifyParentAction);
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_69(int newStatus);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_70(QUALENIX.Drawings.DbConstraints.OdDbAssocStatus parentActionHandling);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_71(global::System.IntPtr stepIds, global::System.IntPtr persSubentIds);
    public delegate void SwigDelegateOdDbAssocEdgeActionParam_72(global::System.IntPtr pCloner);
    public delegate global::System.IntPtr SwigDelegateOdDbAssocEdgeActionParam_73(global::System.IntPtr paramIDToCompare, int filerVersion);
    public delegate global::System.IntPtr SwigDelegateOdDbAssocEdgeActionParam_74(global::System.IntPtr paramIDToCompare);
    /// <summary>
    /// The setEdgeRef delegates mirror the four public overloads, and each returns the result as an
    /// int.
    /// </summary>
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_75(global::System.IntPtr edgeRef, bool isReadDependency, bool isWriteDependency, int dependencyOrder);
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_76(global::System.IntPtr edgeRef, bool isReadDependency, bool isWriteDependency);
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_77(global::System.IntPtr edgeRef, bool isReadDependency);
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_78(global::System.IntPtr edgeRef);
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_79(global::System.IntPtr edgeRefs);
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_80(global::System.IntPtr pNewEdgeCurve);
    public delegate int SwigDelegateOdDbAssocEdgeActionParam_81(global::System.IntPtr edgeRefs);

  }

}
