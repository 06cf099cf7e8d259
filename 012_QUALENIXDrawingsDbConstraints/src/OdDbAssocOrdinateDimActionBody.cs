/*
 * Wraps a native OdDbAssocOrdinateDimActionBody object so managed code can create, cast and
 * dispose it, and lets a managed subclass override its native virtual methods. A public
 * constructor first creates the native object. SwigDirectorConnect then uses reflection to find
 * which of 84 virtual methods the runtime subclass declares, and passes one delegate per slot to
 * the native side in a single call, leaving null for slots the subclass does not override. When
 * native code invokes a connected virtual, the matching SwigDirectorMethod turns raw pointers and
 * ints into managed wrappers and enums, calls the override, and converts the result back. The
 * private swigCPtr handle is shared by every native call and is released by Dispose.
 */
namespace QUALENIX.Drawings.DbConstraints {
    /// <summary>
    /// Derives from OdDbAssocAnnotationActionBody, which keeps its own handle and ownership flag
    /// (swigCMemOwn) for the same native object. This class keeps a second handle typed as itself.
    /// Both handles must stay in step, which is why Dispose clears its own handle and then calls
    /// the base Dispose.
    /// </summary>
    public class OdDbAssocOrdinateDimActionBody : OdDbAssocAnnotationActionBody {
        /// <summary>
        /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose will delete the
        /// native object. Pass true only when this wrapper is the sole owner, as the public
        /// constructors and createObject do; otherwise the object could be deleted twice or never.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbAssocOrdinateDimActionBody(global::System.IntPtr cPtr, bool cMemoryOwn)
          : base(DbConstraints_GlobalsPINVOKE.OdDbAssocOrdinateDimActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
            // The base class receives the pointer after the Upcast call, while this field keeps
            // the pointer exactly as passed in. Calls made through this class therefore use the
            // pointer typed as OdDbAssocOrdinateDimActionBody, and inherited calls use the upcast
            // one.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns the raw handle that native calls expect for a given wrapper. Other wrappers use
        /// it when they pass this object as an argument.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbAssocOrdinateDimActionBody obj) {
            // A null wrapper becomes a HandleRef with no owner and IntPtr.Zero, so native code
            // receives a null pointer instead of a NullReferenceException being raised here.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Releases the native object at most once. The lock serialises concurrent Dispose calls on
        /// the same wrapper. The handle is zeroed whether or not this wrapper owned the memory, so
        /// later calls through swigCPtr pass a null pointer instead of a stale one.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // swigCMemOwn is cleared before the native delete. If the delete triggers a
                    // second Dispose, or Dispose is called again later, the flag is already false
                    // and the delete is not repeated. Example: a first Dispose deletes the object
                    // and zeroes the handle; a second Dispose finds a zero handle and skips
                    // straight to base.Dispose.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        DbConstraints_GlobalsPINVOKE.delete_OdDbAssocOrdinateDimActionBody(swigCPtr);
                    }
                    // Zeroing the handle is what makes the outer check fail on later calls, so
                    // this line also guards wrappers that never owned the memory.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Runs even when the handle was already zero, so the base class always gets the
                // chance to release its own upcast handle.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Asks the native side to convert pObj to this type and wraps the result. The native
        /// result decides the outcome, not a managed type test; what comes back when pObj is not of
        /// this type is up to the native cast.
        /// </summary>
        public static OdDbAssocOrdinateDimActionBody cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            OdDbAssocOrdinateDimActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocOrdinateDimActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocOrdinateDimActionBody_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            // Native code cannot throw across the interop boundary, so it records any error as a
            // pending exception. Checking right after the call turns that record into a managed
            // throw before the result is used. The same check follows every native call in this
            // class.
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the native class descriptor for this type. It is static and needs no instance,
        /// unlike isA, which reports the runtime class of a particular object.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocOrdinateDimActionBody_desc(), false, true);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// When a managed subclass overrides isA, native calls to the virtual isA are routed back
        /// into that override. If the override then calls base.isA(), calling the plain native
        /// virtual again would loop back into the override forever. The SwigExplicit entry point
        /// runs the native class's own implementation directly and breaks that cycle. Without an
        /// override, the ordinary virtual entry point is used.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            // swigMethodTypes1 is the empty parameter list, so the test looks for a parameterless
            // isA declared below this class.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocOrdinateDimActionBody_isASwigExplicitOdDbAssocOrdinateDimActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocOrdinateDimActionBody_isA(swigCPtr)), false, true);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Uses the same explicit-versus-virtual choice as isA, keyed on the one-parameter
        /// signature in swigMethodTypes0. The protocol class is passed as its raw handle through
        /// OdRxClass.getCPtr.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocOrdinateDimActionBody_queryXSwigExplicitOdDbAssocOrdinateDimActionBody(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocOrdinateDimActionBody_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a native instance through the native factory and wraps it. Unlike the public
        /// constructors, it does not call SwigDirectorConnect, so a managed subclass's overrides
        /// are not connected for objects made this way.
        /// </summary>
        public static OdDbAssocOrdinateDimActionBody createObject() {
            OdDbAssocOrdinateDimActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocOrdinateDimActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocOrdinateDimActionBody_createObject(), true, true);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates the native object and passes it to the (IntPtr, bool) constructor with ownership
        /// set to true, so this wrapper deletes the object on Dispose.
        /// </summary>
        public OdDbAssocOrdinateDimActionBody(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocOrdinateDimActionBody__SWIG_0(createImpObj), true) {
            // The pending-exception check comes before the connection step. A failed native
            // construction therefore throws before any delegates are built or handed to native
            // code.
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Connection needs swigCPtr, which the chained constructor has just set, and it must
            // run before native code calls any virtual on this object. Otherwise overrides
            // declared by a subclass would not be reached.
            SwigDirectorConnect();
            // Called with the fully connected instance, after every delegate field has been
            // assigned.
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDbAssocOrdinateDimActionBody>(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// Follows the same steps as the bool constructor but uses the parameterless native
        /// constructor overload.
        /// </summary>
        public OdDbAssocOrdinateDimActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocOrdinateDimActionBody__SWIG_1(), true) {
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDbAssocOrdinateDimActionBody>(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// Passes a raw native pointer straight to the native side and returns the class name it
        /// reports. It is static and protected, so subclasses can query a pointer before any
        /// wrapper exists for it.
        /// </summary>
        protected static string getRealClassName(global::System.IntPtr ptr) {
            string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocOrdinateDimActionBody_getRealClassName(ptr);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Handle typed as this class and used by every native call here. It is replaced with a
        /// zero handle in Dispose, and it is passed to director_connect so native callbacks reach
        /// this instance.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// Delegate types 0 to 83 give each callback its signature as native code sees it. Objects
        /// arrive as IntPtr, enums as int, strings as marshalled wide strings, and results go back
        /// the same way. Number n pairs with swigDelegate n, swigMethodTypes n and the nth test in
        /// SwigDirectorConnect.
        /// </summary>
        public delegate global::System.IntPtr SwigDelegateOdDbAssocOrdinateDimActionBody_0(global::System.IntPtr protocolClass);
        public delegate global::System.IntPtr SwigDelegateOdDbAssocOrdinateDimActionBody_1();
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_2(global::System.IntPtr pSource);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_3();
        public delegate bool SwigDelegateOdDbAssocOrdinateDimActionBody_4();
        public delegate global::System.IntPtr SwigDelegateOdDbAssocOrdinateDimActionBody_5();
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_6(global::System.IntPtr pNode);
        public delegate global::System.IntPtr SwigDelegateOdDbAssocOrdinateDimActionBody_7();
        public delegate uint SwigDelegateOdDbAssocOrdinateDimActionBody_8(global::System.IntPtr vd);
        public delegate uint SwigDelegateOdDbAssocOrdinateDimActionBody_9();
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_10(global::System.IntPtr ownerId);
        /// <summary>
        /// The open mode crosses the boundary as a plain int and is cast to OdDb_OpenMode inside
        /// SwigDirectorMethodsubOpen.
        /// </summary>
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_11(int mode);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_12();
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_13(bool erasing);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_14(global::System.IntPtr pNewObject);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_15(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_16(global::System.IntPtr otherId, bool swapXdata);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_17(global::System.IntPtr otherId);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_18(global::System.IntPtr pAuditInfo);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_19(global::System.IntPtr pFiler);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_20(global::System.IntPtr pFiler);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_21(global::System.IntPtr pFiler);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_22(global::System.IntPtr pFiler);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_23(global::System.IntPtr pFiler);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_24(global::System.IntPtr pFiler);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_25(global::System.IntPtr pFiler);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_26(global::System.IntPtr pFiler);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_27();
        /// <summary>
        /// LPWStr marshalling hands the callback a null-terminated UTF-16 string from native
        /// memory. The managed side receives it as an ordinary string.
        /// </summary>
        public delegate global::System.IntPtr SwigDelegateOdDbAssocOrdinateDimActionBody_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_29(global::System.IntPtr pRb);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_30(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_31(global::System.IntPtr objId);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_32(global::System.IntPtr objId);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_33(global::System.IntPtr pSubObj);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_34();
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_35(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_36(global::System.IntPtr pObject, global::System.IntPtr pNewObject);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_37(global::System.IntPtr pObject, bool erasing);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_38(global::System.IntPtr pObject);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_39(global::System.IntPtr pObject);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_40(global::System.IntPtr pObject);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_41(global::System.IntPtr pObject);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_42(global::System.IntPtr pObject, global::System.IntPtr pSubObj);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_43(global::System.IntPtr pObject);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_44(global::System.IntPtr pObject);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_45(global::System.IntPtr pObject);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_46(global::System.IntPtr pObject);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_47(global::System.IntPtr objectId);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_48(global::System.IntPtr pObject);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_49(global::System.IntPtr pSource);
        /// <summary>
        /// Unlike most parameters in this list, MaintReleaseVer is passed by value as its managed
        /// type and not as IntPtr.
        /// </summary>
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_50(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_51(global::System.IntPtr pFiler);
        public delegate global::System.IntPtr SwigDelegateOdDbAssocOrdinateDimActionBody_52(int ver, global::System.IntPtr replaceId, bool exchangeXData);
        public delegate global::System.IntPtr SwigDelegateOdDbAssocOrdinateDimActionBody_53(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData);
        public delegate global::System.IntPtr SwigDelegateOdDbAssocOrdinateDimActionBody_54();
        public delegate global::System.IntPtr SwigDelegateOdDbAssocOrdinateDimActionBody_55([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_56(global::System.IntPtr fieldId);
        public delegate global::System.IntPtr SwigDelegateOdDbAssocOrdinateDimActionBody_57([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
        public delegate global::System.IntPtr SwigDelegateOdDbAssocOrdinateDimActionBody_58(global::System.IntPtr pClass);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_59(global::System.IntPtr pClsid);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_60();
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_61(bool alsoEraseThem);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_62(global::System.IntPtr pDependency, bool isOwnedDependency);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_63(global::System.IntPtr pDependency, bool isExternalDependency);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_64(global::System.IntPtr pDependency, bool hasDepCachedValue);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_65(global::System.IntPtr pDependency, bool isRelevantDepChange);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_66(global::System.IntPtr pDependency1, global::System.IntPtr pDependency2, bool areDependentOnSameThing);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_67(global::System.IntPtr pDependency1, global::System.IntPtr pDependency2, bool areEqual);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_68(global::System.IntPtr pDependency);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_69(global::System.IntPtr pDependency, global::System.IntPtr pDbObj, global::System.IntPtr pNewObj);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_70(global::System.IntPtr idMap, global::System.IntPtr additionalObjectsToClone);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_71(global::System.IntPtr idMap);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_72(global::System.IntPtr idMap);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_73(global::System.IntPtr pOwnedDependency, int previousStatus);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_74(global::System.IntPtr pOtherAction, bool isEqual);
        /// <summary>
        /// The priority enum is declared with its managed type here. The int-based callbacks, such
        /// as number 78, instead cast from int inside the director method.
        /// </summary>
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_75(OdDbAssocEvaluationPriority priority);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_76(global::System.IntPtr pActionsToEvaluateCallback);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_77(global::System.IntPtr arg0);
        public delegate int SwigDelegateOdDbAssocOrdinateDimActionBody_78(int status);
        public delegate global::System.IntPtr SwigDelegateOdDbAssocOrdinateDimActionBody_79(global::System.IntPtr bodyIDToCompare, int filerVersion);
        public delegate global::System.IntPtr SwigDelegateOdDbAssocOrdinateDimActionBody_80(global::System.IntPtr bodyIDToCompare);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_81(OdDbAssocStatus parentActionHandling);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_82(global::System.IntPtr stepIds, global::System.IntPtr persSubentIds);
        public delegate void SwigDelegateOdDbAssocOrdinateDimActionBody_83(global::System.IntPtr apsmc);

        /// <summary>
        /// The delegates live in instance fields so they stay reachable as long as this wrapper is.
        /// The garbage collector does not know that native code holds a function pointer to a
        /// delegate, so a delegate kept only as a local would be collected and the next native
        /// callback would crash.
        /// </summary>
        private SwigDelegateOdDbAssocOrdinateDimActionBody_0 swigDelegate0;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_1 swigDelegate1;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_2 swigDelegate2;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_3 swigDelegate3;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_4 swigDelegate4;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_5 swigDelegate5;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_6 swigDelegate6;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_7 swigDelegate7;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_8 swigDelegate8;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_9 swigDelegate9;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_10 swigDelegate10;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_11 swigDelegate11;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_12 swigDelegate12;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_13 swigDelegate13;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_14 swigDelegate14;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_15 swigDelegate15;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_16 swigDelegate16;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_17 swigDelegate17;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_18 swigDelegate18;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_19 swigDelegate19;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_20 swigDelegate20;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_21 swigDelegate21;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_22 swigDelegate22;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_23 swigDelegate23;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_24 swigDelegate24;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_25 swigDelegate25;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_26 swigDelegate26;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_27 swigDelegate27;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_28 swigDelegate28;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_29 swigDelegate29;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_30 swigDelegate30;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_31 swigDelegate31;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_32 swigDelegate32;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_33 swigDelegate33;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_34 swigDelegate34;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_35 swigDelegate35;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_36 swigDelegate36;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_37 swigDelegate37;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_38 swigDelegate38;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_39 swigDelegate39;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_40 swigDelegate40;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_41 swigDelegate41;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_42 swigDelegate42;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_43 swigDelegate43;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_44 swigDelegate44;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_45 swigDelegate45;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_46 swigDelegate46;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_47 swigDelegate47;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_48 swigDelegate48;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_49 swigDelegate49;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_50 swigDelegate50;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_51 swigDelegate51;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_52 swigDelegate52;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_53 swigDelegate53;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_54 swigDelegate54;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_55 swigDelegate55;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_56 swigDelegate56;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_57 swigDelegate57;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_58 swigDelegate58;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_59 swigDelegate59;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_60 swigDelegate60;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_61 swigDelegate61;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_62 swigDelegate62;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_63 swigDelegate63;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_64 swigDelegate64;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_65 swigDelegate65;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_66 swigDelegate66;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_67 swigDelegate67;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_68 swigDelegate68;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_69 swigDelegate69;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_70 swigDelegate70;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_71 swigDelegate71;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_72 swigDelegate72;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_73 swigDelegate73;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_74 swigDelegate74;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_75 swigDelegate75;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_76 swigDelegate76;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_77 swigDelegate77;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_78 swigDelegate78;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_79 swigDelegate79;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_80 swigDelegate80;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_81 swigDelegate81;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_82 swigDelegate82;
        private SwigDelegateOdDbAssocOrdinateDimActionBody_83 swigDelegate83;
        private object locker = new object();

        /// <summary>
        /// Builds the callback table in a fixed order. Each test asks whether the runtime type
        /// declares that virtual in a subclass, and only then creates a delegate bound to the
        /// matching SwigDirectorMethod. Fields that are not assigned stay null. A plain
        /// OdDbAssocOrdinateDimActionBody with no subclass therefore connects nothing, and native
        /// code keeps its own behaviour for every slot.
        /// </summary>
        private void SwigDirectorConnect() {
      // queryX uses swigMethodTypes0, which is the same array the managed queryX method tests to
      // choose its native entry point, so both views agree on whether an override exists.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbAssocOrdinateDimActionBody_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbAssocOrdinateDimActionBody_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbAssocOrdinateDimActionBody_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbAssocOrdinateDimActionBody_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbAssocOrdinateDimActionBody_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbAssocOrdinateDimActionBody_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbAssocOrdinateDimActionBody_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbAssocOrdinateDimActionBody_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbAssocOrdinateDimActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbAssocOrdinateDimActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbAssocOrdinateDimActionBody_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbAssocOrdinateDimActionBody_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbAssocOrdinateDimActionBody_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbAssocOrdinateDimActionBody_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbAssocOrdinateDimActionBody_14(SwigDirectorMethodsubHandOverTo);
      // The three subSwapIdWith overloads share a name, so reflection tells them apart by the
      // exact types in arrays 15, 16 and 17. Example: a subclass overriding only the one-argument
      // overload gets swigDelegate17 set, while delegates 15 and 16 stay null.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbAssocOrdinateDimActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbAssocOrdinateDimActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbAssocOrdinateDimActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbAssocOrdinateDimActionBody_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbAssocOrdinateDimActionBody_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbAssocOrdinateDimActionBody_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbAssocOrdinateDimActionBody_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbAssocOrdinateDimActionBody_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDbAssocOrdinateDimActionBody_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDbAssocOrdinateDimActionBody_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDbAssocOrdinateDimActionBody_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDbAssocOrdinateDimActionBody_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDbAssocOrdinateDimActionBody_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDbAssocOrdinateDimActionBody_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDbAssocOrdinateDimActionBody_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDbAssocOrdinateDimActionBody_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDbAssocOrdinateDimActionBody_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDbAssocOrdinateDimActionBody_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDbAssocOrdinateDimActionBody_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDbAssocOrdinateDimActionBody_34(SwigDirectorMethodxmitPropagateModify);
      // appendToOwner takes the id mapping by ref. Array 35 uses MakeByRefType for that parameter;
      // without it, GetMethod would not match the ref signature and the override would never be
      // connected.
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDbAssocOrdinateDimActionBody_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDbAssocOrdinateDimActionBody_36(SwigDirectorMethodcopied);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDbAssocOrdinateDimActionBody_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDbAssocOrdinateDimActionBody_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDbAssocOrdinateDimActionBody_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDbAssocOrdinateDimActionBody_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDbAssocOrdinateDimActionBody_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateOdDbAssocOrdinateDimActionBody_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateOdDbAssocOrdinateDimActionBody_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateOdDbAssocOrdinateDimActionBody_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateOdDbAssocOrdinateDimActionBody_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateOdDbAssocOrdinateDimActionBody_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateOdDbAssocOrdinateDimActionBody_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateOdDbAssocOrdinateDimActionBody_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateOdDbAssocOrdinateDimActionBody_49(SwigDirectorMethodcopyMeFrom);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateOdDbAssocOrdinateDimActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateOdDbAssocOrdinateDimActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateOdDbAssocOrdinateDimActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateOdDbAssocOrdinateDimActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateOdDbAssocOrdinateDimActionBody_54(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateOdDbAssocOrdinateDimActionBody_55(SwigDirectorMethodsetField);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateOdDbAssocOrdinateDimActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateOdDbAssocOrdinateDimActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateOdDbAssocOrdinateDimActionBody_58(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateOdDbAssocOrdinateDimActionBody_59(SwigDirectorMethodsubGetClassID);
      if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateOdDbAssocOrdinateDimActionBody_60(SwigDirectorMethodevaluateOverride);
      if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
        swigDelegate61 = new SwigDelegateOdDbAssocOrdinateDimActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
      if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
        swigDelegate62 = new SwigDelegateOdDbAssocOrdinateDimActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
      if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
        swigDelegate63 = new SwigDelegateOdDbAssocOrdinateDimActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
      if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
        swigDelegate64 = new SwigDelegateOdDbAssocOrdinateDimActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
      if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
        swigDelegate65 = new SwigDelegateOdDbAssocOrdinateDimActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
      if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
        swigDelegate66 = new SwigDelegateOdDbAssocOrdinateDimActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
      if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
        swigDelegate67 = new SwigDelegateOdDbAssocOrdinateDimActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
      if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
        swigDelegate68 = new SwigDelegateOdDbAssocOrdinateDimActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
      if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
        swigDelegate69 = new SwigDelegateOdDbAssocOrdinateDimActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
      if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
        swigDelegate70 = new SwigDelegateOdDbAssocOrdinateDimActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
      if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
        swigDelegate71 = new SwigDelegateOdDbAssocOrdinateDimActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
      if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
        swigDelegate72 = new SwigDelegateOdDbAssocOrdinateDimActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
      if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
        swigDelegate73 = new SwigDelegateOdDbAssocOrdinateDimActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
      if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
        swigDelegate74 = new SwigDelegateOdDbAssocOrdinateDimActionBody_74(SwigDirectorMethodisEqualToOverride);
      if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
        swigDelegate75 = new SwigDelegateOdDbAssocOrdinateDimActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
      if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
        swigDelegate76 = new SwigDelegateOdDbAssocOrdinateDimActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
      if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
        swigDelegate77 = new SwigDelegateOdDbAssocOrdinateDimActionBody_77(SwigDirectorMethodtransformActionByOverride);
      if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
        swigDelegate78 = new SwigDelegateOdDbAssocOrdinateDimActionBody_78(SwigDirectorMethoddragStatusOverride);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
        swigDelegate79 = new SwigDelegateOdDbAssocOrdinateDimActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
        swigDelegate80 = new SwigDelegateOdDbAssocOrdinateDimActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
      if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
        swigDelegate81 = new SwigDelegateOdDbAssocOrdinateDimActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
      if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
        swigDelegate82 = new SwigDelegateOdDbAssocOrdinateDimActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
      if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
        swigDelegate83 = new SwigDelegateOdDbAssocOrdinateDimActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
      // Hands all 84 delegate slots to native code in one call, in index order. A null delegate
      // marshals as a null function pointer. Adding or removing a virtual means changing the
      // delegate type, field, test, array and this argument list together, keeping the same index
      // in each.
      DbConstraints_GlobalsPINVOKE.OdDbAssocOrdinateDimActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
    }

        /// <summary>
        /// Decides whether a virtual is overridden below this class. GetMethod searches public and
        /// non-public instance methods of the runtime type, including inherited ones, with an exact
        /// parameter-type match. For an overridden virtual it returns the most-derived override,
        /// whose DeclaringType is the overriding class.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
            global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            // IsSubclassOf is false for OdDbAssocOrdinateDimActionBody itself and for its bases.
            // Example: on a plain instance, isA is declared by this class, so the result is false.
            // On a subclass MyBody that overrides isA, DeclaringType is MyBody, so the result is
            // true.
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocOrdinateDimActionBody));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Wraps the incoming class pointer, calls the virtual queryX (which reaches the subclass
        /// override), and returns the raw handle of the result.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

        /// <summary>
        /// Returns the raw handle of the OdRxClass that the override reports.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

        /// <summary>
        /// The void callbacks share this shape: wrap the pointer arguments, call the override, and
        /// catch whatever it throws. A managed exception must not unwind through native frames, so
        /// each one is handed to a native helper instead.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        // Catch clauses are tried in order, so the two input error types are matched before the
        // general OdError clause. System.Exception catches anything left. None of these clauses
        // rethrows, so control returns to native code normally once the helper has run.
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        // Exceptions that are not OdError types reach native code only as their ToString text,
        // including the type name and message.
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

    /// <summary>
    /// drawableType returns an enum, and the callback returns it to native code as its int value.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

        /// <summary>
        /// For value-returning callbacks there is no value to return when the override throws.
        /// After the native helper has been told about the error, the exception is rethrown, so
        /// execution never reaches a normal return.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodid() {
       { try { global::System.Runtime.InteropServices.HandleRef __retval = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()); return __retval.Handle;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
        // Rethrowing after throw_native_OdError is what satisfies the compiler's rule that every
        // path either returns or throws.
        throw ex1;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
        throw ex2;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
        throw ex3;
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
        throw ex5;
      }}
    }

    /// <summary>
    /// The GsCache pointer is wrapped without a null check here, unlike audit, which tests for
    /// IntPtr.Zero itself.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pNode) {
      try {
        setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

    /// <summary>
    /// Returns the handle of whatever node object the override reports.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    /// <summary>
    /// The viewport-draw pointer is wrapped for the override, and the uint result is returned to
    /// native code unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

        /// <summary>
        /// The owner id is wrapped with true as the second constructor argument. The swap, reactor
        /// and objectClosed callbacks pass false for their ids.
        /// </summary>
        private void SwigDirectorMethodsetOwnerId(global::System.IntPtr ownerId) {
      try {
        setOwnerId(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

    /// <summary>
    /// The incoming int is cast to OdDb_OpenMode and the enum result is cast back to int, so both
    /// values cross the boundary as their numeric values.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int)subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
    }

    private void SwigDirectorMethodsubClose() {
      try {
        subClose();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

    /// <summary>
    /// erasing is passed straight through, and the result enum is returned as int.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)subErase(erasing);
    }

        private void SwigDirectorMethodsubHandOverTo(global::System.IntPtr pNewObject) {
      try {
        subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        /// <summary>
        /// Overload taking both swap flags; it pairs with delegate 15 and swigMethodTypes15.
        /// </summary>
        private void SwigDirectorMethodsubSwapIdWith__SWIG_0(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
      try {
        subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        /// <summary>
        /// Two-argument overload, reached only when the subclass overrides the signature in
        /// swigMethodTypes16.
        /// </summary>
        private void SwigDirectorMethodsubSwapIdWith__SWIG_1(global::System.IntPtr otherId, bool swapXdata) {
      try {
        subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        /// <summary>
        /// Id-only overload, paired with swigMethodTypes17.
        /// </summary>
        private void SwigDirectorMethodsubSwapIdWith__SWIG_2(global::System.IntPtr otherId) {
      try {
        subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        /// <summary>
        /// A null native audit-info pointer becomes a null argument rather than a wrapper around
        /// IntPtr.Zero. Overrides must therefore handle null.
        /// </summary>
        private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
      try {
        audit((pAuditInfo == global::System.IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

    /// <summary>
    /// The filer pointer is wrapped as OdDbDxfFiler, and the result enum goes back as int. Reading
    /// callbacks such as this one are not wrapped in try/catch.
    /// </summary>
    private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
      return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

        /// <summary>
        /// Writing callbacks return void and use the shared catch-and-report pattern.
        /// </summary>
        private void SwigDirectorMethoddxfOut(global::System.IntPtr pFiler) {
      try {
        dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

    /// <summary>
    /// Same as dxfIn but wraps the filer as OdDbDwgFiler.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
      return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    }

        private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
      try {
        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

    private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
      return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

        private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
      try {
        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

    /// <summary>
    /// The R12 variant wraps the same OdDbDxfFiler type as dxfInFields; only the virtual it calls
    /// differs.
    /// </summary>
    private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
      return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

        private void SwigDirectorMethoddxfOutFields_R12(global::System.IntPtr pFiler) {
      try {
        dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

    /// <summary>
    /// Parameterless; returns the override's enum as int.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
    }

        /// <summary>
        /// The registered application name arrives already marshalled to a managed string, and the
        /// returned OdResBuf is converted to its raw handle.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
    }

        private void SwigDirectorMethodsetXData(global::System.IntPtr pRb) {
      try {
        setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        /// <summary>
        /// Both arguments are wrapped: the filer as OdDbDwgFiler and the class as OdRxClass. This
        /// matches the two types in swigMethodTypes30.
        /// </summary>
        private void SwigDirectorMethodapplyPartialUndo(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj) {
      try {
        applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        /// <summary>
        /// The reactor id is wrapped as OdDbObjectId. Add and remove share the signature shape but
        /// use separate arrays, 31 and 32, so each one is detected independently.
        /// </summary>
        private void SwigDirectorMethodaddPersistentReactor(global::System.IntPtr objId) {
      try {
        addPersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        private void SwigDirectorMethodremovePersistentReactor(global::System.IntPtr objId) {
      try {
        removePersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        /// <summary>
        /// The sub-object is wrapped as OdDbObject before the override sees it.
        /// </summary>
        private void SwigDirectorMethodrecvPropagateModify(global::System.IntPtr pSubObj) {
      try {
        recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

    private void SwigDirectorMethodxmitPropagateModify() {
      try {
        xmitPropagateModify();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        /// <summary>
        /// The id mapping crosses the boundary as a packed pointer that holds both the object and
        /// an update function. The override receives it by ref, so it may replace the mapping, and
        /// any replacement has to be reported back to native code.
        /// </summary>
        private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
      global::System.IntPtr swigidmap1 = idMap;
      global::System.IntPtr swigcptridmap;
      global::System.IntPtr swigUpdatePtridmap;
      // Splits the packed pointer into the mapping's own pointer and the function to call if the
      // override swaps in a different mapping.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(swigidmap1, out swigcptridmap, out swigUpdatePtridmap);
      // The mapping wrapper is built from the unpacked object pointer, not from idMap itself, and
      // with flags that differ from the other callback arguments here.
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping @in_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(swigcptridmap, false, true);
      try {
        // Passed by ref so the override can assign a different OdDbIdMapping, which the finally
        // block then detects.
        appendToOwner(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref @in_idMap);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
 finally {
        // Runs whether the override returned or threw. The packed data is freed on every path, and
        // a replacement is still reported after an exception.
        global::System.IntPtr swigidmapout = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(@in_idMap).Handle;
        // The update is sent only when the handle changed. Example: the override leaves the
        // mapping alone, so the handles are equal and nothing is sent; it assigns a new mapping
        // with a different handle, so the update function receives that new handle.
        if (swigcptridmap != swigidmapout) QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigUpdatePtridmap, swigidmapout);
        // Frees the packed pointer that was passed in, not the mapping it referred to.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(swigidmap1);
      }
}

        /// <summary>
        /// Both the source and the new object are wrapped as OdDbObject, matching the two entries
        /// in swigMethodTypes36.
        /// </summary>
        private void SwigDirectorMethodcopied(global::System.IntPtr pObject, global::System.IntPtr pNewObject) {
      try {
        copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        /// <summary>
        /// The two erased overloads differ only by the bool, so arrays 37 and 38 let a subclass
        /// override one without connecting the other.
        /// </summary>
        private void SwigDirectorMethoderased__SWIG_0(global::System.IntPtr pObject, bool erasing) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        private void SwigDirectorMethoderased__SWIG_1(global::System.IntPtr pObject) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        /// <summary>
        /// The object is wrapped as OdDbObject and passed to the override; exceptions follow the
        /// shared reporting pattern.
        /// </summary>
        private void SwigDirectorMethodgoodbye(global::System.IntPtr pObject) {
      try {
        goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        private void SwigDirectorMethodopenedForModify(global::System.IntPtr pObject) {
      try {
        openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        private void SwigDirectorMethodmodified(global::System.IntPtr pObject) {
      try {
        modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        private void SwigDirectorMethodsubObjModified(global::System.IntPtr pObject, global::System.IntPtr pSubObj) {
      try {
        subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        private void SwigDirectorMethodmodifyUndone(global::System.IntPtr pObject) {
      try {
        modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        private void SwigDirectorMethodmodifiedXData(global::System.IntPtr pObject) {
      try {
        modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        private void SwigDirectorMethodunappended(global::System.IntPtr pObject) {
      try {
        unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        private void SwigDirectorMethodreappended(global::System.IntPtr pObject) {
      try {
        reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        /// <summary>
        /// Unlike the other object notifications, which receive a wrapped object, this one receives
        /// an object id.
        /// </summary>
        private void SwigDirectorMethodobjectClosed(global::System.IntPtr objectId) {
      try {
        objectClosed(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        private void SwigDirectorMethodmodifiedGraphics(global::System.IntPtr pObject) {
      try {
        modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        /// <summary>
        /// Like copyFrom, the source is wrapped as the general OdRxObject type.
        /// </summary>
        private void SwigDirectorMethodcopyMeFrom(global::System.IntPtr pSource) {
      try {
        copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        /// <summary>
        /// The filer is wrapped as OdDbFiler, and the version the override returns is cast to int
        /// for native code.
        /// </summary>
        private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
    }

    /// <summary>
    /// One-argument overload; it is detected separately through swigMethodTypes51.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
    }

        /// <summary>
        /// The int version is cast to DwgVersion and the replace id is wrapped. The returned object
        /// is converted to its raw handle.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

        /// <summary>
        /// Adds a save-type argument, cast from int to OdDb_SaveType, in front of the same
        /// parameters as the other overload.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Returns the raw handle of the OdGiDrawable the override reports.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddrawable() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
    }

        /// <summary>
        /// Wraps the field pointer, calls setField, and returns the handle of the resulting
        /// OdDbObjectId. Because it returns a value, exceptions are rethrown after being reported.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField) {
       { try { global::System.Runtime.InteropServices.HandleRef __retval = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false))); return __retval.Handle;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
        throw ex1;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
        throw ex2;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
        throw ex3;
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
        throw ex5;
      }}
    }

        /// <summary>
        /// The removeField overload that takes an id; its id is wrapped with true as the second
        /// argument, like setOwnerId.
        /// </summary>
        private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
      return (int)removeField(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
    }

        /// <summary>
        /// The string overload returns an id handle and uses the rethrowing pattern, unlike the id
        /// overload above, which has no try/catch.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
       { try { global::System.Runtime.InteropServices.HandleRef __retval = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName)); return __retval.Handle;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
        throw ex1;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
        throw ex2;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
        throw ex3;
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
        throw ex5;
      }}
    }

        /// <summary>
        /// The class pointer is wrapped, and the OdRxClass the override returns is converted to its
        /// raw handle.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
    }

    /// <summary>
    /// The class-id pointer is passed through untouched, since swigMethodTypes59 declares the
    /// parameter as IntPtr. The override writes through the raw pointer itself.
    /// </summary>
    private int SwigDirectorMethodsubGetClassID(global::System.IntPtr pClsid) {
      return (int)subGetClassID(pClsid);
    }

    /// <summary>
    /// Parameterless void callback; exceptions from the override are reported to native code and
    /// not rethrown.
    /// </summary>
    private void SwigDirectorMethodevaluateOverride() {
      try {
        evaluateOverride();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

    /// <summary>
    /// alsoEraseThem is passed through unchanged, and the status enum goes back as int.
    /// </summary>
    private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
      return (int)removeAllDependenciesOverride(alsoEraseThem);
    }

        private int SwigDirectorMethodisOwnedDependencyOverride(global::System.IntPtr pDependency, bool isOwnedDependency) {
      return (int)isOwnedDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
    }

        private int SwigDirectorMethodisExternalDependencyOverride(global::System.IntPtr pDependency, bool isExternalDependency) {
      return (int)isExternalDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
    }

        private int SwigDirectorMethodhasDependencyCachedValueOverride(global::System.IntPtr pDependency, bool hasDepCachedValue) {
      return (int)hasDependencyCachedValueOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
    }

        private int SwigDirectorMethodisRelevantDependencyChangeOverride(global::System.IntPtr pDependency, bool isRelevantDepChange) {
      return (int)isRelevantDependencyChangeOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
    }

        private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(global::System.IntPtr pDependency1, global::System.IntPtr pDependency2, bool areDependentOnSameThing) {
      return (int)areDependenciesOnTheSameThingOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
    }

        private int SwigDirectorMethodareDependenciesEqualOverride(global::System.IntPtr pDependency1, global::System.IntPtr pDependency2, bool areEqual) {
      return (int)areDependenciesEqualOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areEqual);
    }

        /// <summary>
        /// The dependency pointer is wrapped as OdDbAssocDependency, a type from this namespace
        /// rather than the core drawing types.
        /// </summary>
        private int SwigDirectorMethodevaluateDependencyOverride(global::System.IntPtr pDependency) {
      return (int)evaluateDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false));
    }

        /// <summary>
        /// Three arguments are wrapped: the dependency, plus the original and cloned objects as
        /// OdDbObject.
        /// </summary>
        private int SwigDirectorMethoddependentObjectClonedOverride(global::System.IntPtr pDependency, global::System.IntPtr pDbObj, global::System.IntPtr pNewObj) {
      return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pDbObj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObj, false, false));
    }

        /// <summary>
        /// Uses the same packed by-ref mapping scheme as appendToOwner, but it returns a status and
        /// has no catch blocks. An exception from the override still runs the finally block and
        /// then propagates.
        /// </summary>
        private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(global::System.IntPtr idMap, global::System.IntPtr additionalObjectsToClone) {
      global::System.IntPtr swigidMap1 = idMap;
      global::System.IntPtr swigcptrIdMap;
      global::System.IntPtr swigUpdatePtrIdMap;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(swigidMap1, out swigcptrIdMap, out swigUpdatePtrIdMap);
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping inOut_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(swigcptrIdMap, false, true);
      // The return value is computed first and the finally block runs before it is delivered, so
      // the mapping update and the free always happen before native code sees the status.
      try {
        // The extra-objects array pointer is wrapped as OdDbObjectIdArray, so the override can add
        // ids to the native array.
        return (int)addMoreObjectsToDeepCloneOverride(ref inOut_idMap, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
      } finally {
        global::System.IntPtr swigidMapout = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(inOut_idMap).Handle;
        if (swigcptrIdMap != swigidMapout) QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigUpdatePtrIdMap, swigidMapout);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(swigidMap1);
      }
}

        /// <summary>
        /// Same mapping handling as addMoreObjectsToDeepCloneOverride, with the mapping as the only
        /// argument.
        /// </summary>
        private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(global::System.IntPtr idMap) {
      global::System.IntPtr swigidMap1 = idMap;
      global::System.IntPtr swigcptrIdMap;
      global::System.IntPtr swigUpdatePtrIdMap;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(swigidMap1, out swigcptrIdMap, out swigUpdatePtrIdMap);
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping inOut_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(swigcptrIdMap, false, true);
      try {
        return (int)postProcessAfterDeepCloneOverride(ref inOut_idMap);
      } finally {
        global::System.IntPtr swigidMapout = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(inOut_idMap).Handle;
        if (swigcptrIdMap != swigidMapout) QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigUpdatePtrIdMap, swigidMapout);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(swigidMap1);
      }
}

        /// <summary>
        /// Identical in structure to the post-process callback above; only the virtual it calls
        /// differs.
        /// </summary>
        private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(global::System.IntPtr idMap) {
      global::System.IntPtr swigidMap1 = idMap;
      global::System.IntPtr swigcptrIdMap;
      global::System.IntPtr swigUpdatePtrIdMap;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(swigidMap1, out swigcptrIdMap, out swigUpdatePtrIdMap);
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping inOut_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(swigcptrIdMap, false, true);
      try {
        return (int)postProcessAfterDeepCloneCancelOverride(ref inOut_idMap);
      } finally {
        global::System.IntPtr swigidMapout = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(inOut_idMap).Handle;
        if (swigcptrIdMap != swigidMapout) QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigUpdatePtrIdMap, swigidMapout);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(swigidMap1);
      }
}

        /// <summary>
        /// The previous status crosses the boundary as int and is cast to OdDbAssocStatus before
        /// the override sees it.
        /// </summary>
        private int SwigDirectorMethodownedDependencyStatusChangedOverride(global::System.IntPtr pOwnedDependency, int previousStatus) {
      return (int)ownedDependencyStatusChangedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency, false, false), (OdDbAssocStatus)previousStatus);
    }

        private int SwigDirectorMethodisEqualToOverride(global::System.IntPtr pOtherAction, bool isEqual) {
      return (int)isEqualToOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocAction>(pOtherAction, false, false), out isEqual);
    }

    private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
      return (int)evaluationPriorityOverride(out priority);
    }

        /// <summary>
        /// A zero callback pointer becomes null, so overrides must check for it before using the
        /// callback.
        /// </summary>
        private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(global::System.IntPtr pActionsToEvaluateCallback) {
      return (int)getDependentActionsToEvaluateOverride((pActionsToEvaluateCallback == global::System.IntPtr.Zero) ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
    }

    /// <summary>
    /// The matrix pointer is wrapped as OdGeMatrix3d without a null check.
    /// </summary>
    private int SwigDirectorMethodtransformActionByOverride(global::System.IntPtr arg0) {
      return (int)transformActionByOverride(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(arg0, false));
    }

    /// <summary>
    /// The int is cast to OdDb_DragStat for the override, and the status result goes back as int.
    /// </summary>
    private int SwigDirectorMethoddragStatusOverride(int status) {
      return (int)dragStatusOverride((QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat)status);
    }

        /// <summary>
        /// The id is wrapped with true and the int is cast to DwgVersion. The returned
        /// OdStringArray is converted to its raw handle.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_0(global::System.IntPtr bodyIDToCompare, int filerVersion) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
    }

        private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_1(global::System.IntPtr bodyIDToCompare) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true))).Handle;
    }

    private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
      try {
        auditAssociativeDataOverride(out parentActionHandling);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        /// <summary>
        /// Both array pointers are wrapped in their managed array types, matching
        /// swigMethodTypes82.
        /// </summary>
        private void SwigDirectorMethodcollectPersSubentNamingDataOverride(global::System.IntPtr stepIds, global::System.IntPtr persSubentIds) {
      try {
        collectPersSubentNamingDataOverride(new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        /// <summary>
        /// A zero cloner pointer becomes null, the same way audit treats a zero audit-info pointer.
        /// </summary>
        private void SwigDirectorMethodclonePersSubentNamingDataOverride(global::System.IntPtr apsmc) {
      try {
        clonePersSubentNamingDataOverride((apsmc == global::System.IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
        DbConstraints_Globals.throw_native_OdError(ex1);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
        DbConstraints_Globals.throw_native_OdError(ex2);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
        DbConstraints_Globals.throw_native_OdError(ex3);
      } catch (global::System.Exception ex5) {
        DbConstraints_Globals.throw_native_exception_string(ex5.ToString());
      }
}

        /// <summary>
        /// Parameter-type lists used by SwigDerivedClassHasMethod. They are static, so they are
        /// built once per type rather than once per instance. Entry n must list exactly the
        /// parameter types of virtual n, in order, or GetMethod finds no match.
        /// </summary>
        private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
        /// <summary>
        /// An empty array matches only the parameterless overload of a method, which is how the
        /// parameterless virtuals are looked up.
        /// </summary>
        private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {};
        private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
        private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {};
        private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {};
        private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {};
        private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
        private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {};
        private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
        private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {};
        private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
        private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)};
        private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {};
        private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] {typeof(bool)};
        private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
        /// <summary>
        /// Arrays 15 to 17 differ only in length, which is enough for exact-match lookup to pick
        /// out each subSwapIdWith overload.
        /// </summary>
        private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool)};
        private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool)};
        private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
        private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo)};
        private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
        private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
        private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler)};
        private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler)};
        private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
        private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
        private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
        private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
        private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] {};
        private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {typeof(string)};
        private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf)};
        private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
        private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
        private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
        private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
        private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] {};
        /// <summary>
        /// MakeByRefType produces the type of a ref parameter; out parameters have the same
        /// reflected type. Dropping it would make the lookup miss overrides whose signatures use
        /// ref or out.
        /// </summary>
        private static global::System.Type[] swigMethodTypes35 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType()};
        private static global::System.Type[] swigMethodTypes36 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
        private static global::System.Type[] swigMethodTypes37 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool)};
        private static global::System.Type[] swigMethodTypes38 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
        private static global::System.Type[] swigMethodTypes39 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
        private static global::System.Type[] swigMethodTypes40 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
        private static global::System.Type[] swigMethodTypes41 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
        private static global::System.Type[] swigMethodTypes42 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
        private static global::System.Type[] swigMethodTypes43 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
        private static global::System.Type[] swigMethodTypes44 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
        private static global::System.Type[] swigMethodTypes45 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
        private static global::System.Type[] swigMethodTypes46 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
        private static global::System.Type[] swigMethodTypes47 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
        private static global::System.Type[] swigMethodTypes48 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
        private static global::System.Type[] swigMethodTypes49 = new global::System.Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
        private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType()};
        private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler)};
        private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType()};
        private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType()};
        private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] {};
        private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] {typeof(string), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField)};
        private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
        private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] {typeof(string)};
        private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
        /// <summary>
        /// IntPtr is listed here because subGetClassID takes a raw pointer in its managed signature
        /// too.
        /// </summary>
        private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] {typeof(global::System.IntPtr)};
        private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] {};
        private static global::System.Type[] swigMethodTypes61 = new global::System.Type[] {typeof(bool)};
        private static global::System.Type[] swigMethodTypes62 = new global::System.Type[] {typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
        private static global::System.Type[] swigMethodTypes63 = new global::System.Type[] {typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
        private static global::System.Type[] swigMethodTypes64 = new global::System.Type[] {typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
        private static global::System.Type[] swigMethodTypes65 = new global::System.Type[] {typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
        private static global::System.Type[] swigMethodTypes66 = new global::System.Type[] {typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
        private static global::System.Type[] swigMethodTypes67 = new global::System.Type[] {typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
        private static global::System.Type[] swigMethodTypes68 = new global::System.Type[] {typeof(OdDbAssocDependency)};
        private static global::System.Type[] swigMethodTypes69 = new global::System.Type[] {typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
        private static global::System.Type[] swigMethodTypes70 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray)};
        private static global::System.Type[] swigMethodTypes71 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType()};
        private static global::System.Type[] swigMethodTypes72 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType()};
        private static global::System.Type[] swigMethodTypes73 = new global::System.Type[] {typeof(OdDbAssocDependency), typeof(OdDbAssocStatus)};
        private static global::System.Type[] swigMethodTypes74 = new global::System.Type[] {typeof(OdDbAssocAction), typeof(bool).MakeByRefType()};
        private static global::System.Type[] swigMethodTypes75 = new global::System.Type[] {typeof(OdDbAssocEvaluationPriority).MakeByRefType()};
        private static global::System.Type[] swigMethodTypes76 = new global::System.Type[] {typeof(OdDbActionsToEvaluateCallback)};
        private static global::System.Type[] swigMethodTypes77 = new global::System.Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d)};
        private static global::System.Type[] swigMethodTypes78 = new global::System.Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat)};
        private static global::System.Type[] swigMethodTypes79 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)};
        private static global::System.Type[] swigMethodTypes80 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
        private static global::System.Type[] swigMethodTypes81 = new global::System.Type[] {typeof(OdDbAssocStatus).MakeByRefType()};
        private static global::System.Type[] swigMethodTypes82 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray)};
        /// <summary>
        /// Last entry, number 83, matching the last delegate passed to director_connect.
        /// </summary>
        private static global::System.Type[] swigMethodTypes83 = new global::System.Type[] {typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner)};
  }
}
