/*
 * Presents a native object to managed code and lets managed subclasses override its virtual
 * methods. Ordinary methods pass swigCPtr and the converted arguments to a
 * DbConstraints_GlobalsPINVOKE entry, then throw any exception the native side left pending. The
 * parameterless constructor creates a native object and then calls SwigDirectorConnect, which
 * builds one delegate for each virtual method the runtime type declares and hands them all to
 * native code. Native code calls back through the private SwigDirectorMethod handlers, which wrap
 * native pointers as managed objects, call the virtual method, and convert results and exceptions
 * back. SwigDerivedClassHasMethod, keyed by the swigMethodTypes arrays, decides both which
 * delegates exist and which native entry each virtual method calls.
 */
namespace QUALENIX.Drawings.DbConstraints {
    
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Subclasses OdDbObject, so each wrapper holds two native handles: the base keeps the pointer
    /// converted by OdDbAssocActionBody_SWIGUpcast, and this class keeps swigCPtr for its own entry
    /// points. A managed subclass built with the parameterless constructor has delegates for its
    /// overrides handed to native code through SwigDirectorConnect.
    /// </summary>
    public class OdDbAssocActionBody : QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject {
        /// <summary>
        /// Pointer passed to every call into this class's own native entry points. HandleRef ties
        /// it to this wrapper, so the wrapper cannot be collected while a call that received it is
        /// still running. Dispose replaces it with a zero handle.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// Hidden from editor completion. Wraps an existing native pointer and passes cMemoryOwn to
        /// the base constructor. Dispose later deletes the native object only while swigCMemOwn is
        /// true, and the parameterless constructor passes true for the object it creates.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbAssocActionBody(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
          // Set after the base constructor returns. The parameterless constructor depends on this
          // being done before SwigDirectorConnect runs, because director_connect receives
          // swigCPtr.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Converts a wrapper to the handle that native entry points take. A null wrapper becomes
        /// HandleRef(null, IntPtr.Zero), so passing null where an OdDbAssocActionBody is expected
        /// sends a zero pointer instead of throwing here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbAssocActionBody obj) {
          return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Releases the native side at most once. The first call with a nonzero handle deletes the
        /// object only if this wrapper owns it, then zeroes swigCPtr, so any later call goes
        /// straight to base.Dispose. lock(this) stops two threads from both seeing the nonzero
        /// handle and both deleting.
        /// </summary>
        protected override void Dispose(bool disposing) {
          lock(this) {
    	    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
    	      if (swigCMemOwn) {
    	        // Ownership is dropped before delete_OdDbAssocActionBody runs. A nested Dispose
    	        // reached during the delete on the same thread is not blocked by the lock, but it
    	        // finds no ownership and deletes nothing.
    	        swigCMemOwn = false;
    	        DbConstraints_GlobalsPINVOKE.delete_OdDbAssocActionBody(swigCPtr);
    	      }
    	      // Cleared whether or not the object was owned. A disposed non-owning wrapper also
    	      // stops passing the old pointer, and every later native call through it receives
    	      // zero instead.
    	      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    	    }
    	    // Called on every Dispose, inside the same lock and after this layer's cleanup, so the
    	    // OdDbObject layer's Dispose runs even when swigCPtr was already zero.
    	    base.Dispose(disposing);
          }
        }

        /// <summary>
        /// Asks the native side to cast pObj to this class, and wraps whatever pointer comes back
        /// through Helpers.GetRXObject with flags (true, true). createObject uses the same flags,
        /// while desc, isA and queryX pass false as the first flag.
        /// </summary>
        public static OdDbAssocActionBody cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
          OdDbAssocActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
          // Any exception the native call recorded in SWIGPendingException is retrieved and thrown
          // here, after ret has been built. On failure the caller gets the exception and ret is
          // dropped. Most native calls in this class are followed by this same check.
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Static, so it needs no instance. Returns the descriptor of this class itself, whereas
        /// isA returns the descriptor an object reports for its runtime class, which a subclass may
        /// change.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_desc(), false, true);
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

      /// <summary>
      /// If the runtime type declares its own isA, a base call from that override would dispatch
      /// back through the director into the managed override if it used the plain virtual entry.
      /// The SwigExplicit entry therefore runs this class's native implementation directly;
      /// otherwise the plain entry is used. swigMethodTypes1 is empty, which matches the
      /// parameterless isA.
      /// </summary>
      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_isASwigExplicitOdDbAssocActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_isA(swigCPtr)), false, true);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Chooses between the SwigExplicit and plain entry in the same way as isA, keyed by
      /// swigMethodTypes0, whose single OdRxClass entry matches this signature.
      /// SwigDerivedClassHasMethod runs a reflection lookup on each call, so the choice always
      /// follows the object's runtime type.
      /// </summary>
      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_queryXSwigExplicitOdDbAssocActionBody(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Static factory: the native side creates the object, and the pointer is wrapped through
      /// GetRXObject with the same flags as cast. Unlike the parameterless constructor,
      /// createObject itself makes no SwigDirectorConnect call.
      /// </summary>
      public static OdDbAssocActionBody createObject() {
        OdDbAssocActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_createObject(), true, true);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      private object locker = new object();

      /// <summary>
      /// Creates a native object and, through the (IntPtr, bool) constructor, passes true as
      /// cMemoryOwn. That chained constructor sets swigCPtr before this body runs, which
      /// SwigDirectorConnect needs because it hands swigCPtr to director_connect.
      /// </summary>
      public OdDbAssocActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocActionBody(), true) {
        // Checked before any delegates are created, so a failed native construction throws without
        // connecting anything.
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
// this.GetType() already returns the derived type while this base constructor runs. The reflection
// checks inside therefore see a subclass's declarations, and delegates are created only for the
// methods that subclass declares.
SwigDirectorConnect(); 

// Runs after SwigDirectorConnect, so the swigDelegate fields are already filled when this wrapper
// is handed to DelegateHolder.
global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);

global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager odRxMemMan = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager(); 
        global::QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction memTr = odRxMemMan.GetCurrentTransaction();
      }

      /// <summary>
      /// Wraps the native result in a new OdDbObjectId with true as its second argument. Each call
      /// builds a fresh wrapper, so two calls never return the same object reference, even for the
      /// same id.
      /// </summary>
      public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId parentAction() {
        QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_parentAction(swigCPtr), true);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The native int is cast straight to OdDbAssocStatus. C# does no range check on that cast,
      /// so a number outside the enum's named members comes back as an unnamed value rather than an
      /// error.
      /// </summary>
      public OdDbAssocStatus status() {
        OdDbAssocStatus ret = (OdDbAssocStatus)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_status(swigCPtr);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Fullest of three overloads: the status is sent as its int value and both flags pass
      /// unchanged. Each shorter overload below calls its own native entry (__SWIG_1, __SWIG_2)
      /// with fewer arguments, so the native side decides what the omitted flags become.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdResult setStatus(OdDbAssocStatus newStatus, bool notifyOwningNetwork, bool setInOwnedActions) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_setStatus__SWIG_0(swigCPtr, (int)newStatus, notifyOwningNetwork, setInOwnedActions);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Two-argument form. setInOwnedActions is not sent at all; the __SWIG_1 entry receives only
      /// the status value and notifyOwningNetwork.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdResult setStatus(OdDbAssocStatus newStatus, bool notifyOwningNetwork) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_setStatus__SWIG_1(swigCPtr, (int)newStatus, notifyOwningNetwork);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Status-only form: only (int)newStatus reaches the __SWIG_2 entry. A failure shows up
      /// either in the returned OdResult or, when the native side recorded one, as the pending
      /// exception thrown below, so callers need to check the OdResult.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdResult setStatus(OdDbAssocStatus newStatus) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_setStatus__SWIG_2(swigCPtr, (int)newStatus);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Like parentAction, returns a new OdDbObjectId wrapper on each call, built with true as its
      /// second argument.
      /// </summary>
      public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId owningNetwork() {
        QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_owningNetwork(swigCPtr), true);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// dependencyIds is passed as its raw .Handle rather than as a HandleRef, so the native side
      /// works on the caller's array object itself. The two flags pass through unchanged, and the
      /// only value returned is the OdResult.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdResult getDependencies(bool readDependenciesWanted, bool writeDependenciesWanted, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray dependencyIds) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_getDependencies(swigCPtr, readDependenciesWanted, writeDependenciesWanted, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(dependencyIds).Handle);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Adds a dependency by id, forwarding setThisActionAsOwningAction as is. The one-argument
      /// overload below leaves that choice to its own native entry rather than to a managed
      /// default.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdResult addDependency(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId dependencyId, bool setThisActionAsOwningAction) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_addDependency__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(dependencyId), setThisActionAsOwningAction);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Id-only form that calls the __SWIG_1 entry. No managed default value is substituted for
      /// the missing flag.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdResult addDependency(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId dependencyId) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_addDependency__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(dependencyId));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Descriptor-based form. Both OdRxClass objects and the id are passed as HandleRefs, the
      /// read and write flags as bools, and order as a plain int with no range check on the managed
      /// side.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdResult addDependency(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pDependencyClass, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pDependencyBodyClass, bool isReadDep, bool isWriteDep, int order, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId dependencyId) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_addDependency__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pDependencyClass), QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pDependencyBodyClass), isReadDep, isWriteDep, order, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(dependencyId));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// alsoEraseIt is forwarded unchanged. Apart from a pending exception, the OdResult is the
      /// only outcome reported back.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdResult removeDependency(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId dependencyId, bool alsoEraseIt) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_removeDependency(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(dependencyId), alsoEraseIt);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// A single native call with alsoEraseThem forwarded. removeAllDependenciesOverride further
      /// down is a separate virtual method with its own director slot, 61.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdResult removeAllDependencies(bool alsoEraseThem) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_removeAllDependencies(swigCPtr, alsoEraseThem);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Takes nothing beyond the handle. The native int result is cast to OdResult without a range
      /// check.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdResult evaluateDependencies() {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_evaluateDependencies(swigCPtr);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Returns the native bool directly. Nothing is cached on the wrapper, so each call asks the
      /// native side again.
      /// </summary>
      public bool hasAnyErasedOrBrokenDependencies() {
        bool ret = DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_hasAnyErasedOrBrokenDependencies(swigCPtr);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Another direct native query; like the method above, it stores nothing on the managed
      /// wrapper between calls.
      /// </summary>
      public bool isActionEvaluationInProgress() {
        bool ret = DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_isActionEvaluationInProgress(swigCPtr);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// A zero pointer from native code becomes null. Any other pointer is wrapped in a new
      /// OdDbAssocEvaluationCallback with false as its second argument, the slot in which this
      /// class's own constructor takes cMemoryOwn.
      /// </summary>
      public OdDbAssocEvaluationCallback currentEvaluationCallback() {
        global::System.IntPtr cPtr = DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_currentEvaluationCallback(swigCPtr);
        OdDbAssocEvaluationCallback ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDbAssocEvaluationCallback(cPtr, false);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Static helper that takes the body's class descriptor and three ids, all as HandleRefs.
      /// createdActionId and createdActionBodyId are plain parameters, not out or ref, so anything
      /// returned for them has to arrive through the OdDbObjectId objects the caller passed in.
      /// </summary>
      public static QUALENIX.Kernel.TD_RootIntegrated.OdResult createActionAndActionBodyAndPostToDatabase(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pActionBodyClass, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId createdActionId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId createdActionBodyId) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_createActionAndActionBodyAndPostToDatabase(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pActionBodyClass), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(createdActionId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(createdActionBodyId));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Unlike the virtual methods from removeAllDependenciesOverride onward, this one makes no
      /// SwigDerivedClassHasMethod check and calls the plain entry. A subclass override reaches
      /// native code through swigDelegate60, which is connected only if the runtime type declares
      /// evaluateOverride.
      /// </summary>
      public virtual void evaluateOverride() {
        DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_evaluateOverride(swigCPtr);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Not virtual, so it has no director slot and a subclass cannot replace it. It forwards the
      /// two flags and the raw handle of dependencyIds, just as getDependencies does.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdResult getDependenciesOverride(bool readDependenciesWanted, bool writeDependenciesWanted, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray dependencyIds) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_getDependenciesOverride(swigCPtr, readDependenciesWanted, writeDependenciesWanted, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(dependencyIds).Handle);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Same shape as getDependenciesOverride, with objectIds passed by raw handle; also
      /// non-virtual and without a director slot.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdResult getDependentObjectsOverride(bool readDependenciesWanted, bool writeDependenciesWanted, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray objectIds) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_getDependentObjectsOverride(swigCPtr, readDependenciesWanted, writeDependenciesWanted, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(objectIds).Handle);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Virtual, with director slot 61; swigMethodTypes61 ({bool}) matches this signature. When a
      /// subclass that declares this method calls base, the SwigExplicit branch runs this class's
      /// native implementation instead of re-entering the override.
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult removeAllDependenciesOverride(bool alsoEraseThem) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_removeAllDependenciesOverrideSwigExplicitOdDbAssocActionBody(swigCPtr, alsoEraseThem) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_removeAllDependenciesOverride(swigCPtr, alsoEraseThem));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Both native entries write isOwnedDependency directly through the out parameter, and the
      /// OdResult is returned separately. swigMethodTypes62 uses bool.MakeByRefType() so that the
      /// reflection lookup matches the out parameter.
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult isOwnedDependencyOverride(OdDbAssocDependency pDependency, out bool isOwnedDependency) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_isOwnedDependencyOverrideSwigExplicitOdDbAssocActionBody(swigCPtr, OdDbAssocDependency.getCPtr(pDependency), out isOwnedDependency) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_isOwnedDependencyOverride(swigCPtr, OdDbAssocDependency.getCPtr(pDependency), out isOwnedDependency));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Same pattern as isOwnedDependencyOverride, with slot 63. The dependency is passed as a
      /// HandleRef, and isExternalDependency is filled by whichever native entry is chosen.
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult isExternalDependencyOverride(OdDbAssocDependency pDependency, out bool isExternalDependency) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_isExternalDependencyOverrideSwigExplicitOdDbAssocActionBody(swigCPtr, OdDbAssocDependency.getCPtr(pDependency), out isExternalDependency) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_isExternalDependencyOverride(swigCPtr, OdDbAssocDependency.getCPtr(pDependency), out isExternalDependency));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Slot 64. hasDepCachedValue is the out result, and the returned OdResult comes back
      /// separately from it.
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult hasDependencyCachedValueOverride(OdDbAssocDependency pDependency, out bool hasDepCachedValue) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_hasDependencyCachedValueOverrideSwigExplicitOdDbAssocActionBody(swigCPtr, OdDbAssocDependency.getCPtr(pDependency), out hasDepCachedValue) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_hasDependencyCachedValueOverride(swigCPtr, OdDbAssocDependency.getCPtr(pDependency), out hasDepCachedValue));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Slot 65. isRelevantDepChange is written through out by the native entry, and the OdResult
      /// is cast from the native int.
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult isRelevantDependencyChangeOverride(OdDbAssocDependency pDependency, out bool isRelevantDepChange) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_isRelevantDependencyChangeOverrideSwigExplicitOdDbAssocActionBody(swigCPtr, OdDbAssocDependency.getCPtr(pDependency), out isRelevantDepChange) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_isRelevantDependencyChangeOverride(swigCPtr, OdDbAssocDependency.getCPtr(pDependency), out isRelevantDepChange));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Takes two dependencies, both as HandleRefs, and writes the answer to
      /// areDependentOnSameThing. Slot 66's type array lists OdDbAssocDependency twice, followed by
      /// the by-ref bool.
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult areDependenciesOnTheSameThingOverride(OdDbAssocDependency pDependency1, OdDbAssocDependency pDependency2, out bool areDependentOnSameThing) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_areDependenciesOnTheSameThingOverrideSwigExplicitOdDbAssocActionBody(swigCPtr, OdDbAssocDependency.getCPtr(pDependency1), OdDbAssocDependency.getCPtr(pDependency2), out areDependentOnSameThing) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_areDependenciesOnTheSameThingOverride(swigCPtr, OdDbAssocDependency.getCPtr(pDependency1), OdDbAssocDependency.getCPtr(pDependency2), out areDependentOnSameThing));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Same three-parameter shape as the previous method, with its own slot 67. The arrays for
      /// slots 66 and 67 are identical, so only the method name tells the two apart in the
      /// reflection lookup.
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult areDependenciesEqualOverride(OdDbAssocDependency pDependency1, OdDbAssocDependency pDependency2, out bool areEqual) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_areDependenciesEqualOverrideSwigExplicitOdDbAssocActionBody(swigCPtr, OdDbAssocDependency.getCPtr(pDependency1), OdDbAssocDependency.getCPtr(pDependency2), out areEqual) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_areDependenciesEqualOverride(swigCPtr, OdDbAssocDependency.getCPtr(pDependency1), OdDbAssocDependency.getCPtr(pDependency2), out areEqual));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Single-dependency hook at slot 68. The result is the native int cast to OdResult.
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult evaluateDependencyOverride(OdDbAssocDependency pDependency) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_evaluateDependencyOverrideSwigExplicitOdDbAssocActionBody(swigCPtr, OdDbAssocDependency.getCPtr(pDependency)) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_evaluateDependencyOverride(swigCPtr, OdDbAssocDependency.getCPtr(pDependency)));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Slot 69. The dependency and both objects are passed as HandleRefs, and the type array
      /// lists OdDbAssocDependency followed by two OdDbObject entries in that order.
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult dependentObjectClonedOverride(OdDbAssocDependency pDependency, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject pDbObj, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject pNewObj) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_dependentObjectClonedOverrideSwigExplicitOdDbAssocActionBody(swigCPtr, OdDbAssocDependency.getCPtr(pDependency), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(pDbObj), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(pNewObj)) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_dependentObjectClonedOverride(swigCPtr, OdDbAssocDependency.getCPtr(pDependency), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(pDbObj), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(pNewObj)));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The native call may replace the idMap reference: its handle is passed by ref, and
      /// afterwards the managed reference is rebuilt if the pointer changed.
      /// additionalObjectsToClone is passed as a raw handle.
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult addMoreObjectsToDeepCloneOverride(ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray additionalObjectsToClone) {
        // A null idMap is sent as IntPtr.Zero; otherwise the raw pointer of the caller's wrapper
        // is sent.
        global::System.IntPtr swig_idMap_value = (idMap != null) ? QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap).Handle : global::System.IntPtr.Zero;
        // The original pointer is kept so the finally block can tell whether the native side
        // changed it.
        global::System.IntPtr idMap_save = swig_idMap_value;
        try {
          QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_addMoreObjectsToDeepCloneOverrideSwigExplicitOdDbAssocActionBody(swigCPtr, ref swig_idMap_value, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(additionalObjectsToClone).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_addMoreObjectsToDeepCloneOverride(swigCPtr, ref swig_idMap_value, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(additionalObjectsToClone).Handle));
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } finally {
          // Runs in finally, so idMap is updated even when a pending exception is thrown. Example:
          // if the caller passes null, both values start at zero and stay zero, so idMap is set to
          // null again and the comparison on the next line is false.
          if (swig_idMap_value == global::System.IntPtr.Zero) { idMap = null; }
          // A changed nonzero pointer is wrapped through GetRXObject with flags (true, true) and
          // replaces the caller's reference. If the pointer is unchanged, the caller keeps its
          // original wrapper object.
          if (swig_idMap_value != idMap_save) { idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(swig_idMap_value, true, true); }
        }
      }

      /// <summary>
      /// Same ref-idMap round trip as addMoreObjectsToDeepCloneOverride, at slot 71, without the
      /// array argument.
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult postProcessAfterDeepCloneOverride(ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap) {
        global::System.IntPtr swig_idMap_value = (idMap != null) ? QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap).Handle : global::System.IntPtr.Zero;
        global::System.IntPtr idMap_save = swig_idMap_value;
        try {
          QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_postProcessAfterDeepCloneOverrideSwigExplicitOdDbAssocActionBody(swigCPtr, ref swig_idMap_value) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_postProcessAfterDeepCloneOverride(swigCPtr, ref swig_idMap_value));
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } finally {
          if (swig_idMap_value == global::System.IntPtr.Zero) { idMap = null; }
          if (swig_idMap_value != idMap_save) { idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(swig_idMap_value, true, true); }
        }
      }

      /// <summary>
      /// Slot 72. Handles idMap exactly as postProcessAfterDeepCloneOverride does, but calls the
      /// Cancel entries.
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult postProcessAfterDeepCloneCancelOverride(ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap) {
        global::System.IntPtr swig_idMap_value = (idMap != null) ? QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap).Handle : global::System.IntPtr.Zero;
        global::System.IntPtr idMap_save = swig_idMap_value;
        try {
          QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_postProcessAfterDeepCloneCancelOverrideSwigExplicitOdDbAssocActionBody(swigCPtr, ref swig_idMap_value) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_postProcessAfterDeepCloneCancelOverride(swigCPtr, ref swig_idMap_value));
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } finally {
          if (swig_idMap_value == global::System.IntPtr.Zero) { idMap = null; }
          if (swig_idMap_value != idMap_save) { idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(swig_idMap_value, true, true); }
        }
      }

      /// <summary>
      /// Slot 73. previousStatus is sent as its int value and the owned dependency as a HandleRef.
      /// swigMethodTypes73 lists OdDbAssocStatus by value, not by ref.
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult ownedDependencyStatusChangedOverride(OdDbAssocDependency pOwnedDependency, OdDbAssocStatus previousStatus) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_ownedDependencyStatusChangedOverrideSwigExplicitOdDbAssocActionBody(swigCPtr, OdDbAssocDependency.getCPtr(pOwnedDependency), (int)previousStatus) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_ownedDependencyStatusChangedOverride(swigCPtr, OdDbAssocDependency.getCPtr(pOwnedDependency), (int)previousStatus));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Slot 74. pOtherAction is an OdDbAssocAction rather than a body, and isEqual is written
      /// through out by the native entry.
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult isEqualToOverride(OdDbAssocAction pOtherAction, out bool isEqual) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_isEqualToOverrideSwigExplicitOdDbAssocActionBody(swigCPtr, OdDbAssocAction.getCPtr(pOtherAction), out isEqual) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_isEqualToOverride(swigCPtr, OdDbAssocAction.getCPtr(pOtherAction), out isEqual));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Slot 75. Its only argument is the out priority, which the native entry writes directly as
      /// the enum.
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult evaluationPriorityOverride(out OdDbAssocEvaluationPriority priority) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_evaluationPriorityOverrideSwigExplicitOdDbAssocActionBody(swigCPtr, out priority) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_evaluationPriorityOverride(swigCPtr, out priority));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Slot 76. The callback object is passed as its HandleRef; on the way back in, the director
      /// handler turns a zero pointer into null before calling an override.
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getDependentActionsToEvaluateOverride(OdDbActionsToEvaluateCallback pActionsToEvaluateCallback) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_getDependentActionsToEvaluateOverrideSwigExplicitOdDbAssocActionBody(swigCPtr, OdDbActionsToEvaluateCallback.getCPtr(pActionsToEvaluateCallback)) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_getDependentActionsToEvaluateOverride(swigCPtr, OdDbActionsToEvaluateCallback.getCPtr(pActionsToEvaluateCallback)));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Slot 77. The OdGeMatrix3d is passed as a HandleRef; on the way back in, the director
      /// handler wraps the incoming pointer in a new OdGeMatrix3d with false as its second
      /// argument.
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult transformActionByOverride(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d arg0) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_transformActionByOverrideSwigExplicitOdDbAssocActionBody(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(arg0)) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_transformActionByOverride(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(arg0)));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Slot 78. The drag status is sent as its int value, and the director handler casts it back
      /// to OdDb_DragStat before calling an override.
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult dragStatusOverride(QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat status) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_dragStatusOverrideSwigExplicitOdDbAssocActionBody(swigCPtr, (int)status) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_dragStatusOverride(swigCPtr, (int)status));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Overrides the OdDbObject member, so code holding an OdDbObject reference still reaches
      /// this class's entry points. Slot 21 decides between the explicit and plain entry, so a
      /// subclass override can call base without re-entering itself.
      /// </summary>
      public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_dwgInFieldsSwigExplicitOdDbAssocActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The void counterpart of dwgInFields, at slot 22. It makes the same explicit-or-plain
      /// choice, written as an if/else because there is no value to return.
      /// </summary>
      public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
        if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_dwgOutFieldsSwigExplicitOdDbAssocActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Slot 23. Mirrors dwgInFields, using an OdDbDxfFiler instead of a DWG filer.
      /// </summary>
      public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_dxfInFieldsSwigExplicitOdDbAssocActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Slot 24. Mirrors dwgOutFields for the DXF filer, with the same if/else dispatch.
      /// </summary>
      public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
        if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_dxfOutFieldsSwigExplicitOdDbAssocActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Reads a named value parameter at valueIndex. value, expression and evaluatorId are all
      /// ref: each is sent as a pointer the native side may replace, and after the call only the
      /// ones it changed are rebuilt on the managed side.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdResult getValueParam(string paramName, ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant value, ref string expression, ref string evaluatorId, int valueIndex) {
        global::System.IntPtr swig_value_value = (value != null) ? QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant.getCPtr(value).Handle : global::System.IntPtr.Zero;
        global::System.IntPtr value_save = swig_value_value;
        // Marshal.StringToCoTaskMemUni copies the string into COM task memory as UTF-16 and
        // returns IntPtr.Zero for null, so a null expression reaches native code as a zero
        // pointer.
        global::System.IntPtr intPtrexpression = Marshal.StringToCoTaskMemUni(expression);
        global::System.IntPtr expression_save = intPtrexpression;
        global::System.IntPtr intPtrevaluatorId = Marshal.StringToCoTaskMemUni(evaluatorId);
        global::System.IntPtr evaluatorId_save = intPtrevaluatorId;
        try {
          // paramName is passed as a plain string; only the three ref arguments make the pointer
          // round trip.
          QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_getValueParam__SWIG_0(swigCPtr, paramName, ref swig_value_value, ref intPtrexpression, ref intPtrevaluatorId, valueIndex);
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } finally {
          // For value, a zero pointer after the call empties the reference, a changed nonzero
          // pointer is wrapped anew, and an unchanged pointer leaves the caller's object in place.
          // This runs in finally, so it happens even if the pending-exception check throws.
          if (swig_value_value == global::System.IntPtr.Zero) { value = null; }
          if (swig_value_value != value_save) { value = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant>(swig_value_value, true, true); }
          // A string is read back only when its pointer changed. If the native side kept the same
          // buffer, expression keeps its old managed value whatever the buffer now holds.
          if (intPtrexpression != expression_save) { expression = Marshal.PtrToStringUni(intPtrexpression); }
          if (intPtrevaluatorId != evaluatorId_save) { evaluatorId = Marshal.PtrToStringUni(intPtrevaluatorId); }
          // Frees whatever pointer the variable holds after the call, so any replacement the
          // native side stored must come from the COM task allocator. FreeCoTaskMem does nothing
          // for IntPtr.Zero, which covers null strings.
          Marshal.FreeCoTaskMem(intPtrexpression);
          Marshal.FreeCoTaskMem(intPtrevaluatorId);
        }
      }

      /// <summary>
      /// Same as the overload above without valueIndex; the __SWIG_1 entry decides which value is
      /// read when no index is given.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdResult getValueParam(string paramName, ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant value, ref string expression, ref string evaluatorId) {
        global::System.IntPtr swig_value_value = (value != null) ? QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant.getCPtr(value).Handle : global::System.IntPtr.Zero;
        global::System.IntPtr value_save = swig_value_value;
        global::System.IntPtr intPtrexpression = Marshal.StringToCoTaskMemUni(expression);
        global::System.IntPtr expression_save = intPtrexpression;
        global::System.IntPtr intPtrevaluatorId = Marshal.StringToCoTaskMemUni(evaluatorId);
        global::System.IntPtr evaluatorId_save = intPtrevaluatorId;
        try {
          QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_getValueParam__SWIG_1(swigCPtr, paramName, ref swig_value_value, ref intPtrexpression, ref intPtrevaluatorId);
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } finally {
          if (swig_value_value == global::System.IntPtr.Zero) { value = null; }
          if (swig_value_value != value_save) { value = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant>(swig_value_value, true, true); }
          if (intPtrexpression != expression_save) { expression = Marshal.PtrToStringUni(intPtrexpression); }
          if (intPtrevaluatorId != evaluatorId_save) { evaluatorId = Marshal.PtrToStringUni(intPtrevaluatorId); }
          Marshal.FreeCoTaskMem(intPtrexpression);
          Marshal.FreeCoTaskMem(intPtrevaluatorId);
        }
      }

      /// <summary>
      /// Writes a value parameter. Only errorMessage makes the pointer round trip: value is passed
      /// as a HandleRef and expression and evaluatorId as plain strings, so none of those three can
      /// change for the caller.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdResult setValueParam(string paramName, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant value, string expression, string evaluatorId, ref string errorMessage, bool silentMode, int valueIndex) {
        // errorMessage is copied into COM task memory (zero for null) so the native side can put a
        // message in its place.
        global::System.IntPtr intPtrerrorMessage = Marshal.StringToCoTaskMemUni(errorMessage);
        global::System.IntPtr errorMessage_save = intPtrerrorMessage;
        try {
          QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_setValueParam__SWIG_0(swigCPtr, paramName, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant.getCPtr(value), expression, evaluatorId, ref intPtrerrorMessage, silentMode, valueIndex);
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } finally {
          // Read back only when the pointer changed, then freed in every case, under the same
          // allocator rule as in getValueParam.
          if (intPtrerrorMessage != errorMessage_save) { errorMessage = Marshal.PtrToStringUni(intPtrerrorMessage); }
          Marshal.FreeCoTaskMem(intPtrerrorMessage);
        }
      }

      /// <summary>
      /// Same as above without valueIndex, calling the __SWIG_1 entry; silentMode is still
      /// forwarded.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdResult setValueParam(string paramName, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant value, string expression, string evaluatorId, ref string errorMessage, bool silentMode) {
        global::System.IntPtr intPtrerrorMessage = Marshal.StringToCoTaskMemUni(errorMessage);
        global::System.IntPtr errorMessage_save = intPtrerrorMessage;
        try {
          QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_setValueParam__SWIG_1(swigCPtr, paramName, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEvalVariant.getCPtr(value), expression, evaluatorId, ref intPtrerrorMessage, silentMode);
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } finally {
          if (intPtrerrorMessage != errorMessage_save) { errorMessage = Marshal.PtrToStringUni(intPtrerrorMessage); }
          Marshal.FreeCoTaskMem(intPtrerrorMessage);
        }
      }

      /// <summary>
      /// Returns a new OdDbObjectId wrapper for the parameter found under paramName at index, built
      /// with true as its second argument.
      /// </summary>
      public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId paramAtName(string paramName, int index) {
        QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_paramAtName__SWIG_0(swigCPtr, paramName, index), true);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Name-only form. The __SWIG_1 entry chooses the index, and a new id wrapper is returned on
      /// each call.
      /// </summary>
      public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId paramAtName(string paramName) {
        QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_paramAtName__SWIG_1(swigCPtr, paramName), true);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The native int is cast to OdValue_UnitType without a range check, just as status() does
      /// for OdDbAssocStatus.
      /// </summary>
      public QUALENIX.Drawings.TD_DbCoreIntegrated.OdValue_UnitType valueParamUnitType(string paramName) {
        QUALENIX.Drawings.TD_DbCoreIntegrated.OdValue_UnitType ret = (QUALENIX.Drawings.TD_DbCoreIntegrated.OdValue_UnitType)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_valueParamUnitType(swigCPtr, paramName);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// unitType is sent as its int value, and the outcome is reported only through the OdResult
      /// or a pending exception.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdResult setValueParamUnitType(string paramName, QUALENIX.Drawings.TD_DbCoreIntegrated.OdValue_UnitType unitType) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_setValueParamUnitType(swigCPtr, paramName, (int)unitType);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// values is passed as a HandleRef, while expressions and evaluatorIds are passed as raw
      /// handles, so the native side receives the caller's array objects themselves.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdResult getValueParamArray(string paramName, OdArray_OdSmartPtr_OdDbEvalVariant_OdObjectsAllocator values, QUALENIX.Kernel.TD_RootIntegrated.OdStringArray expressions, QUALENIX.Kernel.TD_RootIntegrated.OdStringArray evaluatorIds) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_getValueParamArray(swigCPtr, paramName, OdArray_OdSmartPtr_OdDbEvalVariant_OdObjectsAllocator.getCPtr(values), QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(expressions).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(evaluatorIds).Handle);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Array form of setValueParam. errorMessages is an array handle rather than a ref string,
      /// and silentMode is forwarded.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdResult setValueParamArray(string paramName, OdArray_OdSmartPtr_OdDbEvalVariant_OdObjectsAllocator values, QUALENIX.Kernel.TD_RootIntegrated.OdStringArray expressions, QUALENIX.Kernel.TD_RootIntegrated.OdStringArray evaluatorIds, QUALENIX.Kernel.TD_RootIntegrated.OdStringArray errorMessages, bool silentMode) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_setValueParamArray__SWIG_0(swigCPtr, paramName, OdArray_OdSmartPtr_OdDbEvalVariant_OdObjectsAllocator.getCPtr(values), QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(expressions).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(evaluatorIds).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(errorMessages).Handle, silentMode);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Same without silentMode, calling the __SWIG_1 entry.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdResult setValueParamArray(string paramName, OdArray_OdSmartPtr_OdDbEvalVariant_OdObjectsAllocator values, QUALENIX.Kernel.TD_RootIntegrated.OdStringArray expressions, QUALENIX.Kernel.TD_RootIntegrated.OdStringArray evaluatorIds, QUALENIX.Kernel.TD_RootIntegrated.OdStringArray errorMessages) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_setValueParamArray__SWIG_1(swigCPtr, paramName, OdArray_OdSmartPtr_OdDbEvalVariant_OdObjectsAllocator.getCPtr(values), QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(expressions).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(evaluatorIds).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(errorMessages).Handle);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// paramIndex is an out int written by the native entry. The class descriptor and the id are
      /// passed as HandleRefs, and paramName as a plain string.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdResult addParam(string paramName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pParamClass, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId paramId, out int paramIndex) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_addParam__SWIG_0(swigCPtr, paramName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pParamClass), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(paramId), out paramIndex);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Id-only form of addParam; paramIndex is still filled through out.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdResult addParam(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId paramId, out int paramIndex) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_addParam__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(paramId), out paramIndex);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Returns nothing itself. paramNames is passed by raw handle, so any names have to reach the
      /// caller through that array object.
      /// </summary>
      public void ownedValueParamNames(QUALENIX.Kernel.TD_RootIntegrated.OdStringArray paramNames) {
        DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_ownedValueParamNames(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(paramNames).Handle);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Virtual, with slot 79 ({OdDbObjectId, DwgVersion}); filerVersion is sent as its int value.
      /// The result pointer is wrapped in a new OdStringArray with false as its second argument.
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId bodyIDToCompare, QUALENIX.Kernel.TD_RootIntegrated.DwgVersion filerVersion) {
        QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdStringArray((SwigDerivedClassHasMethod("compareWith", swigMethodTypes79) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_compareWithSwigExplicitOdDbAssocActionBody__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(bodyIDToCompare), (int)filerVersion) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_compareWith__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(bodyIDToCompare), (int)filerVersion)), false);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Slot 80, the one-argument form, with its own SwigExplicit and plain entries. Each overload
      /// is checked against its own type array, so a subclass must declare both overloads for both
      /// slots to connect.
      /// </summary>
      public virtual QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId bodyIDToCompare) {
        QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdStringArray((SwigDerivedClassHasMethod("compareWith", swigMethodTypes80) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_compareWithSwigExplicitOdDbAssocActionBody__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(bodyIDToCompare)) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_compareWith__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(bodyIDToCompare))), false);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Static, so no instance handle is passed. pObj and the single write-only id are passed as
      /// HandleRefs, and both arrays as raw handles.
      /// </summary>
      public static QUALENIX.Kernel.TD_RootIntegrated.OdResult getActionBodiesOnObject(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject pObj, bool bIgnoreInternalActions, bool bIgnoreSuppressedActions, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId pWriteOnlyActionBodyId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray pReadWriteActionBodyIds, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray pReadOnlyActionBodyIds) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_getActionBodiesOnObject__SWIG_0(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(pObj), bIgnoreInternalActions, bIgnoreSuppressedActions, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(pWriteOnlyActionBodyId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(pReadWriteActionBodyIds).Handle, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(pReadOnlyActionBodyIds).Handle);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Same without pReadOnlyActionBodyIds, calling the __SWIG_1 entry.
      /// </summary>
      public static QUALENIX.Kernel.TD_RootIntegrated.OdResult getActionBodiesOnObject(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject pObj, bool bIgnoreInternalActions, bool bIgnoreSuppressedActions, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId pWriteOnlyActionBodyId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray pReadWriteActionBodyIds) {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_getActionBodiesOnObject__SWIG_1(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(pObj), bIgnoreInternalActions, bIgnoreSuppressedActions, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(pWriteOnlyActionBodyId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(pReadWriteActionBodyIds).Handle);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Virtual, at slot 81. parentActionHandling is an out enum written by whichever native entry
      /// is chosen. The method is void, so the choice is made with an if/else.
      /// </summary>
      public virtual void auditAssociativeDataOverride(out OdDbAssocStatus parentActionHandling) {
        if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81)) DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_auditAssociativeDataOverrideSwigExplicitOdDbAssocActionBody(swigCPtr, out parentActionHandling); else DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_auditAssociativeDataOverride(swigCPtr, out parentActionHandling);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Slot 82. Both TD_3DSolidHistory arrays are passed as HandleRefs; on the way back in, the
      /// director handler wraps incoming pointers in new arrays with false as their second
      /// argument.
      /// </summary>
      public virtual void collectPersSubentNamingDataOverride(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray stepIds, QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray persSubentIds) {
        if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82)) DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_collectPersSubentNamingDataOverrideSwigExplicitOdDbAssocActionBody(swigCPtr, QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray.getCPtr(stepIds), QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray.getCPtr(persSubentIds)); else DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_collectPersSubentNamingDataOverride(swigCPtr, QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray.getCPtr(stepIds), QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray.getCPtr(persSubentIds));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Slot 83, the last director slot. A zero apsmc pointer arriving from native code reaches an
      /// override as null.
      /// </summary>
      public virtual void clonePersSubentNamingDataOverride(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner apsmc) {
        if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83)) DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_clonePersSubentNamingDataOverrideSwigExplicitOdDbAssocActionBody(swigCPtr, QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner.getCPtr(apsmc)); else DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_clonePersSubentNamingDataOverride(swigCPtr, QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner.getCPtr(apsmc));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

    /// <summary>
    /// Static and takes a raw pointer, so it needs no wrapper instance. It returns the string the
    /// native entry gives for ptr, subject to the usual pending-exception check.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr){
      string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_getRealClassName(ptr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Delegate types for the 84 director slots, numbered to match the swigDelegate fields, the
    /// swigMethodTypes arrays and the parameter order of director_connect. Native objects arrive as
    /// IntPtr, most enums and OdResult values as int, and strings as LPWStr.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbAssocActionBody_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateOdDbAssocActionBody_1();
    public delegate void SwigDelegateOdDbAssocActionBody_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateOdDbAssocActionBody_3();
    public delegate bool SwigDelegateOdDbAssocActionBody_4();
    public delegate global::System.IntPtr SwigDelegateOdDbAssocActionBody_5();
    public delegate void SwigDelegateOdDbAssocActionBody_6(global::System.IntPtr pNode);
    public delegate global::System.IntPtr SwigDelegateOdDbAssocActionBody_7();
    public delegate uint SwigDelegateOdDbAssocActionBody_8(global::System.IntPtr vd);
    public delegate uint SwigDelegateOdDbAssocActionBody_9();
    public delegate void SwigDelegateOdDbAssocActionBody_10(global::System.IntPtr ownerId);
    public delegate int SwigDelegateOdDbAssocActionBody_11(int mode);
    public delegate void SwigDelegateOdDbAssocActionBody_12();
    public delegate int SwigDelegateOdDbAssocActionBody_13(bool erasing);
    public delegate void SwigDelegateOdDbAssocActionBody_14(global::System.IntPtr pNewObject);
    public delegate void SwigDelegateOdDbAssocActionBody_15(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict);
    public delegate void SwigDelegateOdDbAssocActionBody_16(global::System.IntPtr otherId, bool swapXdata);
    public delegate void SwigDelegateOdDbAssocActionBody_17(global::System.IntPtr otherId);
    public delegate void SwigDelegateOdDbAssocActionBody_18(global::System.IntPtr pAuditInfo);
    public delegate int SwigDelegateOdDbAssocActionBody_19(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbAssocActionBody_20(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbAssocActionBody_21(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbAssocActionBody_22(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbAssocActionBody_23(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbAssocActionBody_24(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbAssocActionBody_25(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbAssocActionBody_26(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbAssocActionBody_27();
    /// <summary>
    /// LPWStr makes regappName arrive from native code as a null-terminated UTF-16 string that is
    /// marshaled to a managed string.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbAssocActionBody_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
    public delegate void SwigDelegateOdDbAssocActionBody_29(global::System.IntPtr pRb);
    public delegate void SwigDelegateOdDbAssocActionBody_30(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj);
    public delegate void SwigDelegateOdDbAssocActionBody_31(global::System.IntPtr objId);
    public delegate void SwigDelegateOdDbAssocActionBody_32(global::System.IntPtr objId);
    public delegate void SwigDelegateOdDbAssocActionBody_33(global::System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbAssocActionBody_34();
    public delegate void SwigDelegateOdDbAssocActionBody_35(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap);
    public delegate void SwigDelegateOdDbAssocActionBody_36(global::System.IntPtr pObject, global::System.IntPtr pNewObject);
    public delegate void SwigDelegateOdDbAssocActionBody_37(global::System.IntPtr pObject, bool erasing);
    public delegate void SwigDelegateOdDbAssocActionBody_38(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocActionBody_39(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocActionBody_40(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocActionBody_41(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocActionBody_42(global::System.IntPtr pObject, global::System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbAssocActionBody_43(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocActionBody_44(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocActionBody_45(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocActionBody_46(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocActionBody_47(global::System.IntPtr objectId);
    public delegate void SwigDelegateOdDbAssocActionBody_48(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocActionBody_49(global::System.IntPtr pSource);
    /// <summary>
    /// The MaintReleaseVer argument is typed directly as the managed enum rather than as int,
    /// unlike most enum slots.
    /// </summary>
    public delegate int SwigDelegateOdDbAssocActionBody_50(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
    public delegate int SwigDelegateOdDbAssocActionBody_51(global::System.IntPtr pFiler);
    public delegate global::System.IntPtr SwigDelegateOdDbAssocActionBody_52(int ver, global::System.IntPtr replaceId, bool exchangeXData);
    public delegate global::System.IntPtr SwigDelegateOdDbAssocActionBody_53(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData);
    public delegate global::System.IntPtr SwigDelegateOdDbAssocActionBody_54();
    public delegate global::System.IntPtr SwigDelegateOdDbAssocActionBody_55([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField);
    public delegate int SwigDelegateOdDbAssocActionBody_56(global::System.IntPtr fieldId);
    public delegate global::System.IntPtr SwigDelegateOdDbAssocActionBody_57([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
    public delegate global::System.IntPtr SwigDelegateOdDbAssocActionBody_58(global::System.IntPtr pClass);
    public delegate int SwigDelegateOdDbAssocActionBody_59(global::System.IntPtr pClsid);
    public delegate void SwigDelegateOdDbAssocActionBody_60();
    public delegate int SwigDelegateOdDbAssocActionBody_61(bool alsoEraseThem);
    public delegate int SwigDelegateOdDbAssocActionBody_62(global::System.IntPtr pDependency, bool isOwnedDependency);
    public delegate int SwigDelegateOdDbAssocActionBody_63(global::System.IntPtr pDependency, bool isExternalDependency);
    public delegate int SwigDelegateOdDbAssocActionBody_64(global::System.IntPtr pDependency, bool hasDepCachedValue);
    public delegate int SwigDelegateOdDbAssocActionBody_65(global::System.IntPtr pDependency, bool isRelevantDepChange);
    public delegate int SwigDelegateOdDbAssocActionBody_66(global::System.IntPtr pDependency1, global::System.IntPtr pDependency2, bool areDependentOnSameThing);
    public delegate int SwigDelegateOdDbAssocActionBody_67(global::System.IntPtr pDependency1, global::System.IntPtr pDependency2, bool areEqual);
    public delegate int SwigDelegateOdDbAssocActionBody_68(global::System.IntPtr pDependency);
    public delegate int SwigDelegateOdDbAssocActionBody_69(global::System.IntPtr pDependency, global::System.IntPtr pDbObj, global::System.IntPtr pNewObj);
    public delegate int SwigDelegateOdDbAssocActionBody_70(global::System.IntPtr idMap, global::System.IntPtr additionalObjectsToClone);
    public delegate int SwigDelegateOdDbAssocActionBody_71(global::System.IntPtr idMap);
    public delegate int SwigDelegateOdDbAssocActionBody_72(global::System.IntPtr idMap);
    public delegate int SwigDelegateOdDbAssocActionBody_73(global::System.IntPtr pOwnedDependency, int previousStatus);
    public delegate int SwigDelegateOdDbAssocActionBody_74(global::System.IntPtr pOtherAction, bool isEqual);
    /// <summary>
    /// Also typed directly as the enum, like slots 50 and 81.
    /// </summary>
    public delegate int SwigDelegateOdDbAssocActionBody_75(OdDbAssocEvaluationPriority priority);
    public delegate int SwigDelegateOdDbAssocActionBody_76(global::System.IntPtr pActionsToEvaluateCallback);
    public delegate int SwigDelegateOdDbAssocActionBody_77(global::System.IntPtr arg0);
    public delegate int SwigDelegateOdDbAssocActionBody_78(int status);
    public delegate global::System.IntPtr SwigDelegateOdDbAssocActionBody_79(global::System.IntPtr bodyIDToCompare, int filerVersion);
    public delegate global::System.IntPtr SwigDelegateOdDbAssocActionBody_80(global::System.IntPtr bodyIDToCompare);
    public delegate void SwigDelegateOdDbAssocActionBody_81(OdDbAssocStatus parentActionHandling);
    public delegate void SwigDelegateOdDbAssocActionBody_82(global::System.IntPtr stepIds, global::System.IntPtr persSubentIds);
    public delegate void SwigDelegateOdDbAssocActionBody_83(global::System.IntPtr apsmc);

    /// <summary>
    /// One field per slot. Native code keeps function pointers made from these delegates, and a
    /// delegate referenced only from native code can be garbage-collected. These fields keep each
    /// connected delegate alive as long as this wrapper; unconnected slots stay null.
    /// </summary>
    private SwigDelegateOdDbAssocActionBody_0 swigDelegate0;
    private SwigDelegateOdDbAssocActionBody_1 swigDelegate1;
    private SwigDelegateOdDbAssocActionBody_2 swigDelegate2;
    private SwigDelegateOdDbAssocActionBody_3 swigDelegate3;
    private SwigDelegateOdDbAssocActionBody_4 swigDelegate4;
    private SwigDelegateOdDbAssocActionBody_5 swigDelegate5;
    private SwigDelegateOdDbAssocActionBody_6 swigDelegate6;
    private SwigDelegateOdDbAssocActionBody_7 swigDelegate7;
    private SwigDelegateOdDbAssocActionBody_8 swigDelegate8;
    private SwigDelegateOdDbAssocActionBody_9 swigDelegate9;
    private SwigDelegateOdDbAssocActionBody_10 swigDelegate10;
    private SwigDelegateOdDbAssocActionBody_11 swigDelegate11;
    private SwigDelegateOdDbAssocActionBody_12 swigDelegate12;
    private SwigDelegateOdDbAssocActionBody_13 swigDelegate13;
    private SwigDelegateOdDbAssocActionBody_14 swigDelegate14;
    private SwigDelegateOdDbAssocActionBody_15 swigDelegate15;
    private SwigDelegateOdDbAssocActionBody_16 swigDelegate16;
    private SwigDelegateOdDbAssocActionBody_17 swigDelegate17;
    private SwigDelegateOdDbAssocActionBody_18 swigDelegate18;
    private SwigDelegateOdDbAssocActionBody_19 swigDelegate19;
    private SwigDelegateOdDbAssocActionBody_20 swigDelegate20;
    private SwigDelegateOdDbAssocActionBody_21 swigDelegate21;
    private SwigDelegateOdDbAssocActionBody_22 swigDelegate22;
    private SwigDelegateOdDbAssocActionBody_23 swigDelegate23;
    private SwigDelegateOdDbAssocActionBody_24 swigDelegate24;
    private SwigDelegateOdDbAssocActionBody_25 swigDelegate25;
    private SwigDelegateOdDbAssocActionBody_26 swigDelegate26;
    private SwigDelegateOdDbAssocActionBody_27 swigDelegate27;
    private SwigDelegateOdDbAssocActionBody_28 swigDelegate28;
    private SwigDelegateOdDbAssocActionBody_29 swigDelegate29;
    private SwigDelegateOdDbAssocActionBody_30 swigDelegate30;
    private SwigDelegateOdDbAssocActionBody_31 swigDelegate31;
    private SwigDelegateOdDbAssocActionBody_32 swigDelegate32;
    private SwigDelegateOdDbAssocActionBody_33 swigDelegate33;
    private SwigDelegateOdDbAssocActionBody_34 swigDelegate34;
    private SwigDelegateOdDbAssocActionBody_35 swigDelegate35;
    private SwigDelegateOdDbAssocActionBody_36 swigDelegate36;
    private SwigDelegateOdDbAssocActionBody_37 swigDelegate37;
    private SwigDelegateOdDbAssocActionBody_38 swigDelegate38;
    private SwigDelegateOdDbAssocActionBody_39 swigDelegate39;
    private SwigDelegateOdDbAssocActionBody_40 swigDelegate40;
    private SwigDelegateOdDbAssocActionBody_41 swigDelegate41;
    private SwigDelegateOdDbAssocActionBody_42 swigDelegate42;
    private SwigDelegateOdDbAssocActionBody_43 swigDelegate43;
    private SwigDelegateOdDbAssocActionBody_44 swigDelegate44;
    private SwigDelegateOdDbAssocActionBody_45 swigDelegate45;
    private SwigDelegateOdDbAssocActionBody_46 swigDelegate46;
    private SwigDelegateOdDbAssocActionBody_47 swigDelegate47;
    private SwigDelegateOdDbAssocActionBody_48 swigDelegate48;
    private SwigDelegateOdDbAssocActionBody_49 swigDelegate49;
    private SwigDelegateOdDbAssocActionBody_50 swigDelegate50;
    private SwigDelegateOdDbAssocActionBody_51 swigDelegate51;
    private SwigDelegateOdDbAssocActionBody_52 swigDelegate52;
    private SwigDelegateOdDbAssocActionBody_53 swigDelegate53;
    private SwigDelegateOdDbAssocActionBody_54 swigDelegate54;
    private SwigDelegateOdDbAssocActionBody_55 swigDelegate55;
    private SwigDelegateOdDbAssocActionBody_56 swigDelegate56;
    private SwigDelegateOdDbAssocActionBody_57 swigDelegate57;
    private SwigDelegateOdDbAssocActionBody_58 swigDelegate58;
    private SwigDelegateOdDbAssocActionBody_59 swigDelegate59;
    private SwigDelegateOdDbAssocActionBody_60 swigDelegate60;
    private SwigDelegateOdDbAssocActionBody_61 swigDelegate61;
    private SwigDelegateOdDbAssocActionBody_62 swigDelegate62;
    private SwigDelegateOdDbAssocActionBody_63 swigDelegate63;
    private SwigDelegateOdDbAssocActionBody_64 swigDelegate64;
    private SwigDelegateOdDbAssocActionBody_65 swigDelegate65;
    private SwigDelegateOdDbAssocActionBody_66 swigDelegate66;
    private SwigDelegateOdDbAssocActionBody_67 swigDelegate67;
    private SwigDelegateOdDbAssocActionBody_68 swigDelegate68;
    private SwigDelegateOdDbAssocActionBody_69 swigDelegate69;
    private SwigDelegateOdDbAssocActionBody_70 swigDelegate70;
    private SwigDelegateOdDbAssocActionBody_71 swigDelegate71;
    private SwigDelegateOdDbAssocActionBody_72 swigDelegate72;
    private SwigDelegateOdDbAssocActionBody_73 swigDelegate73;
    private SwigDelegateOdDbAssocActionBody_74 swigDelegate74;
    private SwigDelegateOdDbAssocActionBody_75 swigDelegate75;
    private SwigDelegateOdDbAssocActionBody_76 swigDelegate76;
    private SwigDelegateOdDbAssocActionBody_77 swigDelegate77;
    private SwigDelegateOdDbAssocActionBody_78 swigDelegate78;
    private SwigDelegateOdDbAssocActionBody_79 swigDelegate79;
    private SwigDelegateOdDbAssocActionBody_80 swigDelegate80;
    private SwigDelegateOdDbAssocActionBody_81 swigDelegate81;
    private SwigDelegateOdDbAssocActionBody_82 swigDelegate82;
    private SwigDelegateOdDbAssocActionBody_83 swigDelegate83;

    /// <summary>
    /// Builds the delegate table in slot order, creating a delegate only where the runtime type
    /// declares the method, then passes all 84 to director_connect in one call. It must run after
    /// swigCPtr is set; the parameterless constructor calls it once.
    /// </summary>
    private void SwigDirectorConnect() {
      // Slot 0: queryX, with one OdRxClass parameter. Each pair of lines below applies the same
      // test, keyed by that slot's own swigMethodTypes array.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbAssocActionBody_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbAssocActionBody_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbAssocActionBody_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbAssocActionBody_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbAssocActionBody_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbAssocActionBody_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbAssocActionBody_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbAssocActionBody_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbAssocActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbAssocActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbAssocActionBody_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbAssocActionBody_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbAssocActionBody_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbAssocActionBody_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbAssocActionBody_14(SwigDirectorMethodsubHandOverTo);
      // Slots 15 to 17 all test subSwapIdWith and differ only in their type arrays ({id, bool,
      // bool}, {id, bool}, {id}), so a subclass connects only the overloads it declares.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbAssocActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbAssocActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbAssocActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbAssocActionBody_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbAssocActionBody_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbAssocActionBody_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbAssocActionBody_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbAssocActionBody_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDbAssocActionBody_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDbAssocActionBody_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDbAssocActionBody_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDbAssocActionBody_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDbAssocActionBody_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDbAssocActionBody_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDbAssocActionBody_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDbAssocActionBody_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDbAssocActionBody_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDbAssocActionBody_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDbAssocActionBody_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDbAssocActionBody_34(SwigDirectorMethodxmitPropagateModify);
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDbAssocActionBody_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDbAssocActionBody_36(SwigDirectorMethodcopied);
      // Slots 37 and 38 are the two erased overloads, told apart by whether a bool follows the
      // OdDbObject.
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDbAssocActionBody_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDbAssocActionBody_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDbAssocActionBody_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDbAssocActionBody_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDbAssocActionBody_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateOdDbAssocActionBody_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateOdDbAssocActionBody_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateOdDbAssocActionBody_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateOdDbAssocActionBody_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateOdDbAssocActionBody_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateOdDbAssocActionBody_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateOdDbAssocActionBody_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateOdDbAssocActionBody_49(SwigDirectorMethodcopyMeFrom);
      // Slots 50 to 53 cover two overloads each of getObjectSaveVersion and decomposeForSave;
      // their type arrays use MakeByRefType for the out parameters.
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateOdDbAssocActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateOdDbAssocActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateOdDbAssocActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateOdDbAssocActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateOdDbAssocActionBody_54(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateOdDbAssocActionBody_55(SwigDirectorMethodsetField);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateOdDbAssocActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateOdDbAssocActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateOdDbAssocActionBody_58(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateOdDbAssocActionBody_59(SwigDirectorMethodsubGetClassID);
      // From slot 60 onward, the slots cover virtual methods introduced in this class, starting
      // with evaluateOverride.
      if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateOdDbAssocActionBody_60(SwigDirectorMethodevaluateOverride);
      if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
        swigDelegate61 = new SwigDelegateOdDbAssocActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
      if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
        swigDelegate62 = new SwigDelegateOdDbAssocActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
      if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
        swigDelegate63 = new SwigDelegateOdDbAssocActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
      if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
        swigDelegate64 = new SwigDelegateOdDbAssocActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
      if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
        swigDelegate65 = new SwigDelegateOdDbAssocActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
      if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
        swigDelegate66 = new SwigDelegateOdDbAssocActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
      if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
        swigDelegate67 = new SwigDelegateOdDbAssocActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
      if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
        swigDelegate68 = new SwigDelegateOdDbAssocActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
      if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
        swigDelegate69 = new SwigDelegateOdDbAssocActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
      if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
        swigDelegate70 = new SwigDelegateOdDbAssocActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
      if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
        swigDelegate71 = new SwigDelegateOdDbAssocActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
      if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
        swigDelegate72 = new SwigDelegateOdDbAssocActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
      if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
        swigDelegate73 = new SwigDelegateOdDbAssocActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
      if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
        swigDelegate74 = new SwigDelegateOdDbAssocActionBody_74(SwigDirectorMethodisEqualToOverride);
      if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
        swigDelegate75 = new SwigDelegateOdDbAssocActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
      if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
        swigDelegate76 = new SwigDelegateOdDbAssocActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
      if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
        swigDelegate77 = new SwigDelegateOdDbAssocActionBody_77(SwigDirectorMethodtransformActionByOverride);
      if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
        swigDelegate78 = new SwigDelegateOdDbAssocActionBody_78(SwigDirectorMethoddragStatusOverride);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
        swigDelegate79 = new SwigDelegateOdDbAssocActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
        swigDelegate80 = new SwigDelegateOdDbAssocActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
      if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
        swigDelegate81 = new SwigDelegateOdDbAssocActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
      if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
        swigDelegate82 = new SwigDelegateOdDbAssocActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
      if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
        swigDelegate83 = new SwigDelegateOdDbAssocActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
      // The delegates are passed strictly by position. Adding or reordering a slot means changing
      // this list, the delegate types, the fields and the swigMethodTypes arrays together.
      DbConstraints_GlobalsPINVOKE.OdDbAssocActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
    }

    /// <summary>
    /// True only when the method found on the runtime type with exactly these parameter types is
    /// declared in a strict subclass; IsSubclassOf is false for OdDbAssocActionBody itself and for
    /// its bases. Example: for a class MyBody that overrides isA, GetMethod returns MyBody.isA and
    /// the result is true; for a plain OdDbAssocActionBody it returns this class's isA and the
    /// result is false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      // The BindingFlags include NonPublic and Instance, so a protected or private declaration
      // with a matching signature also counts. The type array must match the parameters exactly,
      // including by-ref types for ref and out.
      global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      System.Type declaringType = methodInfo.DeclaringType;
      System.Type strView = typeof(OdDbAssocActionBody);
      return (declaringType.IsSubclassOf(strView));
    }

    /// <summary>
    /// Native code calls this for slot 0. The incoming pointer is wrapped with GetRXObject flags
    /// (false, false), queryX dispatches to the subclass override, and the raw handle of the
    /// resulting object is returned. There is no catch block here, so an exception from the
    /// override leaves this handler unchanged.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Slot 1. Returns the raw handle of the descriptor the override reports.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// The void handlers share this shape: wrap the pointer, call the override, and pass any
    /// exception to DbConstraints_Globals, which throws an UnhandledExceptionException in its
    /// place.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        // OdEdEmptyInput and OdEdOtherInput are handed to throw_native_OdError, which takes an
        // OdError. Their catches come before the OdError catch, so they are matched first, and all
        // three forward the error object itself.
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        // Any other exception is reduced to ex.ToString(), which is its type, message and stack
        // trace as text, before being rethrown as UnhandledExceptionException. The original
        // exception object is not passed on.
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Calls drawableType through an OdGiDrawable cast of this and returns the enum as an int;
    /// there is no catch block.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    }

    /// <summary>
    /// Uses the same cast to OdGiDrawable; the bool is returned as is.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      bool result = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).isPersistent();
      return result;
    }

    /// <summary>
    /// The immediately invoked Func puts try and catch around an expression whose value is
    /// returned. The throw; after each throw_native call is never reached, since those methods
    /// always throw, but the compiler cannot know that about a void method and requires every path
    /// to end in a return or a throw.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      return ((global::System.Func<global::System.IntPtr>)(() => { try { global::System.Runtime.InteropServices.HandleRef retVal = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).id()); return retVal.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DbConstraints_Globals.throw_native_OdError(ex); throw; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DbConstraints_Globals.throw_native_OdError(ex); throw; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DbConstraints_Globals.throw_native_OdError(ex); throw; } catch (global::System.Exception ex) { DbConstraints_Globals.throw_native_exception_string(ex.ToString()); throw; } }))();
    }

    /// <summary>
    /// setGsNode receives the node wrapped with flags (false, false), and errors take the same
    /// catch path as copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pNode) {
      try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Returns the raw handle of the cache object that gsNode reports, with no catch block.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// The viewport-draw pointer is wrapped with flags (false, false), and the uint result is
    /// returned unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Has no arguments to convert; the uint result is returned unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).subRegenSupportFlags();
    }

    /// <summary>
    /// ownerId is wrapped in a new OdDbObjectId with true as its second argument, whereas the
    /// subSwapIdWith, addPersistentReactor and objectClosed handlers pass false for their incoming
    /// ids.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(global::System.IntPtr ownerId) {
      try {
        setOwnerId(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The int mode is cast to OdDb_OpenMode on the way in and the result is cast to int on the way
    /// out; there is no catch block.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int)subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
    }

    /// <summary>
    /// Takes no arguments; the catch chain is the only conversion this handler does.
    /// </summary>
    private void SwigDirectorMethodsubClose() {
      try {
        subClose();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// erasing passes through as a bool, and the result is returned as an int.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)subErase(erasing);
    }

    /// <summary>
    /// pNewObject is wrapped as an OdDbObject with flags (false, false) before subHandOverTo runs.
    /// </summary>
    private void SwigDirectorMethodsubHandOverTo(global::System.IntPtr pNewObject) {
      try {
        subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Slot 15. The id is wrapped with false as its second argument, and both flags pass through.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
      try {
        subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Slot 16, the two-argument overload, with the same id wrapping.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(global::System.IntPtr otherId, bool swapXdata) {
      try {
        subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Slot 17, the id-only overload.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(global::System.IntPtr otherId) {
      try {
        subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// A zero pAuditInfo becomes null before audit runs. Any other pointer is wrapped in a new
    /// OdDbAuditInfo with false as its second argument.
    /// </summary>
    private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
      try {
        audit(pAuditInfo == global::System.IntPtr.Zero ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Returns the override's result as an int. Unlike dxfOut below, this handler has no catch
    /// block.
    /// </summary>
    private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
      return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// The filer is wrapped as an OdDbDxfFiler, and exceptions go through the usual catch chain.
    /// </summary>
    private void SwigDirectorMethoddxfOut(global::System.IntPtr pFiler) {
      try {
        dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Slot 21 handler. The filer is wrapped with flags (false, false); when a subclass override
    /// calls base.dwgInFields, that call takes the SwigExplicit branch of the method above.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
      return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Slot 22 handler for writing, with the usual catch chain.
    /// </summary>
    private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
      try {
        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Slot 23 handler, reading through an OdDbDxfFiler.
    /// </summary>
    private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
      return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Slot 24 handler, writing through an OdDbDxfFiler.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
      try {
        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Slot 25, the R12 read variant, with the same filer wrapping.
    /// </summary>
    private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
      return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Slot 26, the R12 write variant.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields_R12(global::System.IntPtr pFiler) {
      try {
        dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Takes no arguments; the resulting enum is returned as an int.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
    }

    /// <summary>
    /// regappName arrives already marshaled from UTF-16, and the handle of the returned OdResBuf is
    /// passed back.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
    }

    /// <summary>
    /// The incoming buffer pointer is wrapped with flags (false, false).
    /// </summary>
    private void SwigDirectorMethodsetXData(global::System.IntPtr pRb) {
      try {
        setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Two pointers, the undo filer and a class descriptor, are each wrapped with flags (false,
    /// false) before the call.
    /// </summary>
    private void SwigDirectorMethodapplyPartialUndo(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj) {
      try {
        applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// objId is wrapped in a new OdDbObjectId with false as its second argument.
    /// </summary>
    private void SwigDirectorMethodaddPersistentReactor(global::System.IntPtr objId) {
      try {
        addPersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Mirror of addPersistentReactor, with the same id wrapping.
    /// </summary>
    private void SwigDirectorMethodremovePersistentReactor(global::System.IntPtr objId) {
      try {
        removePersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// pSubObj is wrapped as an OdDbObject with flags (false, false).
    /// </summary>
    private void SwigDirectorMethodrecvPropagateModify(global::System.IntPtr pSubObj) {
      try {
        recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Takes no arguments to convert; only the catch chain applies.
    /// </summary>
    private void SwigDirectorMethodxmitPropagateModify() {
      try {
        xmitPropagateModify();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// idMap is a ref parameter on the managed side, so native code passes packed data.
    /// director_UnpackData splits it into the current OdDbIdMapping pointer and an update task that
    /// is used if the override replaces the mapping.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
      global::System.IntPtr swig_idMap_in;
      global::System.IntPtr swig_idMap_updateTask;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swig_idMap_in, out swig_idMap_updateTask);
      // Wrapped with flags (false, true), whereas the other incoming objects in these handlers use
      // (false, false).
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping swig_idMap_out = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(swig_idMap_in, false, true);
      try {
        // idPair is wrapped in a new OdDbIdPair with false as its second argument. swig_idMap_out
        // is passed by ref so the override can swap in a different mapping object.
        appendToOwner(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref swig_idMap_out);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      } finally {
        // Runs after the override and after any catch. The handle of whatever swig_idMap_out now
        // refers to is compared with the original pointer.
        global::System.IntPtr swig_idMap_in_out = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(swig_idMap_out).Handle;
        // Only a changed pointer calls director_callUpdateFunction with the new handle. An
        // override that keeps the same mapping object, even one it has modified, triggers no
        // update.
        if (swig_idMap_in != swig_idMap_in_out) {
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swig_idMap_updateTask, swig_idMap_in_out);
        }
        // The packed idMap data is freed in every case, including when a catch has just thrown.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Both objects are wrapped as OdDbObject with flags (false, false).
    /// </summary>
    private void SwigDirectorMethodcopied(global::System.IntPtr pObject, global::System.IntPtr pNewObject) {
      try {
        copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Slot 37: the object plus the erasing flag.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_0(global::System.IntPtr pObject, bool erasing) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Slot 38: the object only.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_1(global::System.IntPtr pObject) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Slot 39: the single object is wrapped as OdDbObject, and the usual catch chain applies.
    /// </summary>
    private void SwigDirectorMethodgoodbye(global::System.IntPtr pObject) {
      try {
        goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Slot 40, wrapped in the same way as the other single-object notifications.
    /// </summary>
    private void SwigDirectorMethodopenedForModify(global::System.IntPtr pObject) {
      try {
        openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Slot 41, a single object wrapped with flags (false, false).
    /// </summary>
    private void SwigDirectorMethodmodified(global::System.IntPtr pObject) {
      try {
        modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Slot 42. The object and its sub-object are wrapped separately, in argument order.
    /// </summary>
    private void SwigDirectorMethodsubObjModified(global::System.IntPtr pObject, global::System.IntPtr pSubObj) {
      try {
        subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Slot 43, a single object.
    /// </summary>
    private void SwigDirectorMethodmodifyUndone(global::System.IntPtr pObject) {
      try {
        modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Slot 44, a single object.
    /// </summary>
    private void SwigDirectorMethodmodifiedXData(global::System.IntPtr pObject) {
      try {
        modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Slot 45, a single object.
    /// </summary>
    private void SwigDirectorMethodunappended(global::System.IntPtr pObject) {
      try {
        unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Slot 46, a single object.
    /// </summary>
    private void SwigDirectorMethodreappended(global::System.IntPtr pObject) {
      try {
        reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Slot 47. objectId is wrapped in a new OdDbObjectId with false as its second argument, unlike
    /// the neighbouring notifications, which receive objects.
    /// </summary>
    private void SwigDirectorMethodobjectClosed(global::System.IntPtr objectId) {
      try {
        objectClosed(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Slot 48, a single object.
    /// </summary>
    private void SwigDirectorMethodmodifiedGraphics(global::System.IntPtr pObject) {
      try {
        modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// pSource is wrapped as an OdRxObject, as copyFrom does in slot 2.
    /// </summary>
    private void SwigDirectorMethodcopyMeFrom(global::System.IntPtr pSource) {
      try {
        copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Slot 50. pMaintVer arrives by value as the enum and is passed to the override as out, and
    /// the filer is wrapped as an OdDbFiler. There is no catch block.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
    }

    /// <summary>
    /// Slot 51: filer only. The version enum is returned as an int.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Slot 52. ver is cast from int to DwgVersion, replaceId is wrapped with false, and
    /// exchangeXData is passed as out. The raw handle of the replacement object is returned.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Slot 53. Adds the save format, cast from int to OdDb_SaveType, ahead of the version.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Returns the raw handle of the drawable the override reports.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddrawable() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
    }

    /// <summary>
    /// Uses the same immediately invoked Func as the id handler, so the catches sit inside an
    /// expression that returns the handle of the new field id. fieldName arrives as a UTF-16
    /// string.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField) {
      return ((global::System.Func<global::System.IntPtr>)(() => { try { global::System.Runtime.InteropServices.HandleRef retVal = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false))); return retVal.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DbConstraints_Globals.throw_native_OdError(ex); throw; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DbConstraints_Globals.throw_native_OdError(ex); throw; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DbConstraints_Globals.throw_native_OdError(ex); throw; } catch (global::System.Exception ex) { DbConstraints_Globals.throw_native_exception_string(ex.ToString()); throw; } }))();
    }

    /// <summary>
    /// fieldId is wrapped with true as its second argument, unlike most incoming ids in these
    /// handlers. The OdResult is returned as an int.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
      return (int)removeField(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
    }

    /// <summary>
    /// Name-based removeField. Returns the handle of the OdDbObjectId the override gives back,
    /// inside the same Func and catch chain.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
      return ((global::System.Func<global::System.IntPtr>)(() => { try { global::System.Runtime.InteropServices.HandleRef retVal = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName)); return retVal.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DbConstraints_Globals.throw_native_OdError(ex); throw; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DbConstraints_Globals.throw_native_OdError(ex); throw; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DbConstraints_Globals.throw_native_OdError(ex); throw; } catch (global::System.Exception ex) { DbConstraints_Globals.throw_native_exception_string(ex.ToString()); throw; } }))();
    }

    /// <summary>
    /// pClass is wrapped as an OdRxClass with flags (false, false), and the handle of the returned
    /// descriptor is sent back.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
    }

    /// <summary>
    /// pClsid is passed to the override as a raw IntPtr without wrapping, which matches
    /// swigMethodTypes59.
    /// </summary>
    private int SwigDirectorMethodsubGetClassID(global::System.IntPtr pClsid) {
      return (int)subGetClassID(pClsid);
    }

    /// <summary>
    /// Slot 60. The catch chain turns any managed exception from evaluateOverride into an
    /// UnhandledExceptionException.
    /// </summary>
    private void SwigDirectorMethodevaluateOverride() {
      try {
        evaluateOverride();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Slot 61: a bool in, and the OdResult out as an int.
    /// </summary>
    private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
      return (int)removeAllDependenciesOverride(alsoEraseThem);
    }

    /// <summary>
    /// Slot 62. The dependency pointer is wrapped as an OdDbAssocDependency with flags (false,
    /// false) before the override runs.
    /// </summary>
    private int SwigDirectorMethodisOwnedDependencyOverride(global::System.IntPtr pDependency, bool isOwnedDependency) {
      return (int)isOwnedDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
    }

    /// <summary>
    /// Slot 63, with the same dependency wrapping.
    /// </summary>
    private int SwigDirectorMethodisExternalDependencyOverride(global::System.IntPtr pDependency, bool isExternalDependency) {
      return (int)isExternalDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
    }

    /// <summary>
    /// Slot 64, with the same dependency wrapping.
    /// </summary>
    private int SwigDirectorMethodhasDependencyCachedValueOverride(global::System.IntPtr pDependency, bool hasDepCachedValue) {
      return (int)hasDependencyCachedValueOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
    }

    /// <summary>
    /// Slot 65, with the same dependency wrapping.
    /// </summary>
    private int SwigDirectorMethodisRelevantDependencyChangeOverride(global::System.IntPtr pDependency, bool isRelevantDepChange) {
      return (int)isRelevantDependencyChangeOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
    }

    /// <summary>
    /// Slot 66. Both dependency pointers are wrapped separately, in argument order.
    /// </summary>
    private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(global::System.IntPtr pDependency1, global::System.IntPtr pDependency2, bool areDependentOnSameThing) {
      return (int)areDependenciesOnTheSameThingOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
    }

    /// <summary>
    /// Slot 67, with the same two-dependency wrapping.
    /// </summary>
    private int SwigDirectorMethodareDependenciesEqualOverride(global::System.IntPtr pDependency1, global::System.IntPtr pDependency2, bool areEqual) {
      return (int)areDependenciesEqualOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areEqual);
    }

    /// <summary>
    /// Slot 68, a single dependency.
    /// </summary>
    private int SwigDirectorMethodevaluateDependencyOverride(global::System.IntPtr pDependency) {
      return (int)evaluateDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false));
    }

    /// <summary>
    /// Slot 69: one dependency and two OdDbObject wrappers.
    /// </summary>
    private int SwigDirectorMethoddependentObjectClonedOverride(global::System.IntPtr pDependency, global::System.IntPtr pDbObj, global::System.IntPtr pNewObj) {
      return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pDbObj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObj, false, false));
    }

    /// <summary>
    /// Slot 70. Follows the same unpack, compare, update and free sequence as appendToOwner, but
    /// uses try/finally with no catches. The return inside try still runs the finally block first,
    /// so the update and free happen before the int reaches native code.
    /// </summary>
    private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(global::System.IntPtr idMap, global::System.IntPtr additionalObjectsToClone) {
      global::System.IntPtr swig_idMap_in;
      global::System.IntPtr swig_idMap_updateTask;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swig_idMap_in, out swig_idMap_updateTask);
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping swig_idMap_out = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(swig_idMap_in, false, true);
      try {
        return (int)addMoreObjectsToDeepCloneOverride(ref swig_idMap_out, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
      } finally {
        global::System.IntPtr swig_idMap_in_out = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(swig_idMap_out).Handle;
        if (swig_idMap_in != swig_idMap_in_out) {
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swig_idMap_updateTask, swig_idMap_in_out);
        }
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Slot 71, with the same idMap handling but no array argument.
    /// </summary>
    private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(global::System.IntPtr idMap) {
      global::System.IntPtr swig_idMap_in;
      global::System.IntPtr swig_idMap_updateTask;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swig_idMap_in, out swig_idMap_updateTask);
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping swig_idMap_out = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(swig_idMap_in, false, true);
      try {
        return (int)postProcessAfterDeepCloneOverride(ref swig_idMap_out);
      } finally {
        global::System.IntPtr swig_idMap_in_out = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(swig_idMap_out).Handle;
        if (swig_idMap_in != swig_idMap_in_out) {
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swig_idMap_updateTask, swig_idMap_in_out);
        }
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Slot 72, with the same idMap handling as slot 71.
    /// </summary>
    private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(global::System.IntPtr idMap) {
      global::System.IntPtr swig_idMap_in;
      global::System.IntPtr swig_idMap_updateTask;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swig_idMap_in, out swig_idMap_updateTask);
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping swig_idMap_out = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(swig_idMap_in, false, true);
      try {
        return (int)postProcessAfterDeepCloneCancelOverride(ref swig_idMap_out);
      } finally {
        global::System.IntPtr swig_idMap_in_out = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(swig_idMap_out).Handle;
        if (swig_idMap_in != swig_idMap_in_out) {
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swig_idMap_updateTask, swig_idMap_in_out);
        }
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Slot 73. previousStatus is cast from int to OdDbAssocStatus before the call.
    /// </summary>
    private int SwigDirectorMethodownedDependencyStatusChangedOverride(global::System.IntPtr pOwnedDependency, int previousStatus) {
      return (int)ownedDependencyStatusChangedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency, false, false), (OdDbAssocStatus)previousStatus);
    }

    /// <summary>
    /// Slot 74. pOtherAction is wrapped as an OdDbAssocAction.
    /// </summary>
    private int SwigDirectorMethodisEqualToOverride(global::System.IntPtr pOtherAction, bool isEqual) {
      return (int)isEqualToOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocAction>(pOtherAction, false, false), out isEqual);
    }

    /// <summary>
    /// Slot 75. The priority arrives already typed as the enum.
    /// </summary>
    private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
      return (int)evaluationPriorityOverride(out priority);
    }

    /// <summary>
    /// Slot 76. A zero callback pointer becomes null; otherwise a new OdDbActionsToEvaluateCallback
    /// is created with false as its second argument.
    /// </summary>
    private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(global::System.IntPtr pActionsToEvaluateCallback) {
      return (int)getDependentActionsToEvaluateOverride(pActionsToEvaluateCallback == global::System.IntPtr.Zero ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
    }

    /// <summary>
    /// Slot 77. The matrix is wrapped in a new OdGeMatrix3d with false as its second argument.
    /// </summary>
    private int SwigDirectorMethodtransformActionByOverride(global::System.IntPtr arg0) {
      return (int)transformActionByOverride(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(arg0, false));
    }

    /// <summary>
    /// Slot 78. status is cast from int to OdDb_DragStat.
    /// </summary>
    private int SwigDirectorMethoddragStatusOverride(int status) {
      return (int)dragStatusOverride((QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat)status);
    }

    /// <summary>
    /// Slot 79. The id is wrapped with true as its second argument and filerVersion is cast to
    /// DwgVersion; the handle of the returned OdStringArray is sent back.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_0(global::System.IntPtr bodyIDToCompare, int filerVersion) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
    }

    /// <summary>
    /// Slot 80, the id-only form.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_1(global::System.IntPtr bodyIDToCompare) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true))).Handle;
    }

    /// <summary>
    /// Slot 81. The status enum arrives by value and is given to the override as out; exceptions
    /// take the usual catch chain.
    /// </summary>
    private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
      try {
        auditAssociativeDataOverride(out parentActionHandling);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Slot 82. Both incoming pointers are wrapped in new arrays with false as their second
    /// argument.
    /// </summary>
    private void SwigDirectorMethodcollectPersSubentNamingDataOverride(global::System.IntPtr stepIds, global::System.IntPtr persSubentIds) {
      try {
        collectPersSubentNamingDataOverride(new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Slot 83. A zero apsmc becomes null.
    /// </summary>
    private void SwigDirectorMethodclonePersSubentNamingDataOverride(global::System.IntPtr apsmc) {
      try {
        clonePersSubentNamingDataOverride(apsmc == global::System.IntPtr.Zero ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Parameter type lists, one per slot, that SwigDerivedClassHasMethod passes to GetMethod;
    /// index N belongs to swigDelegateN. They are static, so all instances share them.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
    /// <summary>
    /// An empty list matches only a parameterless overload, here isA.
    /// </summary>
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)};
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[]{};
    /// <summary>
    /// Slot 13: subErase takes a single bool.
    /// </summary>
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[]{typeof(bool)};
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    /// <summary>
    /// The three subSwapIdWith lists, slots 15 to 17, each drop one trailing bool, so GetMethod
    /// picks exactly one overload per slot.
    /// </summary>
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool)};
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool)};
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo)};
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler)};
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler)};
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes28 = new global::System.Type[]{typeof(string)};
    private static global::System.Type[] swigMethodTypes29 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf)};
    private static global::System.Type[] swigMethodTypes30 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
    private static global::System.Type[] swigMethodTypes31 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
    private static global::System.Type[] swigMethodTypes32 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
    private static global::System.Type[] swigMethodTypes33 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static global::System.Type[] swigMethodTypes34 = new global::System.Type[]{};
    /// <summary>
    /// MakeByRefType marks the ref OdDbIdMapping parameter. Without it, GetMethod would look for a
    /// by-value parameter and would not find appendToOwner.
    /// </summary>
    private static global::System.Type[] swigMethodTypes35 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType()};
    private static global::System.Type[] swigMethodTypes36 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static global::System.Type[] swigMethodTypes37 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool)};
    private static global::System.Type[] swigMethodTypes38 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static global::System.Type[] swigMethodTypes39 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static global::System.Type[] swigMethodTypes40 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static global::System.Type[] swigMethodTypes41 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static global::System.Type[] swigMethodTypes42 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static global::System.Type[] swigMethodTypes43 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static global::System.Type[] swigMethodTypes44 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static global::System.Type[] swigMethodTypes45 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static global::System.Type[] swigMethodTypes46 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static global::System.Type[] swigMethodTypes47 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
    private static global::System.Type[] swigMethodTypes48 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static global::System.Type[] swigMethodTypes49 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
    /// <summary>
    /// Uses a by-ref MaintReleaseVer for the out parameter of getObjectSaveVersion.
    /// </summary>
    private static global::System.Type[] swigMethodTypes50 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType()};
    private static global::System.Type[] swigMethodTypes51 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler)};
    private static global::System.Type[] swigMethodTypes52 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType()};
    private static global::System.Type[] swigMethodTypes53 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType()};
    private static global::System.Type[] swigMethodTypes54 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes55 = new global::System.Type[]{typeof(string), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField)};
    private static global::System.Type[] swigMethodTypes56 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
    private static global::System.Type[] swigMethodTypes57 = new global::System.Type[]{typeof(string)};
    private static global::System.Type[] swigMethodTypes58 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
    /// <summary>
    /// subGetClassID takes a raw IntPtr, so this list holds typeof(IntPtr).
    /// </summary>
    private static global::System.Type[] swigMethodTypes59 = new global::System.Type[]{ typeof(global::System.IntPtr) };
    private static global::System.Type[] swigMethodTypes60 = new global::System.Type[]{};
    private static global::System.Type[] swigMethodTypes61 = new global::System.Type[]{typeof(bool)};
    /// <summary>
    /// An out bool is matched with bool.MakeByRefType(); reflection shows C# out and ref parameters
    /// alike as by-ref types.
    /// </summary>
    private static global::System.Type[] swigMethodTypes62 = new global::System.Type[]{typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
    private static global::System.Type[] swigMethodTypes63 = new global::System.Type[]{typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
    private static global::System.Type[] swigMethodTypes64 = new global::System.Type[]{typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
    private static global::System.Type[] swigMethodTypes65 = new global::System.Type[]{typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
    private static global::System.Type[] swigMethodTypes66 = new global::System.Type[]{typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
    private static global::System.Type[] swigMethodTypes67 = new global::System.Type[]{typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
    private static global::System.Type[] swigMethodTypes68 = new global::System.Type[]{typeof(OdDbAssocDependency)};
    private static global::System.Type[] swigMethodTypes69 = new global::System.Type[]{typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    /// <summary>
    /// ref OdDbIdMapping first, then the array by value, matching
    /// addMoreObjectsToDeepCloneOverride.
    /// </summary>
    private static global::System.Type[] swigMethodTypes70 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray)};
    private static global::System.Type[] swigMethodTypes71 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType()};
    private static global::System.Type[] swigMethodTypes72 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType()};
    private static global::System.Type[] swigMethodTypes73 = new global::System.Type[]{typeof(OdDbAssocDependency), typeof(OdDbAssocStatus)};
    private static global::System.Type[] swigMethodTypes74 = new global::System.Type[]{typeof(OdDbAssocAction), typeof(bool).MakeByRefType()};
    /// <summary>
    /// A single by-ref enum for the out priority.
    /// </summary>
    private static global::System.Type[] swigMethodTypes75 = new global::System.Type[]{typeof(OdDbAssocEvaluationPriority).MakeByRefType()};
    private static global::System.Type[] swigMethodTypes76 = new global::System.Type[]{typeof(OdDbActionsToEvaluateCallback)};
    private static global::System.Type[] swigMethodTypes77 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d)};
    private static global::System.Type[] swigMethodTypes78 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat)};
    /// <summary>
    /// The two-argument compareWith; slot 80 below is the one-argument form.
    /// </summary>
    private static global::System.Type[] swigMethodTypes79 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)};
    private static global::System.Type[] swigMethodTypes80 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
    /// <summary>
    /// A by-ref OdDbAssocStatus for the out parameter of auditAssociativeDataOverride.
    /// </summary>
    private static global::System.Type[] swigMethodTypes81 = new global::System.Type[]{typeof(OdDbAssocStatus).MakeByRefType()};
    private static global::System.Type[] swigMethodTypes82 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray)};
    /// <summary>
    /// Slot 83 is the last list, matching the 84 delegate fields.
    /// </summary>
    private static global::System.Type[] swigMethodTypes83 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner)};
  }
}
