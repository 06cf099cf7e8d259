/*
 * Wraps a native associative action parameter object so managed code can call it and native code
 * can call back into managed overrides. Public methods pass swigCPtr to a
 * DbConstraints_GlobalsPINVOKE entry point, rethrow any exception the native side left pending,
 * and convert the raw result into an enum or wrapper. For virtual members,
 * SwigDerivedClassHasMethod uses reflection to check whether the runtime subclass redeclares the
 * method; if so, the wrapper calls the ...SwigExplicit... entry instead of the plain one.
 * SwigDirectorConnect creates a delegate for each overridden method and registers all of them with
 * native code, so native virtual calls land in the private SwigDirectorMethod... handlers. Those
 * handlers turn pointers back into wrappers, call the override, and pass results or errors back.
 * Slot number N ties together the swigDelegateN field, the swigMethodTypesN key, the
 * SwigDelegateOdDbAssocActionParam_N type and the Nth argument of the connect call.
 */
namespace QUALENIX.Drawings.DbConstraints {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The base OdDbObject constructor receives the pointer after native upcasting, while this
    /// class keeps its own pointer in swigCPtr. Each level of the wrapper hierarchy therefore holds
    /// the address that matches its own native type.
    /// </summary>
    public class OdDbAssocActionParam : QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject {
        /// <summary>
        /// Native pointer used by every instance call in this class. HandleRef pairs the pointer
        /// with this wrapper, which keeps the wrapper reachable for the length of a P/Invoke call
        /// that takes it. Dispose replaces it with a zero pointer.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// Slot 0, queryX. The delegate fields from 0 to 74 are assigned only in
        /// SwigDirectorConnect, and only for methods the runtime subclass overrides; the rest stay
        /// null. Native code keeps only a function pointer marshalled from each delegate, and the
        /// garbage collector cannot see it. Storing the delegate in a field keeps it alive for as
        /// long as this wrapper lives.
        /// </summary>
        private SwigDelegateOdDbAssocActionParam_0 swigDelegate0;
        
        /// <summary>
        /// Slot 1, isA(). It is set only when a subclass redeclares isA with no parameters, which
        /// is matched by the empty swigMethodTypes1 array.
        /// </summary>
        private SwigDelegateOdDbAssocActionParam_1 swigDelegate1;
        
        private SwigDelegateOdDbAssocActionParam_2 swigDelegate2;
        
        private SwigDelegateOdDbAssocActionParam_3 swigDelegate3;
        
        private SwigDelegateOdDbAssocActionParam_4 swigDelegate4;
        
        private SwigDelegateOdDbAssocActionParam_5 swigDelegate5;
        
        private SwigDelegateOdDbAssocActionParam_6 swigDelegate6;
        
        private SwigDelegateOdDbAssocActionParam_7 swigDelegate7;
        
        private SwigDelegateOdDbAssocActionParam_8 swigDelegate8;
        
        private SwigDelegateOdDbAssocActionParam_9 swigDelegate9;
        
        /// <summary>
        /// Slot 10, setOwnerId(OdDbObjectId). Slots 2 through 60 cover members inherited from the
        /// object and drawable layers; slots 61 through 74 cover members declared in this class.
        /// </summary>
        private SwigDelegateOdDbAssocActionParam_10 swigDelegate10;
        
        private SwigDelegateOdDbAssocActionParam_11 swigDelegate11;
        
        private SwigDelegateOdDbAssocActionParam_12 swigDelegate12;
        
        private SwigDelegateOdDbAssocActionParam_13 swigDelegate13;
        
        private SwigDelegateOdDbAssocActionParam_14 swigDelegate14;
        
        /// <summary>
        /// Slots 15, 16 and 17 all belong to subSwapIdWith. The parameter lists differ (three, two
        /// and one arguments), so each overload is detected and registered on its own.
        /// </summary>
        private SwigDelegateOdDbAssocActionParam_15 swigDelegate15;
        
        private SwigDelegateOdDbAssocActionParam_16 swigDelegate16;
        
        private SwigDelegateOdDbAssocActionParam_17 swigDelegate17;
        
        private SwigDelegateOdDbAssocActionParam_18 swigDelegate18;
        
        private SwigDelegateOdDbAssocActionParam_19 swigDelegate19;
        
        private SwigDelegateOdDbAssocActionParam_20 swigDelegate20;
        
        private SwigDelegateOdDbAssocActionParam_21 swigDelegate21;
        
        /// <summary>
        /// Slot 22, dwgOutFields(OdDbDwgFiler). This slot and slots 21, 23 and 24 pair with the
        /// public filer overrides declared further down in this class.
        /// </summary>
        private SwigDelegateOdDbAssocActionParam_22 swigDelegate22;
        
        private SwigDelegateOdDbAssocActionParam_23 swigDelegate23;
        
        private SwigDelegateOdDbAssocActionParam_24 swigDelegate24;
        
        private SwigDelegateOdDbAssocActionParam_25 swigDelegate25;
        
        private SwigDelegateOdDbAssocActionParam_26 swigDelegate26;
        
        private SwigDelegateOdDbAssocActionParam_27 swigDelegate27;
        
        private SwigDelegateOdDbAssocActionParam_28 swigDelegate28;
        
        private SwigDelegateOdDbAssocActionParam_29 swigDelegate29;
        
        private SwigDelegateOdDbAssocActionParam_30 swigDelegate30;
        
        private SwigDelegateOdDbAssocActionParam_31 swigDelegate31;
        
        private SwigDelegateOdDbAssocActionParam_32 swigDelegate32;
        
        private SwigDelegateOdDbAssocActionParam_33 swigDelegate33;
        
        private SwigDelegateOdDbAssocActionParam_34 swigDelegate34;
        
        /// <summary>
        /// Slot 35, appendToOwner. It is the only slot whose reflection key includes a by-ref
        /// mapping parameter, and its handler needs extra unpacking and cleanup steps.
        /// </summary>
        private SwigDelegateOdDbAssocActionParam_35 swigDelegate35;
        
        private SwigDelegateOdDbAssocActionParam_36 swigDelegate36;
        
        private SwigDelegateOdDbAssocActionParam_37 swigDelegate37;
        
        private SwigDelegateOdDbAssocActionParam_38 swigDelegate38;
        
        private SwigDelegateOdDbAssocActionParam_39 swigDelegate39;
        
        private SwigDelegateOdDbAssocActionParam_40 swigDelegate40;
        
        private SwigDelegateOdDbAssocActionParam_41 swigDelegate41;
        
        private SwigDelegateOdDbAssocActionParam_42 swigDelegate42;
        
        private SwigDelegateOdDbAssocActionParam_43 swigDelegate43;
        
        private SwigDelegateOdDbAssocActionParam_44 swigDelegate44;
        
        private SwigDelegateOdDbAssocActionParam_45 swigDelegate45;
        
        private SwigDelegateOdDbAssocActionParam_46 swigDelegate46;
        
        private SwigDelegateOdDbAssocActionParam_47 swigDelegate47;
        
        private SwigDelegateOdDbAssocActionParam_48 swigDelegate48;
        
        private SwigDelegateOdDbAssocActionParam_49 swigDelegate49;
        
        /// <summary>
        /// Slots 50 and 51 are the two getObjectSaveVersion overloads. Slot 50 also takes a by-ref
        /// MaintReleaseVer.
        /// </summary>
        private SwigDelegateOdDbAssocActionParam_50 swigDelegate50;
        
        private SwigDelegateOdDbAssocActionParam_51 swigDelegate51;
        
        private SwigDelegateOdDbAssocActionParam_52 swigDelegate52;
        
        private SwigDelegateOdDbAssocActionParam_53 swigDelegate53;
        
        private SwigDelegateOdDbAssocActionParam_54 swigDelegate54;
        
        private SwigDelegateOdDbAssocActionParam_55 swigDelegate55;
        
        private SwigDelegateOdDbAssocActionParam_56 swigDelegate56;
        
        private SwigDelegateOdDbAssocActionParam_57 swigDelegate57;
        
        private SwigDelegateOdDbAssocActionParam_58 swigDelegate58;
        
        private SwigDelegateOdDbAssocActionParam_59 swigDelegate59;
        
        private SwigDelegateOdDbAssocActionParam_60 swigDelegate60;
        
        /// <summary>
        /// Slot 61, setName(string). This is the first slot for a virtual declared directly in this
        /// class.
        /// </summary>
        private SwigDelegateOdDbAssocActionParam_61 swigDelegate61;
        
        private SwigDelegateOdDbAssocActionParam_62 swigDelegate62;
        
        private SwigDelegateOdDbAssocActionParam_63 swigDelegate63;
        
        private SwigDelegateOdDbAssocActionParam_64 swigDelegate64;
        
        private SwigDelegateOdDbAssocActionParam_65 swigDelegate65;
        
        private SwigDelegateOdDbAssocActionParam_66 swigDelegate66;
        
        /// <summary>
        /// Slots 67, 68 and 69 are the three setStatus overloads, with three, two and one
        /// parameters respectively.
        /// </summary>
        private SwigDelegateOdDbAssocActionParam_67 swigDelegate67;
        
        private SwigDelegateOdDbAssocActionParam_68 swigDelegate68;
        
        private SwigDelegateOdDbAssocActionParam_69 swigDelegate69;
        
        private SwigDelegateOdDbAssocActionParam_70 swigDelegate70;
        
        private SwigDelegateOdDbAssocActionParam_71 swigDelegate71;
        
        private SwigDelegateOdDbAssocActionParam_72 swigDelegate72;
        
        private SwigDelegateOdDbAssocActionParam_73 swigDelegate73;
        
        /// <summary>
        /// Slot 74, compareWith(OdDbObjectId). This is the last slot; the connect call passes slots
        /// 0 to 74 in order.
        /// </summary>
        private SwigDelegateOdDbAssocActionParam_74 swigDelegate74;
        
        private object locker = new object();
        
        /// <summary>
        /// Wraps an existing native pointer without creating a native object. cMemoryOwn decides
        /// whether Dispose later deletes that object. OdDbAssocActionParam_SWIGUpcast converts the
        /// pointer for the base class, because a native upcast can change the address. This
        /// constructor makes no director connection; the constructors that create a native object
        /// chain here and then connect.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbAssocActionParam(IntPtr cPtr, bool cMemoryOwn) : 
                base(DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_SWIGUpcast(cPtr), cMemoryOwn) {
            // Only this class's pointer is kept here. The upcast pointer lives in the base
            // wrapper.
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Lets other wrappers get the native pointer from a possibly null instance. A null obj
        /// becomes a HandleRef with IntPtr.Zero, so null goes to native code as a null pointer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbAssocActionParam obj) {
            // For a live instance this returns the stored HandleRef itself. Its wrapper field is
            // the instance, so a call that takes it keeps the instance reachable.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Deletes the native object only when this wrapper owns it, then zeroes the pointer either
        /// way. The base Dispose always runs afterwards, whether or not anything was deleted.
        /// Everything happens under a lock on this instance, so concurrent Dispose calls run one
        /// after another.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                // A zero handle means this wrapper was already disposed; in that case only
                // base.Dispose runs.
                if ((swigCPtr.Handle != IntPtr.Zero)) {
                    if (swigCMemOwn) {
                        // Ownership is cleared before the native delete. If this wrapper is
                        // disposed again, nothing is deleted a second time.
                        swigCMemOwn = false;
                        DbConstraints_GlobalsPINVOKE.delete_OdDbAssocActionParam(swigCPtr);
                    }
                    // Even when the wrapper did not own the object, the pointer is dropped so this
                    // wrapper no longer refers to it.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Asks native code to cast any OdRxObject to this class and wraps the result. A null pObj
        /// reaches native code as a zero pointer through OdRxObject.getCPtr. The wrapper is built
        /// first, and the pending-exception check runs after it.
        /// </summary>
        public static OdDbAssocActionParam cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            OdDbAssocActionParam ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionParam>(DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            // Native code cannot throw across the P/Invoke boundary, so it records the failure in
            // SWIGPendingException. This check rethrows it on the managed side before the result
            // is used. The same check follows the native calls throughout this class.
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static, so it returns the descriptor for OdDbAssocActionParam itself and does not depend
        /// on any instance. Use isA for the class of a particular object.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_desc(), false, true);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Uses the dispatch split shared by every virtual wrapper. If the runtime subclass
        /// redeclares isA, the ...SwigExplicit... entry runs the native class's own isA; otherwise
        /// the ordinary native virtual call runs. With a director attached, a virtual native call
        /// on an overridden method is routed back to the managed override. A subclass calling
        /// base.isA() would then re-enter itself without end, and the explicit entry prevents that.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_isASwigExplicitOdDbAssocActionParam(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_isA(swigCPtr)), false, true);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Keyed on swigMethodTypes0, a single OdRxClass parameter. For a plain
        /// OdDbAssocActionParam, reflection finds this queryX, declared here and not in a subclass,
        /// so the check is false and the plain native queryX runs. The protocolClass argument goes
        /// across through getCPtr, so null becomes a zero pointer.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_queryXSwigExplicitOdDbAssocActionParam(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Gets a new native object from the native factory and wraps it. This method makes no
        /// director connection of its own, unlike the two public constructors below.
        /// </summary>
        public static OdDbAssocActionParam createObject() {
            OdDbAssocActionParam ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionParam>(DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_createObject(), true, true);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a new native object through the overload that takes createImpObj, passing the
        /// flag through unchanged. It chains to the wrapping constructor with ownership set to
        /// true, so Dispose deletes the object.
        /// </summary>
        public OdDbAssocActionParam(bool createImpObj) : 
                this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocActionParam__SWIG_0(createImpObj), true) {
            // Checked before connecting: if native creation failed, the exception leaves here
            // before any delegates are registered against the pointer.
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Registers a callback for each method the runtime subclass overrides. From here on,
            // native virtual calls on this object can reach managed overrides.
            SwigDirectorConnect();
            // Runs after the connect step, so the delegate fields are already set when this
            // instance is passed to DelegateHolder.
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager currentMemMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
            QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction pCurrentTrans = currentMemMgr.GetCurrentTransaction();
        }

        /// <summary>
        /// Follows the same create, check and connect steps as the constructor above, through the
        /// native overload that takes no argument.
        /// </summary>
        public OdDbAssocActionParam() : 
                this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocActionParam__SWIG_1(), true) {
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager currentMemMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
            QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction pCurrentTrans = currentMemMgr.GetCurrentTransaction();
        }

        /// <summary>
        /// Not virtual and has no director slot, so a subclass cannot change how native code reads
        /// the name. The native string result is returned after the pending check.
        /// </summary>
        public string name() {
            string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_name(swigCPtr);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Virtual with director slot 61. Native calls to setName on this object reach
        /// SwigDirectorMethodsetName, and through it the override, only when a subclass redeclares
        /// setName(string). The int result is cast to OdResult without a range check; a code with
        /// no named member still comes through as its numeric value.
        /// </summary>
        public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setName(string newName) {
            int ret = (SwigDerivedClassHasMethod("setName", swigMethodTypes61) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_setNameSwigExplicitOdDbAssocActionParam(swigCPtr, newName) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_setName(swigCPtr, newName));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
        }

        /// <summary>
        /// alsoEraseOwnedObjects is forwarded unchanged. This method uses director slot 62 and its
        /// reflection key swigMethodTypes62 (one bool).
        /// </summary>
        public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult makeParamEmpty(bool alsoEraseOwnedObjects) {
            int ret = (SwigDerivedClassHasMethod("makeParamEmpty", swigMethodTypes62) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_makeParamEmptySwigExplicitOdDbAssocActionParam(swigCPtr, alsoEraseOwnedObjects) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_makeParamEmpty(swigCPtr, alsoEraseOwnedObjects));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
        }

        /// <summary>
        /// Takes no arguments, so its key, swigMethodTypes63, is empty and matches only a
        /// parameterless makeParamConstant. Director slot 63.
        /// </summary>
        public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult makeParamConstant() {
            int ret = (SwigDerivedClassHasMethod("makeParamConstant", swigMethodTypes63) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_makeParamConstantSwigExplicitOdDbAssocActionParam(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_makeParamConstant(swigCPtr));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
        }

        /// <summary>
        /// Only the matrix's native pointer crosses the boundary; a null transform becomes a zero
        /// pointer through getCPtr. On the director side, slot 64 wraps the incoming pointer in a
        /// new OdGeMatrix3d created with the flag false.
        /// </summary>
        public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult transformConstantGeometry(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d transform) {
            int ret = (SwigDerivedClassHasMethod("transformConstantGeometry", swigMethodTypes64) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_transformConstantGeometrySwigExplicitOdDbAssocActionParam(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(transform)) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_transformConstantGeometry(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(transform)));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
        }

        /// <summary>
        /// Not virtual. The returned id wraps the pointer from the native call, built with the flag
        /// true.
        /// </summary>
        public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId parentAction() {
            QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_parentAction(swigCPtr), true);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Director slot 65, with the same explicit/virtual split as the other virtual wrappers.
        /// The raw int is returned as OdResult.
        /// </summary>
        public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult detachDependencies() {
            int ret = (SwigDerivedClassHasMethod("detachDependencies", swigMethodTypes65) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_detachDependenciesSwigExplicitOdDbAssocActionParam(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_detachDependencies(swigCPtr));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
        }

        /// <summary>
        /// The caller provides dependencyIds and the native call fills it in place. The two flags
        /// choose whether read dependencies, write dependencies or both are wanted. The returned
        /// OdResult reports whether the call worked. The array goes across as the raw pointer taken
        /// from its HandleRef.
        /// </summary>
        public QUALENIX.Kernel.TD_RootIntegrated.OdResult getDependencies(bool readDependenciesWanted, bool writeDependenciesWanted, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray dependencyIds) {
            int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_getDependencies(swigCPtr, readDependenciesWanted, writeDependenciesWanted, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(dependencyIds).Handle);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
        }

        /// <summary>
        /// Works like getDependencies but fills an array of compound object ids. The array goes
        /// across as a HandleRef. Not virtual, so it has no director slot.
        /// </summary>
        public QUALENIX.Kernel.TD_RootIntegrated.OdResult getCompoundObjectIds(bool readDependenciesWanted, bool writeDependenciesWanted, OdArray_OdDbCompoundObjectId_OdObjectsAllocator compoundObjectIds) {
            int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_getCompoundObjectIds(swigCPtr, readDependenciesWanted, writeDependenciesWanted, OdArray_OdDbCompoundObjectId_OdObjectsAllocator.getCPtr(compoundObjectIds));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
        }

        /// <summary>
        /// alsoCheckDependencies is forwarded as is. The native int is cast to OdDbAssocStatus, so
        /// an unexpected value still becomes a numeric enum value rather than an error. Director
        /// slot 66.
        /// </summary>
        public virtual OdDbAssocStatus status(bool alsoCheckDependencies) {
            int ret = (SwigDerivedClassHasMethod("status", swigMethodTypes66) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_statusSwigExplicitOdDbAssocActionParam(swigCPtr, alsoCheckDependencies) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_status(swigCPtr, alsoCheckDependencies));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (OdDbAssocStatus)ret;
        }

        /// <summary>
        /// The three setStatus overloads call the native overloads __SWIG_0, __SWIG_1 and __SWIG_2
        /// and use director slots 67, 68 and 69. Reflection tells them apart by the parameter lists
        /// in swigMethodTypes67 to 69. For example, a subclass that overrides only
        /// setStatus(OdDbAssocStatus) gets slot 69 connected, and slots 67 and 68 stay null.
        /// </summary>
        public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setStatus(OdDbAssocStatus newStatus, bool notifyParentAction, bool setInOwnedParams) {
            int ret = (SwigDerivedClassHasMethod("setStatus", swigMethodTypes67) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_setStatusSwigExplicitOdDbAssocActionParam__SWIG_0(swigCPtr, (int)newStatus, notifyParentAction, setInOwnedParams) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_setStatus__SWIG_0(swigCPtr, (int)newStatus, notifyParentAction, setInOwnedParams));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
        }

        /// <summary>
        /// The two-argument form. It uses key swigMethodTypes68 (OdDbAssocStatus, bool), so
        /// overriding the three-argument form does not affect this check.
        /// </summary>
        public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setStatus(OdDbAssocStatus newStatus, bool notifyParentAction) {
            int ret = (SwigDerivedClassHasMethod("setStatus", swigMethodTypes68) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_setStatusSwigExplicitOdDbAssocActionParam__SWIG_1(swigCPtr, (int)newStatus, notifyParentAction) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_setStatus__SWIG_1(swigCPtr, (int)newStatus, notifyParentAction));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
        }

        /// <summary>
        /// The one-argument form. The enum is cast to int for the native call; any int value of the
        /// enum type is passed through unchecked.
        /// </summary>
        public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setStatus(OdDbAssocStatus newStatus) {
            int ret = (SwigDerivedClassHasMethod("setStatus", swigMethodTypes69) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_setStatusSwigExplicitOdDbAssocActionParam__SWIG_2(swigCPtr, (int)newStatus) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_setStatus__SWIG_2(swigCPtr, (int)newStatus));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
        }

        /// <summary>
        /// parentActionHandling is an out parameter that the native call fills. The reflection key
        /// swigMethodTypes70 uses MakeByRefType, so it matches an override with the same out
        /// parameter.
        /// </summary>
        public virtual void auditAssociativeData(out OdDbAssocStatus parentActionHandling) {
            if (SwigDerivedClassHasMethod("auditAssociativeData", swigMethodTypes70)) DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_auditAssociativeDataSwigExplicitOdDbAssocActionParam(swigCPtr, out parentActionHandling); else DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_auditAssociativeData(swigCPtr, out parentActionHandling);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Both arrays cross as native pointers, so the native side reads and fills the caller's
        /// array objects directly. Director slot 71.
        /// </summary>
        public virtual void collectPersSubentNamingDataOverride(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray stepIds, QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray persSubentIds) {
            if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes71)) DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_collectPersSubentNamingDataOverrideSwigExplicitOdDbAssocActionParam(swigCPtr, QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray.getCPtr(stepIds), QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray.getCPtr(persSubentIds)); else DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_collectPersSubentNamingDataOverride(swigCPtr, QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray.getCPtr(stepIds), QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray.getCPtr(persSubentIds));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// A null pCloner goes across as a zero pointer through getCPtr. On the director side (slot
        /// 72), a zero pointer becomes null instead of a wrapper.
        /// </summary>
        public virtual void clonePersSubentNamingDataOverride(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner pCloner) {
            if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes72)) DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_clonePersSubentNamingDataOverrideSwigExplicitOdDbAssocActionParam(swigCPtr, QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner.getCPtr(pCloner)); else DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_clonePersSubentNamingDataOverride(swigCPtr, QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner.getCPtr(pCloner));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Overrides the OdDbObject member but keeps director slot 21. Reflection looks for
        /// dwgInFields(OdDbDwgFiler) on the runtime type, so an override in a subclass switches
        /// this call to the explicit native entry.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
            int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_dwgInFieldsSwigExplicitOdDbAssocActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
        }

        /// <summary>
        /// Void form of the dispatch split, slot 22. The filer pointer is passed and the native
        /// side writes into it.
        /// </summary>
        public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
            if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_dwgOutFieldsSwigExplicitOdDbAssocActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// DXF read counterpart of dwgInFields, slot 23. The returned code is cast to OdResult.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
            int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_dxfInFieldsSwigExplicitOdDbAssocActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
        }

        /// <summary>
        /// DXF write counterpart, slot 24. It has no return value, so a failure shows up only as a
        /// pending exception.
        /// </summary>
        public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
            if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_dxfOutFieldsSwigExplicitOdDbAssocActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// object_ is both input and output. Its pointer, or zero for null, is passed by reference,
        /// and the native call may replace it. The finally block decides what the caller gets back.
        /// For example, passing null sends zero: if native code writes a new pointer, object_
        /// becomes a new wrapper around it; if it stays zero, object_ stays null.
        /// </summary>
        public QUALENIX.Kernel.TD_RootIntegrated.OdResult getObject(ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId object_) {
            IntPtr cPtr_object_ = (object_ == null) ? global::System.IntPtr.Zero : QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(object_).Handle;
            // Kept so the finally block can tell whether native code replaced the pointer or left
            // it untouched.
            IntPtr initial_cPtr_object_ = cPtr_object_;
            try {
              int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_getObject__SWIG_0(swigCPtr, ref cPtr_object_);
              if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
              return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
            } finally {
              // Native code cleared the pointer, so the caller's reference is set to null as well.
              if (cPtr_object_ == global::System.IntPtr.Zero) object_ = null;
              // Only a changed pointer gets a new wrapper. If the pointer is unchanged and
              // non-zero, the caller keeps the same object instance it passed in.
              if (cPtr_object_ != initial_cPtr_object_) object_ = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(cPtr_object_, true, true);
            }
        }

        /// <summary>
        /// This overload takes no argument and returns a plain OdDbObjectId instead of filling a
        /// compound id.
        /// </summary>
        public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId getObject() {
            QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_getObject__SWIG_1(swigCPtr), true);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The three setObject overloads map to native __SWIG_0, __SWIG_1 and __SWIG_2 by dropping
        /// trailing flags. The native side decides the values used for omitted flags. None of these
        /// overloads is virtual, so none has a director slot.
        /// </summary>
        public QUALENIX.Kernel.TD_RootIntegrated.OdResult setObject(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId object_, bool isReadDependency, bool isWriteDependency) {
            int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_setObject__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(object_), isReadDependency, isWriteDependency);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
        }

        /// <summary>
        /// Passes only isReadDependency; isWriteDependency is left to the native overload.
        /// </summary>
        public QUALENIX.Kernel.TD_RootIntegrated.OdResult setObject(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId object_, bool isReadDependency) {
            int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_setObject__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(object_), isReadDependency);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
        }

        /// <summary>
        /// Passes only the id; both dependency flags are left to the native overload.
        /// </summary>
        public QUALENIX.Kernel.TD_RootIntegrated.OdResult setObject(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId object_) {
            int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_setObject__SWIG_2(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(object_));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
        }

        /// <summary>
        /// Has a separate native entry point from setObject and takes both flags explicitly.
        /// </summary>
        public QUALENIX.Kernel.TD_RootIntegrated.OdResult setObjectOnly(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId object_, bool isReadDependency, bool isWriteDependency) {
            int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_setObjectOnly__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(object_), isReadDependency, isWriteDependency);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
        }

        /// <summary>
        /// The native result is wrapped in a new OdStringArray built with the flag false.
        /// filerVersion is cast to int for the native call. Director slot 73.
        /// </summary>
        public virtual QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId paramIDToCompare, QUALENIX.Kernel.TD_RootIntegrated.DwgVersion filerVersion) {
            QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdStringArray((SwigDerivedClassHasMethod("compareWith", swigMethodTypes73) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_compareWithSwigExplicitOdDbAssocActionParam__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(paramIDToCompare), (int)filerVersion) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_compareWith__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(paramIDToCompare), (int)filerVersion)), false);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Overload without a version, director slot 74. Its reflection key, swigMethodTypes74, is
        /// only an OdDbObjectId, which keeps it separate from slot 73.
        /// </summary>
        public virtual QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId paramIDToCompare) {
            QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdStringArray((SwigDerivedClassHasMethod("compareWith", swigMethodTypes74) ? DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_compareWithSwigExplicitOdDbAssocActionParam__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(paramIDToCompare)) : DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_compareWith__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(paramIDToCompare))), false);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static and takes a raw pointer, so it can be called for any native object pointer, not
        /// just this wrapper's. It throws on a pending native exception like the instance wrappers.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_getRealClassName(ptr);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Builds a delegate for each virtual that the runtime subclass overrides, then hands all
        /// 75 slots to native code in one call. Slots whose method is not overridden go across as
        /// null. Call it once per native object, right after creation, as both creating
        /// constructors do.
        /// </summary>
        private void SwigDirectorConnect() {
            // For example, if a subclass overrides queryX(OdRxClass), reflection finds that
            // declaration in the subclass, so delegate 0 wraps SwigDirectorMethodqueryX; otherwise
            // the field stays null.
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateOdDbAssocActionParam_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateOdDbAssocActionParam_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateOdDbAssocActionParam_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateOdDbAssocActionParam_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateOdDbAssocActionParam_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateOdDbAssocActionParam_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateOdDbAssocActionParam_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateOdDbAssocActionParam_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateOdDbAssocActionParam_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateOdDbAssocActionParam_9(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateOdDbAssocActionParam_10(SwigDirectorMethodsetOwnerId);
            if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateOdDbAssocActionParam_11(SwigDirectorMethodsubOpen);
            if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateOdDbAssocActionParam_12(SwigDirectorMethodsubClose);
            if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateOdDbAssocActionParam_13(SwigDirectorMethodsubErase);
            if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateOdDbAssocActionParam_14(SwigDirectorMethodsubHandOverTo);
            // Three checks share the name subSwapIdWith and differ only in the type list, so each
            // overload maps to its own handler: __SWIG_0, __SWIG_1 or __SWIG_2.
            if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateOdDbAssocActionParam_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
            if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateOdDbAssocActionParam_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
            if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateOdDbAssocActionParam_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
            if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateOdDbAssocActionParam_18(SwigDirectorMethodaudit);
            if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateOdDbAssocActionParam_19(SwigDirectorMethoddxfIn);
            if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateOdDbAssocActionParam_20(SwigDirectorMethoddxfOut);
            // Slots 21 to 24 use the same method names as the public filer overrides. Checking the
            // name together with the filer type tells DWG and DXF handlers apart.
            if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateOdDbAssocActionParam_21(SwigDirectorMethoddwgInFields);
            if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateOdDbAssocActionParam_22(SwigDirectorMethoddwgOutFields);
            if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateOdDbAssocActionParam_23(SwigDirectorMethoddxfInFields);
            if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateOdDbAssocActionParam_24(SwigDirectorMethoddxfOutFields);
            if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateOdDbAssocActionParam_25(SwigDirectorMethoddxfInFields_R12);
            if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateOdDbAssocActionParam_26(SwigDirectorMethoddxfOutFields_R12);
            if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateOdDbAssocActionParam_27(SwigDirectorMethodmergeStyle);
            if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateOdDbAssocActionParam_28(SwigDirectorMethodxData);
            if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
                swigDelegate29 = new SwigDelegateOdDbAssocActionParam_29(SwigDirectorMethodsetXData);
            if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
                swigDelegate30 = new SwigDelegateOdDbAssocActionParam_30(SwigDirectorMethodapplyPartialUndo);
            if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
                swigDelegate31 = new SwigDelegateOdDbAssocActionParam_31(SwigDirectorMethodaddPersistentReactor);
            if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
                swigDelegate32 = new SwigDelegateOdDbAssocActionParam_32(SwigDirectorMethodremovePersistentReactor);
            if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
                swigDelegate33 = new SwigDelegateOdDbAssocActionParam_33(SwigDirectorMethodrecvPropagateModify);
            if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
                swigDelegate34 = new SwigDelegateOdDbAssocActionParam_34(SwigDirectorMethodxmitPropagateModify);
            if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
                swigDelegate35 = new SwigDelegateOdDbAssocActionParam_35(SwigDirectorMethodappendToOwner);
            if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
                swigDelegate36 = new SwigDelegateOdDbAssocActionParam_36(SwigDirectorMethodcopied);
            // Two erased overloads: slot 37 takes an object and a bool, slot 38 takes only the
            // object.
            if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
                swigDelegate37 = new SwigDelegateOdDbAssocActionParam_37(SwigDirectorMethoderased__SWIG_0);
            if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
                swigDelegate38 = new SwigDelegateOdDbAssocActionParam_38(SwigDirectorMethoderased__SWIG_1);
            if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
                swigDelegate39 = new SwigDelegateOdDbAssocActionParam_39(SwigDirectorMethodgoodbye);
            if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
                swigDelegate40 = new SwigDelegateOdDbAssocActionParam_40(SwigDirectorMethodopenedForModify);
            if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
                swigDelegate41 = new SwigDelegateOdDbAssocActionParam_41(SwigDirectorMethodmodified);
            if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
                swigDelegate42 = new SwigDelegateOdDbAssocActionParam_42(SwigDirectorMethodsubObjModified);
            if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
                swigDelegate43 = new SwigDelegateOdDbAssocActionParam_43(SwigDirectorMethodmodifyUndone);
            if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
                swigDelegate44 = new SwigDelegateOdDbAssocActionParam_44(SwigDirectorMethodmodifiedXData);
            if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
                swigDelegate45 = new SwigDelegateOdDbAssocActionParam_45(SwigDirectorMethodunappended);
            if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
                swigDelegate46 = new SwigDelegateOdDbAssocActionParam_46(SwigDirectorMethodreappended);
            if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
                swigDelegate47 = new SwigDelegateOdDbAssocActionParam_47(SwigDirectorMethodobjectClosed);
            if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
                swigDelegate48 = new SwigDelegateOdDbAssocActionParam_48(SwigDirectorMethodmodifiedGraphics);
            if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
                swigDelegate49 = new SwigDelegateOdDbAssocActionParam_49(SwigDirectorMethodcopyMeFrom);
            // Slots 50 to 53 come in pairs per name; the by-ref entries in their keys must match
            // the subclass's out parameters, or the override is not detected.
            if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
                swigDelegate50 = new SwigDelegateOdDbAssocActionParam_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
            if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
                swigDelegate51 = new SwigDelegateOdDbAssocActionParam_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
            if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
                swigDelegate52 = new SwigDelegateOdDbAssocActionParam_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
            if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
                swigDelegate53 = new SwigDelegateOdDbAssocActionParam_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
            if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
                swigDelegate54 = new SwigDelegateOdDbAssocActionParam_54(SwigDirectorMethodcomposeForLoad);
            if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
                swigDelegate55 = new SwigDelegateOdDbAssocActionParam_55(SwigDirectorMethoddrawable);
            if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
                swigDelegate56 = new SwigDelegateOdDbAssocActionParam_56(SwigDirectorMethodsetField);
            // removeField has one overload keyed on an object id (slot 57) and one keyed on a
            // field name string (slot 58).
            if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
                swigDelegate57 = new SwigDelegateOdDbAssocActionParam_57(SwigDirectorMethodremoveField__SWIG_0);
            if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
                swigDelegate58 = new SwigDelegateOdDbAssocActionParam_58(SwigDirectorMethodremoveField__SWIG_1);
            if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
                swigDelegate59 = new SwigDelegateOdDbAssocActionParam_59(SwigDirectorMethodsaveAsClass);
            if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
                swigDelegate60 = new SwigDelegateOdDbAssocActionParam_60(SwigDirectorMethodsubGetClassID);
            // From slot 61 on, the checks cover members declared in this class, matching the
            // SwigDerivedClassHasMethod checks inside the public wrappers.
            if (SwigDerivedClassHasMethod("setName", swigMethodTypes61))
                swigDelegate61 = new SwigDelegateOdDbAssocActionParam_61(SwigDirectorMethodsetName);
            if (SwigDerivedClassHasMethod("makeParamEmpty", swigMethodTypes62))
                swigDelegate62 = new SwigDelegateOdDbAssocActionParam_62(SwigDirectorMethodmakeParamEmpty);
            if (SwigDerivedClassHasMethod("makeParamConstant", swigMethodTypes63))
                swigDelegate63 = new SwigDelegateOdDbAssocActionParam_63(SwigDirectorMethodmakeParamConstant);
            if (SwigDerivedClassHasMethod("transformConstantGeometry", swigMethodTypes64))
                swigDelegate64 = new SwigDelegateOdDbAssocActionParam_64(SwigDirectorMethodtransformConstantGeometry);
            if (SwigDerivedClassHasMethod("detachDependencies", swigMethodTypes65))
                swigDelegate65 = new SwigDelegateOdDbAssocActionParam_65(SwigDirectorMethoddetachDependencies);
            if (SwigDerivedClassHasMethod("status", swigMethodTypes66))
                swigDelegate66 = new SwigDelegateOdDbAssocActionParam_66(SwigDirectorMethodstatus);
            if (SwigDerivedClassHasMethod("setStatus", swigMethodTypes67))
                swigDelegate67 = new SwigDelegateOdDbAssocActionParam_67(SwigDirectorMethodsetStatus__SWIG_0);
            if (SwigDerivedClassHasMethod("setStatus", swigMethodTypes68))
                swigDelegate68 = new SwigDelegateOdDbAssocActionParam_68(SwigDirectorMethodsetStatus__SWIG_1);
            if (SwigDerivedClassHasMethod("setStatus", swigMethodTypes69))
                swigDelegate69 = new SwigDelegateOdDbAssocActionParam_69(SwigDirectorMethodsetStatus__SWIG_2);
            if (SwigDerivedClassHasMethod("auditAssociativeData", swigMethodTypes70))
                swigDelegate70 = new SwigDelegateOdDbAssocActionParam_70(SwigDirectorMethodauditAssociativeData);
            if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes71))
                swigDelegate71 = new SwigDelegateOdDbAssocActionParam_71(SwigDirectorMethodcollectPersSubentNamingDataOverride);
            if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes72))
                swigDelegate72 = new SwigDelegateOdDbAssocActionParam_72(SwigDirectorMethodclonePersSubentNamingDataOverride);
            if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes73))
                swigDelegate73 = new SwigDelegateOdDbAssocActionParam_73(SwigDirectorMethodcompareWith__SWIG_0);
            if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes74))
                swigDelegate74 = new SwigDelegateOdDbAssocActionParam_74(SwigDirectorMethodcompareWith__SWIG_1);
            // The native side matches delegates by position. Adding or reordering a slot therefore
            // means changing the field, the key array, the delegate type, the check above and this
            // argument list together.
            DbConstraints_GlobalsPINVOKE.OdDbAssocActionParam_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74);
        }
        
        /// <summary>
        /// Looks up the instance method with exactly these parameter types on the runtime type,
        /// including non-public methods. It returns true only if the method's declaring type is a
        /// strict subclass of OdDbAssocActionParam. Every virtual wrapper calls this on each call,
        /// and SwigDirectorConnect calls it once per slot.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            // IsSubclassOf is false for the class itself, so a method declared here, in OdDbObject
            // or higher counts as not overridden. For example, for a subclass S that overrides
            // setName(string), GetMethod returns S.setName, DeclaringType is S, and the result is
            // true.
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocActionParam));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Native entry point for slot 0. It wraps the incoming class pointer, calls queryX (which
        /// resolves to the subclass override), and returns the raw pointer of the result. A null
        /// result becomes a zero pointer through getCPtr.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Slot 1. Returns the pointer of the OdRxClass given by the override; null maps to zero.
        /// </summary>
        private IntPtr SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Slot 2. Exceptions from the override are caught here so they do not unwind into the
        /// native caller. OdEdEmptyInput, OdEdOtherInput and OdError go to throw_native_OdError;
        /// any other exception is reduced to its ToString text and passed to
        /// throw_native_exception_string.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
            try {
            this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 3. Calls through the OdGiDrawable-typed reference to this object, then casts the
        /// enum result to int for the native signature.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            int result = (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
            return result;
        }

        /// <summary>
        /// Slot 4. Returns the bool from the OdGiDrawable view directly; no conversion is needed.
        /// </summary>
        private bool SwigDirectorMethodisPersistent() {
            bool result = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
            return result;
        }

        /// <summary>
        /// Slot 5. The body is an immediately invoked Func so the try and catch blocks can sit
        /// around a returned value.
        /// </summary>
        private IntPtr SwigDirectorMethodid() {
            return ((System.Func<System.IntPtr>)(() => {
              try {
                // getCPtr turns a null id into a zero pointer, which is what native code receives
                // in that case.
                global::System.Runtime.InteropServices.HandleRef temp = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
                return temp.Handle;
              } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
                // Rethrows after forwarding, so no path through the lambda ends without a return
                // value, as the Func type requires.
                throw e;
              } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
                throw e;
              } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
                throw e;
              } catch (System.Exception e) {
                QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
                // The fallback for any other exception type forwards the ToString text and then
                // also rethrows.
                throw e;
              }
            }))();
        }

        private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
            // Slot 6. The incoming pointer is wrapped as OdGsCache and passed to the drawable's
            // setGsNode.
            try {
            ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 7. If the override returns null, getCPtr gives zero, so native code sees no node.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
            IntPtr result = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
            return result;
        }

        /// <summary>
        /// Slot 8. The viewport-draw pointer is wrapped before the call, and the result is cast to
        /// uint to match the native signature.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
            uint result = (uint)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
            return result;
        }

        /// <summary>
        /// Slot 9. Same uint conversion as slot 8, with no argument.
        /// </summary>
        private uint SwigDirectorMethodsubRegenSupportFlags() {
            uint result = (uint)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
            return result;
        }

        /// <summary>
        /// Slot 10. The owner id arrives as a raw pointer and is wrapped in an OdDbObjectId with
        /// the flag true before the override sees it.
        /// </summary>
        private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
            try {
            setOwnerId(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 11. The int mode is cast to OdDb_OpenMode on the way in, and the OdResult is cast
        /// back to int on the way out.
        /// </summary>
        private int SwigDirectorMethodsubOpen(int mode) {
            int result = (int)(QUALENIX.Kernel.TD_RootIntegrated.OdResult)subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
            return result;
        }

        /// <summary>
        /// Slot 12. Void callback, so errors can only go back through the forwarding calls in the
        /// catch blocks.
        /// </summary>
        private void SwigDirectorMethodsubClose() {
            try {
            subClose();
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 13. erasing is forwarded as is, and the OdResult is returned as int.
        /// </summary>
        private int SwigDirectorMethodsubErase(bool erasing) {
            int result = (int)(QUALENIX.Kernel.TD_RootIntegrated.OdResult)subErase(erasing);
            return result;
        }

        /// <summary>
        /// Slot 14. The replacement object pointer is wrapped as OdDbObject before the override
        /// runs.
        /// </summary>
        private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
            try {
            subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 15. The other id is wrapped with the flag false, and both swap flags are forwarded.
        /// </summary>
        private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
            try {
            subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 16, the two-argument overload.
        /// </summary>
        private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
            try {
            subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 17, the one-argument overload.
        /// </summary>
        private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
            try {
            subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 18. A zero audit-info pointer is turned into null instead of being wrapped, so the
        /// override can test for null.
        /// </summary>
        private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
            try {
            audit((pAuditInfo == System.IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 19. Wraps the DXF filer and returns the OdResult as int.
        /// </summary>
        private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
            int result = (int)(QUALENIX.Kernel.TD_RootIntegrated.OdResult)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
            return result;
        }

        /// <summary>
        /// Slot 20. Void DXF write; failures go through the forwarding catch blocks.
        /// </summary>
        private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
            try {
            dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Completes the loop with the public dwgInFields. Native calls reach here only when a
        /// subclass overrides it. If that override calls base.dwgInFields, the public wrapper picks
        /// the explicit native entry, so control does not come back here.
        /// </summary>
        private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
            int result = (int)(QUALENIX.Kernel.TD_RootIntegrated.OdResult)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
            return result;
        }

        /// <summary>
        /// Slot 22. DWG write counterpart; the filer wrapper is built before the call.
        /// </summary>
        private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
            try {
            dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 23. DXF field read; the result is returned as an int code.
        /// </summary>
        private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
            int result = (int)(QUALENIX.Kernel.TD_RootIntegrated.OdResult)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
            return result;
        }

        /// <summary>
        /// Slot 24. DXF field write.
        /// </summary>
        private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
            try {
            dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 25. Same shape as slot 23 but for dxfInFields_R12.
        /// </summary>
        private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
            int result = (int)(QUALENIX.Kernel.TD_RootIntegrated.OdResult)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
            return result;
        }

        /// <summary>
        /// Slot 26. Same shape as slot 24 but for dxfOutFields_R12.
        /// </summary>
        private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
            try {
            dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 27. The enum returned by mergeStyle is cast to int for the native caller.
        /// </summary>
        private int SwigDirectorMethodmergeStyle() {
            int result = (int)mergeStyle();
            return result;
        }

        /// <summary>
        /// Slot 28. The application name arrives as a native wide string, marshalled by the LPWStr
        /// attribute. A null result buffer becomes a zero pointer.
        /// </summary>
        private IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
            IntPtr result = QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
            return result;
        }

        /// <summary>
        /// Slot 29. The result buffer pointer is wrapped as OdResBuf before the override sees it.
        /// </summary>
        private void SwigDirectorMethodsetXData(IntPtr pRb) {
            try {
            setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 30. Two pointers are wrapped, the undo filer as OdDbDwgFiler and the class as
        /// OdRxClass, and passed in that order.
        /// </summary>
        private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
            try {
            applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 31. The reactor id is wrapped with the flag false.
        /// </summary>
        private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
            try {
            addPersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 32. Mirror of slot 31 for removal.
        /// </summary>
        private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
            try {
            removePersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 33. The sub-object pointer is wrapped as OdDbObject.
        /// </summary>
        private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
            try {
            recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 34. No arguments; only the error forwarding applies.
        /// </summary>
        private void SwigDirectorMethodxmitPropagateModify() {
            try {
            xmitPropagateModify();
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 35. The id map arrives packed, so it is unpacked into a local pointer and an update
        /// handle, exposed to the override by ref, and written back afterwards if the override
        /// replaced it. The packed data is freed in all cases.
        /// </summary>
        private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
            IntPtr loc_idMap;
            IntPtr fresh_loc_idMap;
            // director_UnpackData splits idMap into loc_idMap, the current mapping pointer, and
            // fresh_loc_idMap, which later goes to director_callUpdateFunction.
            QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out loc_idMap, out fresh_loc_idMap);
            // Wrapped so the override receives a managed OdDbIdMapping it can read or replace
            // through the ref parameter.
            var fresh_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(loc_idMap, false, true);
            try {
            // ref lets the override put a different mapping into fresh_idMap; the finally block
            // checks for that.
            appendToOwner(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref fresh_idMap);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
            finally {
                // Runs even if the override threw, so a replacement made before the failure still
                // reaches native code.
                IntPtr _fresh_idMap = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(fresh_idMap).Handle;
                // Compares pointers, not wrappers. An override that kept the same mapping causes
                // no update call.
                if (loc_idMap != _fresh_idMap) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(
                        fresh_loc_idMap,
                        _fresh_idMap
                    );
                }
                // Freed last, after the update call has used fresh_loc_idMap.
                QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
            }
        }

        /// <summary>
        /// Slot 36. Both the source and the new object are wrapped as OdDbObject and passed in that
        /// order.
        /// </summary>
        private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
            try {
            copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 37. The object pointer and the erasing flag are forwarded.
        /// </summary>
        private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
            try {
            erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 38. Overload without the flag.
        /// </summary>
        private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
            try {
            erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 39. Slots 39 to 48, apart from 47, all wrap a single object pointer as OdDbObject
        /// and call the matching notification.
        /// </summary>
        private void SwigDirectorMethodgoodbye(IntPtr pObject) {
            try {
            goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 40.
        /// </summary>
        private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
            try {
            openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 41.
        /// </summary>
        private void SwigDirectorMethodmodified(IntPtr pObject) {
            try {
            modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 42. Two pointers, the object and its modified sub-object, are wrapped separately.
        /// </summary>
        private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
            try {
            subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 43.
        /// </summary>
        private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
            try {
            modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 44.
        /// </summary>
        private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
            try {
            modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 45.
        /// </summary>
        private void SwigDirectorMethodunappended(IntPtr pObject) {
            try {
            unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 46.
        /// </summary>
        private void SwigDirectorMethodreappended(IntPtr pObject) {
            try {
            reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 47. The only notification in this group that receives an id instead of an object;
        /// it is wrapped with the flag false.
        /// </summary>
        private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
            try {
            objectClosed(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 48.
        /// </summary>
        private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
            try {
            modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 49. The source is wrapped as a general OdRxObject, not OdDbObject.
        /// </summary>
        private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
            try {
            copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 50. The DwgVersion the override returns is cast to int for the native caller.
        /// </summary>
        private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
            int result = (int)(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
            return result;
        }

        /// <summary>
        /// Slot 51. Overload without the maintenance-version argument.
        /// </summary>
        private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
            int result = (int)(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
            return result;
        }

        /// <summary>
        /// Slot 52. The int version is cast to DwgVersion on the way in; the returned object's
        /// pointer, or zero for null, goes back.
        /// </summary>
        private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
            IntPtr result = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
            return result;
        }

        /// <summary>
        /// Slot 53. Like slot 52 with a leading save format, which is cast to OdDb_SaveType.
        /// </summary>
        private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
            IntPtr result = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
            return result;
        }

        /// <summary>
        /// Slot 54. Both ints are cast to their enums, and a zero audit-info pointer becomes null,
        /// as in slot 18.
        /// </summary>
        private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
            try {
            composeForLoad((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == System.IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 55. Returns the pointer of the drawable the override reports; null gives zero.
        /// </summary>
        private IntPtr SwigDirectorMethoddrawable() {
            IntPtr result = QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
            return result;
        }

        /// <summary>
        /// Slot 56. Uses the same lambda pattern as slot 5: the field name arrives as a wide string
        /// and the field pointer is wrapped as OdDbField. The returned id's pointer goes back to
        /// native code.
        /// </summary>
        private IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
            return ((System.Func<System.IntPtr>)(() => {
              try {
                global::System.Runtime.InteropServices.HandleRef temp = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false)));
                return temp.Handle;
              } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
                throw e;
              } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
                throw e;
              } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
                throw e;
              } catch (System.Exception e) {
                QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
                throw e;
              }
            }))();
        }

        /// <summary>
        /// Slot 57. The field id is wrapped with the flag true, and the OdResult is returned as
        /// int.
        /// </summary>
        private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
            int result = (int)(QUALENIX.Kernel.TD_RootIntegrated.OdResult)removeField(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
            return result;
        }

        /// <summary>
        /// Slot 58. Removes a field by name and returns the id's pointer; uses the lambda pattern
        /// so every path returns or throws.
        /// </summary>
        private IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
            return ((System.Func<System.IntPtr>)(() => {
              try {
                global::System.Runtime.InteropServices.HandleRef temp = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName));
                return temp.Handle;
              } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
                throw e;
              } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
                throw e;
              } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
                throw e;
              } catch (System.Exception e) {
                QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
                throw e;
              }
            }))();
        }

        /// <summary>
        /// Slot 59. The class pointer is wrapped, and the class the override returns is sent back
        /// as a pointer.
        /// </summary>
        private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
            IntPtr result = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
            return result;
        }

        /// <summary>
        /// Slot 60. The class-id pointer is passed through raw; its key in swigMethodTypes60 is
        /// IntPtr for that reason.
        /// </summary>
        private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
            int result = (int)(QUALENIX.Kernel.TD_RootIntegrated.OdResult)subGetClassID(pClsid);
            return result;
        }

        /// <summary>
        /// Slot 61. Native setName calls arrive here and go to the subclass override. If the
        /// override calls base.setName, the public wrapper uses the explicit native entry, which
        /// ends the loop.
        /// </summary>
        private int SwigDirectorMethodsetName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newName) {
            int result = (int)(QUALENIX.Kernel.TD_RootIntegrated.OdResult)setName(newName);
            return result;
        }

        /// <summary>
        /// Slot 62. The bool is forwarded, and the OdResult is returned as int.
        /// </summary>
        private int SwigDirectorMethodmakeParamEmpty(bool alsoEraseOwnedObjects) {
            int result = (int)(QUALENIX.Kernel.TD_RootIntegrated.OdResult)makeParamEmpty(alsoEraseOwnedObjects);
            return result;
        }

        /// <summary>
        /// Slot 63.
        /// </summary>
        private int SwigDirectorMethodmakeParamConstant() {
            int result = (int)(QUALENIX.Kernel.TD_RootIntegrated.OdResult)makeParamConstant();
            return result;
        }

        /// <summary>
        /// Slot 64. The matrix pointer is wrapped in a new OdGeMatrix3d built with the flag false
        /// before the override reads it.
        /// </summary>
        private int SwigDirectorMethodtransformConstantGeometry(IntPtr transform) {
            int result = (int)(QUALENIX.Kernel.TD_RootIntegrated.OdResult)transformConstantGeometry(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(transform, false));
            return result;
        }

        /// <summary>
        /// Slot 65.
        /// </summary>
        private int SwigDirectorMethoddetachDependencies() {
            int result = (int)(QUALENIX.Kernel.TD_RootIntegrated.OdResult)detachDependencies();
            return result;
        }

        /// <summary>
        /// Slot 66. The OdDbAssocStatus is cast to int for the native side, the reverse of the cast
        /// in the public status wrapper.
        /// </summary>
        private int SwigDirectorMethodstatus(bool alsoCheckDependencies) {
            int result = (int)(OdDbAssocStatus)status(alsoCheckDependencies);
            return result;
        }

        /// <summary>
        /// Slot 67. The int status is cast to OdDbAssocStatus, and both flags are forwarded to the
        /// three-argument override.
        /// </summary>
        private int SwigDirectorMethodsetStatus__SWIG_0(int newStatus, bool notifyParentAction, bool setInOwnedParams) {
            int result = (int)(QUALENIX.Kernel.TD_RootIntegrated.OdResult)setStatus((OdDbAssocStatus)newStatus, notifyParentAction, setInOwnedParams);
            return result;
        }

        /// <summary>
        /// Slot 68, the two-argument overload.
        /// </summary>
        private int SwigDirectorMethodsetStatus__SWIG_1(int newStatus, bool notifyParentAction) {
            int result = (int)(QUALENIX.Kernel.TD_RootIntegrated.OdResult)setStatus((OdDbAssocStatus)newStatus, notifyParentAction);
            return result;
        }

        /// <summary>
        /// Slot 69, the one-argument overload.
        /// </summary>
        private int SwigDirectorMethodsetStatus__SWIG_2(int newStatus) {
            int result = (int)(QUALENIX.Kernel.TD_RootIntegrated.OdResult)setStatus((OdDbAssocStatus)newStatus);
            return result;
        }

        /// <summary>
        /// Slot 70. The native status value is passed to the override as its out argument.
        /// </summary>
        private void SwigDirectorMethodauditAssociativeData(OdDbAssocStatus parentActionHandling) {
            try {
            auditAssociativeData(out parentActionHandling);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 71. Both arrays are wrapped with the flag false, so the override works on the
        /// native arrays the caller passed.
        /// </summary>
        private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
            try {
            collectPersSubentNamingDataOverride(new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 72. A zero cloner pointer becomes null, matching the null-to-zero conversion in the
        /// public wrapper.
        /// </summary>
        private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr pCloner) {
            try {
            clonePersSubentNamingDataOverride((pCloner == System.IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(pCloner, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
              QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 73. The id is wrapped with the flag true and the version is cast to DwgVersion; the
        /// resulting string array goes back as a pointer.
        /// </summary>
        private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr paramIDToCompare, int filerVersion) {
            IntPtr result = QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(paramIDToCompare, true), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
            return result;
        }

        /// <summary>
        /// Slot 74. Overload without the version.
        /// </summary>
        private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr paramIDToCompare) {
            IntPtr result = QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(paramIDToCompare, true))).Handle;
            return result;
        }

        /// <summary>
        /// Reflection keys for SwigDerivedClassHasMethod: array N lists the parameter types of the
        /// method in slot N. GetMethod needs an exact match, so a subclass method with different
        /// parameter types does not count as an override.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };

        /// <summary>
        /// An empty array matches only a parameterless overload, so isA() with arguments would not
        /// count.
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

        /// <summary>
        /// Slots 10, 17, 31, 32, 47 and 57 all take a single OdDbObjectId; the method name passed
        /// with the array keeps them apart.
        /// </summary>
        private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };

        private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode) };

        private static Type[] swigMethodTypes12 = new Type[] {  };

        private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };

        private static Type[] swigMethodTypes14 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };

        /// <summary>
        /// Keys 15, 16 and 17 drop one trailing bool each, which lets reflection tell the three
        /// subSwapIdWith overloads apart.
        /// </summary>
        private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool) };

        private static Type[] swigMethodTypes16 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool) };

        private static Type[] swigMethodTypes17 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };

        private static Type[] swigMethodTypes18 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };

        private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };

        private static Type[] swigMethodTypes20 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };

        /// <summary>
        /// Keys 21 and 22 share OdDbDwgFiler, and keys 19, 20 and 23 to 26 share OdDbDxfFiler; only
        /// the method names differ.
        /// </summary>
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
        /// MakeByRefType makes the third entry match a ref OdDbIdMapping parameter. With a plain
        /// typeof, GetMethod would find no match for the by-ref override.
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
        /// The by-ref MaintReleaseVer matches the out parameter of the two-argument
        /// getObjectSaveVersion.
        /// </summary>
        private static Type[] swigMethodTypes50 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };

        private static Type[] swigMethodTypes51 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler) };

        /// <summary>
        /// A by-ref bool matches the out exchangeXData parameter of decomposeForSave; key 53
        /// repeats it with a leading save type.
        /// </summary>
        private static Type[] swigMethodTypes52 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };

        private static Type[] swigMethodTypes53 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };

        private static Type[] swigMethodTypes54 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };

        private static Type[] swigMethodTypes55 = new Type[] {  };

        private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField) };

        private static Type[] swigMethodTypes57 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };

        private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };

        private static Type[] swigMethodTypes59 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };

        /// <summary>
        /// The class-id parameter is a raw IntPtr in the managed signature too, so the key uses
        /// typeof(IntPtr).
        /// </summary>
        private static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };

        private static Type[] swigMethodTypes61 = new Type[] { typeof(string) };

        private static Type[] swigMethodTypes62 = new Type[] { typeof(bool) };

        private static Type[] swigMethodTypes63 = new Type[] {  };

        private static Type[] swigMethodTypes64 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };

        private static Type[] swigMethodTypes65 = new Type[] {  };

        private static Type[] swigMethodTypes66 = new Type[] { typeof(bool) };

        /// <summary>
        /// Keys 67, 68 and 69 drop one trailing bool each, which keeps the setStatus overloads
        /// separate.
        /// </summary>
        private static Type[] swigMethodTypes67 = new Type[] { typeof(OdDbAssocStatus), typeof(bool), typeof(bool) };

        private static Type[] swigMethodTypes68 = new Type[] { typeof(OdDbAssocStatus), typeof(bool) };

        private static Type[] swigMethodTypes69 = new Type[] { typeof(OdDbAssocStatus) };

        /// <summary>
        /// By-ref, because auditAssociativeData declares parentActionHandling as out.
        /// </summary>
        private static Type[] swigMethodTypes70 = new Type[] { typeof(OdDbAssocStatus).MakeByRefType() };

        private static Type[] swigMethodTypes71 = new Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };

        private static Type[] swigMethodTypes72 = new Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };

        /// <summary>
        /// DwgVersion as the second type separates this compareWith from key 74.
        /// </summary>
        private static Type[] swigMethodTypes73 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };

        private static Type[] swigMethodTypes74 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };

        /// <summary>
        /// Native-facing callback signatures: objects travel as IntPtr, enums as int or uint, and
        /// strings as wide strings. The name suffix is the slot number. The declarations are sorted
        /// as strings (0, 1, 10, 11 and so on), so find them by suffix rather than by position.
        /// </summary>
        public delegate IntPtr SwigDelegateOdDbAssocActionParam_0(IntPtr protocolClass);

        /// <summary>
        /// Slot 1 returns the class pointer that isA produced.
        /// </summary>
        public delegate IntPtr SwigDelegateOdDbAssocActionParam_1();

        /// <summary>
        /// Slot 10 returns nothing; the owner id arrives as a pointer.
        /// </summary>
        public delegate void SwigDelegateOdDbAssocActionParam_10(IntPtr ownerId);

        /// <summary>
        /// Slot 11 receives the open mode as an int and returns an OdResult code as an int.
        /// </summary>
        public delegate int SwigDelegateOdDbAssocActionParam_11(int mode);

        public delegate void SwigDelegateOdDbAssocActionParam_12();

        public delegate int SwigDelegateOdDbAssocActionParam_13(bool erasing);

        public delegate void SwigDelegateOdDbAssocActionParam_14(IntPtr pNewObject);

        public delegate void SwigDelegateOdDbAssocActionParam_15(IntPtr otherId, bool swapXdata, bool swapExtDict);

        public delegate void SwigDelegateOdDbAssocActionParam_16(IntPtr otherId, bool swapXdata);

        public delegate void SwigDelegateOdDbAssocActionParam_17(IntPtr otherId);

        public delegate void SwigDelegateOdDbAssocActionParam_18(IntPtr pAuditInfo);

        public delegate int SwigDelegateOdDbAssocActionParam_19(IntPtr pFiler);

        public delegate void SwigDelegateOdDbAssocActionParam_2(IntPtr pSource);

        public delegate void SwigDelegateOdDbAssocActionParam_20(IntPtr pFiler);

        public delegate int SwigDelegateOdDbAssocActionParam_21(IntPtr pFiler);

        public delegate void SwigDelegateOdDbAssocActionParam_22(IntPtr pFiler);

        public delegate int SwigDelegateOdDbAssocActionParam_23(IntPtr pFiler);

        public delegate void SwigDelegateOdDbAssocActionParam_24(IntPtr pFiler);

        public delegate int SwigDelegateOdDbAssocActionParam_25(IntPtr pFiler);

        public delegate void SwigDelegateOdDbAssocActionParam_26(IntPtr pFiler);

        public delegate int SwigDelegateOdDbAssocActionParam_27();

        /// <summary>
        /// Slot 28. The LPWStr attribute marshals the native wide-character name into a managed
        /// string.
        /// </summary>
        public delegate IntPtr SwigDelegateOdDbAssocActionParam_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);

        public delegate void SwigDelegateOdDbAssocActionParam_29(IntPtr pRb);

        public delegate int SwigDelegateOdDbAssocActionParam_3();

        public delegate void SwigDelegateOdDbAssocActionParam_30(IntPtr pUndoFiler, IntPtr pClassObj);

        public delegate void SwigDelegateOdDbAssocActionParam_31(IntPtr objId);

        public delegate void SwigDelegateOdDbAssocActionParam_32(IntPtr objId);

        public delegate void SwigDelegateOdDbAssocActionParam_33(IntPtr pSubObj);

        public delegate void SwigDelegateOdDbAssocActionParam_34();

        /// <summary>
        /// Slot 35. Three pointers; the last is the packed id-map data that the handler unpacks and
        /// frees.
        /// </summary>
        public delegate void SwigDelegateOdDbAssocActionParam_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);

        public delegate void SwigDelegateOdDbAssocActionParam_36(IntPtr pObject, IntPtr pNewObject);

        public delegate void SwigDelegateOdDbAssocActionParam_37(IntPtr pObject, bool erasing);

        public delegate void SwigDelegateOdDbAssocActionParam_38(IntPtr pObject);

        public delegate void SwigDelegateOdDbAssocActionParam_39(IntPtr pObject);

        public delegate bool SwigDelegateOdDbAssocActionParam_4();

        public delegate void SwigDelegateOdDbAssocActionParam_40(IntPtr pObject);

        public delegate void SwigDelegateOdDbAssocActionParam_41(IntPtr pObject);

        public delegate void SwigDelegateOdDbAssocActionParam_42(IntPtr pObject, IntPtr pSubObj);

        public delegate void SwigDelegateOdDbAssocActionParam_43(IntPtr pObject);

        public delegate void SwigDelegateOdDbAssocActionParam_44(IntPtr pObject);

        public delegate void SwigDelegateOdDbAssocActionParam_45(IntPtr pObject);

        public delegate void SwigDelegateOdDbAssocActionParam_46(IntPtr pObject);

        public delegate void SwigDelegateOdDbAssocActionParam_47(IntPtr objectId);

        public delegate void SwigDelegateOdDbAssocActionParam_48(IntPtr pObject);

        public delegate void SwigDelegateOdDbAssocActionParam_49(IntPtr pSource);

        public delegate IntPtr SwigDelegateOdDbAssocActionParam_5();

        /// <summary>
        /// Slot 50 carries MaintReleaseVer in the signature by value, as declared here.
        /// </summary>
        public delegate int SwigDelegateOdDbAssocActionParam_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);

        public delegate int SwigDelegateOdDbAssocActionParam_51(IntPtr pFiler);

        /// <summary>
        /// Slot 52 carries the version as an int and exchangeXData as a bool, both by value, as
        /// declared here.
        /// </summary>
        public delegate IntPtr SwigDelegateOdDbAssocActionParam_52(int ver, IntPtr replaceId, bool exchangeXData);

        public delegate IntPtr SwigDelegateOdDbAssocActionParam_53(int format, int ver, IntPtr replaceId, bool exchangeXData);

        public delegate void SwigDelegateOdDbAssocActionParam_54(int format, int version, IntPtr pAuditInfo);

        public delegate IntPtr SwigDelegateOdDbAssocActionParam_55();

        /// <summary>
        /// Slot 56 has a wide-string field name and a field pointer, and returns the resulting id
        /// pointer.
        /// </summary>
        public delegate IntPtr SwigDelegateOdDbAssocActionParam_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField);

        public delegate int SwigDelegateOdDbAssocActionParam_57(IntPtr fieldId);

        public delegate IntPtr SwigDelegateOdDbAssocActionParam_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);

        public delegate IntPtr SwigDelegateOdDbAssocActionParam_59(IntPtr pClass);

        public delegate void SwigDelegateOdDbAssocActionParam_6(IntPtr pNode);

        public delegate int SwigDelegateOdDbAssocActionParam_60(IntPtr pClsid);

        /// <summary>
        /// Slot 61 receives the new name as a wide string and returns an OdResult code as an int.
        /// </summary>
        public delegate int SwigDelegateOdDbAssocActionParam_61([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newName);

        public delegate int SwigDelegateOdDbAssocActionParam_62(bool alsoEraseOwnedObjects);

        public delegate int SwigDelegateOdDbAssocActionParam_63();

        public delegate int SwigDelegateOdDbAssocActionParam_64(IntPtr transform);

        public delegate int SwigDelegateOdDbAssocActionParam_65();

        public delegate int SwigDelegateOdDbAssocActionParam_66(bool alsoCheckDependencies);

        public delegate int SwigDelegateOdDbAssocActionParam_67(int newStatus, bool notifyParentAction, bool setInOwnedParams);

        public delegate int SwigDelegateOdDbAssocActionParam_68(int newStatus, bool notifyParentAction);

        public delegate int SwigDelegateOdDbAssocActionParam_69(int newStatus);

        public delegate IntPtr SwigDelegateOdDbAssocActionParam_7();

        /// <summary>
        /// Slot 70 is declared with OdDbAssocStatus by value.
        /// </summary>
        public delegate void SwigDelegateOdDbAssocActionParam_70(OdDbAssocStatus parentActionHandling);

        public delegate void SwigDelegateOdDbAssocActionParam_71(IntPtr stepIds, IntPtr persSubentIds);

        public delegate void SwigDelegateOdDbAssocActionParam_72(IntPtr pCloner);

        /// <summary>
        /// Slot 73 returns a string array pointer; the version arrives as an int.
        /// </summary>
        public delegate IntPtr SwigDelegateOdDbAssocActionParam_73(IntPtr paramIDToCompare, int filerVersion);

        public delegate IntPtr SwigDelegateOdDbAssocActionParam_74(IntPtr paramIDToCompare);

        /// <summary>
        /// Slot 8 returns uint, matching the cast in SwigDirectorMethodsubViewportDrawLogicalFlags.
        /// </summary>
        public delegate uint SwigDelegateOdDbAssocActionParam_8(IntPtr vd);

        /// <summary>
        /// Slot 9 also returns uint and takes no arguments.
        /// </summary>
        public delegate uint SwigDelegateOdDbAssocActionParam_9();
    }
}
