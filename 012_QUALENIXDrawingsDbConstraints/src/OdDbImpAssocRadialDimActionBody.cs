/*
 * Wraps a native associative radial-dimension action body in a managed class that holds its native
 * pointer and forwards calls to it through DbConstraints_GlobalsPINVOKE, while letting managed
 * subclasses override virtual methods that native code calls back into. The public constructor
 * creates the native object, then SwigDirectorConnect uses reflection to find which of fifteen
 * virtual methods the runtime subclass overrides and hands delegates for those to the native side.
 * Each callback (SwigDirectorMethod...) turns raw pointers into managed wrappers, calls the
 * virtual method and, in most cases, turns managed exceptions into native errors. After each
 * forwarded native call, a pending native exception is rethrown as a managed one.
 */
namespace QUALENIX.Drawings.DbConstraints
{
    using System.ComponentModel;

    /// <summary>
    /// The class adds no new public API beyond its overrides; everything else it adds is plumbing
    /// that connects native virtual dispatch to managed overrides.
    /// </summary>
    public class OdDbImpAssocRadialDimActionBody : OdDbImpAssocAnnotationActionBody
    {
        /// <summary>
        /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native
        /// object. The base class receives the upcast pointer, so each level of the hierarchy holds
        /// a pointer typed for its own class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public OdDbImpAssocRadialDimActionBody(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocRadialDimActionBody_SWIGUpcast(cPtr), cMemoryOwn)
        {
            // swigCPtr keeps the pointer typed for this class; every native call in this class
            // passes it, not the base class's copy.
            this.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbImpAssocRadialDimActionBody obj)
        {
            if (obj != null) {
                return obj.swigCPtr;
            } else {
                return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
        }

        /// <summary>
        /// Runs under a lock on this instance, so concurrent Dispose calls cannot both delete the
        /// native object.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this)  {
                // A zero handle means the wrapper was already disposed; the native delete is
                // skipped, but base.Dispose still runs below.
                if(this.swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // Only an owning wrapper deletes; wrappers built with cMemoryOwn false just
                    // drop their pointer. The flag is cleared before the delete so no later path
                    // can delete the same object twice.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocRadialDimActionBody(swigCPtr);
                    }
                    // Zeroing the handle makes any later Dispose skip the native part, and native
                    // calls made after this one receive a zero pointer.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Native-side callback signatures, one per overridable method, numbered 0 to 14; each
        /// number matches a swigDelegate field and a swigMethodTypes array. Parameters arrive as
        /// raw pointers and ints and are wrapped in the matching SwigDirectorMethod... method.
        /// </summary>
        public delegate int SwigDelegateOdDbImpAssocRadialDimActionBody_0(global::System.IntPtr thisBody, global::System.IntPtr dependency, global::System.IntPtr original, global::System.IntPtr clone);
        public delegate int SwigDelegateOdDbImpAssocRadialDimActionBody_1(global::System.IntPtr pFiler);
        public delegate void SwigDelegateOdDbImpAssocRadialDimActionBody_2(global::System.IntPtr pFiler);
        public delegate int SwigDelegateOdDbImpAssocRadialDimActionBody_3(global::System.IntPtr pFiler);
        public delegate void SwigDelegateOdDbImpAssocRadialDimActionBody_4(global::System.IntPtr pFiler);
        public delegate global::System.IntPtr SwigDelegateOdDbImpAssocRadialDimActionBody_5(global::System.IntPtr bodyIDToCompare, int filerVersion);
        public delegate global::System.IntPtr SwigDelegateOdDbImpAssocRadialDimActionBody_6(global::System.IntPtr bodyIDToCompare);
        public delegate void SwigDelegateOdDbImpAssocRadialDimActionBody_7(global::System.IntPtr pObj, int format, int version, global::System.IntPtr pAuditInfo);
        /// <summary>
        /// The status arrives by value, even though the managed override declares it as an out
        /// parameter.
        /// </summary>
        public delegate void SwigDelegateOdDbImpAssocRadialDimActionBody_8(global::System.IntPtr thisBody, OdDbAssocStatus parentActionHandling);
        public delegate void SwigDelegateOdDbImpAssocRadialDimActionBody_9(global::System.IntPtr thisBody, global::System.IntPtr stepIds, global::System.IntPtr persSubentIds);
        public delegate void SwigDelegateOdDbImpAssocRadialDimActionBody_10(global::System.IntPtr thisBody, global::System.IntPtr apsmc);
        public delegate global::System.IntPtr SwigDelegateOdDbImpAssocRadialDimActionBody_11(global::System.IntPtr parentActionId);
        public delegate void SwigDelegateOdDbImpAssocRadialDimActionBody_12(global::System.IntPtr parentActionId);
        public delegate int SwigDelegateOdDbImpAssocRadialDimActionBody_13(global::System.IntPtr pEdgeParam, global::System.IntPtr geometry, global::System.IntPtr parentActionId, global::System.IntPtr edgeRef);
        public delegate int SwigDelegateOdDbImpAssocRadialDimActionBody_14(global::System.IntPtr geometry, global::System.IntPtr snapPointParamId, global::System.IntPtr ptPoint, global::System.IntPtr ptDimPoint, global::System.IntPtr parentActionId);

        /// <summary>
        /// Pointer to the native object as this class; it is reset to zero by Dispose.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Delegates are kept in fields because native code holds function pointers to them, and
        /// the garbage collector must not collect a delegate that native code may still call.
        /// Fields for methods the subclass does not override stay null.
        /// </summary>
        private SwigDelegateOdDbImpAssocRadialDimActionBody_0 swigDelegate0;
        private SwigDelegateOdDbImpAssocRadialDimActionBody_1 swigDelegate1;
        private SwigDelegateOdDbImpAssocRadialDimActionBody_2 swigDelegate2;
        private SwigDelegateOdDbImpAssocRadialDimActionBody_3 swigDelegate3;
        private SwigDelegateOdDbImpAssocRadialDimActionBody_4 swigDelegate4;
        private SwigDelegateOdDbImpAssocRadialDimActionBody_5 swigDelegate5;
        private SwigDelegateOdDbImpAssocRadialDimActionBody_6 swigDelegate6;
        private SwigDelegateOdDbImpAssocRadialDimActionBody_7 swigDelegate7;
        private SwigDelegateOdDbImpAssocRadialDimActionBody_8 swigDelegate8;
        private SwigDelegateOdDbImpAssocRadialDimActionBody_9 swigDelegate9;
        private SwigDelegateOdDbImpAssocRadialDimActionBody_10 swigDelegate10;
        private SwigDelegateOdDbImpAssocRadialDimActionBody_11 swigDelegate11;
        private SwigDelegateOdDbImpAssocRadialDimActionBody_12 swigDelegate12;
        private SwigDelegateOdDbImpAssocRadialDimActionBody_13 swigDelegate13;
        private SwigDelegateOdDbImpAssocRadialDimActionBody_14 swigDelegate14;

        private object locker = new object();

        /// <summary>
        /// Creates a native object that this wrapper owns. The order matters: the pending-exception
        /// check comes first, then the director connection, and only then are the delegates handed
        /// to DelegateHolder, after SwigDirectorConnect has created them.
        /// </summary>
        public OdDbImpAssocRadialDimActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocRadialDimActionBody(), true) {
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            {
                // The current transaction is fetched and its return value is discarded.
                QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
            }

        }

        /// <summary>
        /// Reads the object's fields from a DWG filer; the native result comes back as an int and
        /// is cast to OdResult.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler)
        {
            int result;
            {
              // If a subclass overrides dwgInFields, the explicit entry point is used. The plain
              // entry point would dispatch virtually back into the managed override, so a
              // base.dwgInFields call from that override would recurse endlessly.
              result = (int)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocRadialDimActionBody_dwgInFieldsSwigExplicitOdDbImpAssocRadialDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocRadialDimActionBody_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)));
              // Native code cannot throw into managed frames, so it records the error; the error
              // is rethrown here, before the result is used.
              if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }
            return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)result;
        }

        /// <summary>
        /// Writes the fields to a DWG filer, choosing the entry point in the same way as
        /// dwgInFields so that a base call from an override does not loop back.
        /// </summary>
        public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler)
        {
            {
              if(SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocRadialDimActionBody_dwgOutFieldsSwigExplicitOdDbImpAssocRadialDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocRadialDimActionBody_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
              if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// DXF counterpart of dwgInFields: same entry-point choice, same int-to-OdResult cast.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler)
        {
            int result;
            {
              result = (int)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocRadialDimActionBody_dxfInFieldsSwigExplicitOdDbImpAssocRadialDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocRadialDimActionBody_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)));
              if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }
            return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)result;
        }

        /// <summary>
        /// DXF counterpart of dwgOutFields.
        /// </summary>
        public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler)
        {
            {
              if(SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocRadialDimActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocRadialDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocRadialDimActionBody_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
              if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Forwards evaluation for the given parent action; swigMethodTypes12 is the same signature
        /// that SwigDirectorConnect uses, so the override check and the callback registration
        /// agree.
        /// </summary>
        public override void evaluateOverride(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId parentActionId)
        {
            {
              if(SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes12)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocRadialDimActionBody_evaluateOverrideSwigExplicitOdDbImpAssocRadialDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocRadialDimActionBody_evaluateOverride(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId));
              if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// A callback is created only when the runtime type overrides that method, so a plain
        /// OdDbImpAssocRadialDimActionBody registers only null delegates. The two compareWith
        /// overloads are told apart only by their parameter type arrays, 5 and 6.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateOdDbImpAssocRadialDimActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
            if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateOdDbImpAssocRadialDimActionBody_1(SwigDirectorMethoddwgInFields);
            if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateOdDbImpAssocRadialDimActionBody_2(SwigDirectorMethoddwgOutFields);
            if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateOdDbImpAssocRadialDimActionBody_3(SwigDirectorMethoddxfInFields);
            if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateOdDbImpAssocRadialDimActionBody_4(SwigDirectorMethoddxfOutFields);
            if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateOdDbImpAssocRadialDimActionBody_5(SwigDirectorMethodcompareWith__SWIG_0);
            if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateOdDbImpAssocRadialDimActionBody_6(SwigDirectorMethodcompareWith__SWIG_1);
            if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateOdDbImpAssocRadialDimActionBody_7(SwigDirectorMethodcomposeForLoad);
            if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateOdDbImpAssocRadialDimActionBody_8(SwigDirectorMethodauditAssociativeDataOverride);
            if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateOdDbImpAssocRadialDimActionBody_9(SwigDirectorMethodcollectPersSubentNamingDataOverride);
            if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateOdDbImpAssocRadialDimActionBody_10(SwigDirectorMethodclonePersSubentNamingDataOverride);
            if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateOdDbImpAssocRadialDimActionBody_11(SwigDirectorMethodgetArrayEntity);
            if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateOdDbImpAssocRadialDimActionBody_12(SwigDirectorMethodevaluateOverride);
            if (SwigDerivedClassHasMethod("resetEdgeRefs", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateOdDbImpAssocRadialDimActionBody_13(SwigDirectorMethodresetEdgeRefs);
            if (SwigDerivedClassHasMethod("setDataToActionParam", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateOdDbImpAssocRadialDimActionBody_14(SwigDirectorMethodsetDataToActionParam);
            // The argument order must match the native connect function's slot order, 0 through
            // 14; swapping two delegates would route native calls to the wrong managed method.
            DbConstraints_GlobalsPINVOKE.OdDbImpAssocRadialDimActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14);
        }

        /// <summary>
        /// GetMethod looks for an exact parameter match on the runtime type, public or not.
        /// DeclaringType is the most derived class that declares the method. For example, in class
        /// Foo : OdDbImpAssocRadialDimActionBody that overrides dwgInFields, DeclaringType is Foo
        /// and the result is true. Without that override, DeclaringType is this class or an
        /// ancestor, and IsSubclassOf returns false.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocRadialDimActionBody));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Native callback for slot 0: each pointer is wrapped as its managed type, the override
        /// runs, and its enum result returns to native code as an int.
        /// </summary>
        private int SwigDirectorMethoddependentObjectClonedOverride(global::System.IntPtr thisBody, global::System.IntPtr dependency, global::System.IntPtr original, global::System.IntPtr clone) {
            return (int)dependentObjectClonedOverride((QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false)), (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(dependency, false, false)), (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(original, false, false)), (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(clone, false, false)));
        }

        /// <summary>
        /// Slot 1: wraps the filer and passes the override's OdResult back as an int.
        /// </summary>
        private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
            return (int)dwgInFields((QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false)));
        }

        /// <summary>
        /// Slot 2. The void callbacks catch everything so that no managed exception unwinds through
        /// native frames. OdEdEmptyInput and OdEdOtherInput are caught before OdError, and OdError
        /// before System.Exception, so the most specific handler wins.
        /// </summary>
        private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
            try {
                dwgOutFields((QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false)));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
                // Any other exception is reduced to its ToString text before it is handed to the
                // native side.
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 3: DXF counterpart of the dwgInFields callback.
        /// </summary>
        private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
            return (int)dxfInFields((QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false)));
        }

        /// <summary>
        /// Slot 4: same exception translation as the dwgOutFields callback.
        /// </summary>
        private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
            try {
                dxfOutFields((QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false)));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 5: a zero pointer becomes a null body. filerVersion arrives as an int and is cast
        /// to DwgVersion. Native code receives the raw handle of the returned OdStringArray.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_0(global::System.IntPtr bodyIDToCompare, int filerVersion) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith((bodyIDToCompare == global::System.IntPtr.Zero) ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
        }

        /// <summary>
        /// Slot 6: the same as slot 5, without a version argument.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_1(global::System.IntPtr bodyIDToCompare) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith((bodyIDToCompare == global::System.IntPtr.Zero) ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false))).Handle;
        }

        /// <summary>
        /// Slot 7: format and version come in as ints and are cast to OdDb_SaveType and DwgVersion.
        /// A zero audit-info pointer reaches the override as null.
        /// </summary>
        private void SwigDirectorMethodcomposeForLoad(global::System.IntPtr pObj, int format, int version, global::System.IntPtr pAuditInfo) {
            try {
                composeForLoad((QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObj, false, false)), (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == global::System.IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 8: the override is called with the status as an out argument, which matches the
        /// by-ref type in swigMethodTypes8.
        /// </summary>
        private void SwigDirectorMethodauditAssociativeDataOverride(global::System.IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
            try {
                auditAssociativeDataOverride((QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false)), out parentActionHandling);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 9: both arrays are wrapped directly from their native pointers, with no zero check,
        /// unlike the cloner in slot 10.
        /// </summary>
        private void SwigDirectorMethodcollectPersSubentNamingDataOverride(global::System.IntPtr thisBody, global::System.IntPtr stepIds, global::System.IntPtr persSubentIds) {
            try {
                collectPersSubentNamingDataOverride((QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false)), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 10: a zero cloner pointer reaches the override as null.
        /// </summary>
        private void SwigDirectorMethodclonePersSubentNamingDataOverride(global::System.IntPtr thisBody, global::System.IntPtr apsmc) {
            try {
                clonePersSubentNamingDataOverride((QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false)), (apsmc == global::System.IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 11 returns a value, so every path must return or throw. The body runs inside an
        /// immediately invoked Func so that each catch can end in throw after handing the error to
        /// the native side. The rethrow is reached only if the throw_native call returns.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetArrayEntity(global::System.IntPtr parentActionId) {
            return new System.Func<global::System.IntPtr>(() => {
            try {
                // Native code receives the raw handle of the OdDbObjectId that the override
                // returns.
                return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(getArrayEntity(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true))).Handle;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e); throw;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e); throw;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e); throw;
            } catch (System.Exception e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw;
            }
            
            })();
        }

        /// <summary>
        /// Slot 12: wraps the parent action id and runs the override, with the same exception
        /// translation as the other void callbacks.
        /// </summary>
        private void SwigDirectorMethodevaluateOverride(global::System.IntPtr parentActionId) {
            try {
                evaluateOverride(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
                global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Slot 13. edgeRef is a packed block, not the edge reference itself; director_UnpackData
        /// splits it into the current edge-ref pointer and a pointer to an update function. The
        /// override gets the edge ref by ref and may replace it.
        /// </summary>
        private int SwigDirectorMethodresetEdgeRefs(global::System.IntPtr pEdgeParam, global::System.IntPtr geometry, global::System.IntPtr parentActionId, global::System.IntPtr edgeRef) {
            global::System.IntPtr edgeRef__cPtr;
            global::System.IntPtr return_meth__cPtr;
            QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(edgeRef, out edgeRef__cPtr, out return_meth__cPtr);
            QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef edgeRef__ = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef>(edgeRef__cPtr, false, true);
            try {
                return (int)resetEdgeRefs((QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocEdgeActionParam>(pEdgeParam, true, false)), (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(geometry, false, false)), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true), ref edgeRef__);
            } finally {
                global::System.IntPtr edgeRef__cPtrNew = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef.getCPtr(edgeRef__).Handle;
                // Only a replaced object is reported back: if the override assigns a new
                // OdDbEdgeRef, its handle differs and the update function receives the new
                // pointer. Changes made in place keep the same handle and trigger no update.
                if (edgeRef__cPtr != edgeRef__cPtrNew) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(return_meth__cPtr, edgeRef__cPtrNew);
                }
                QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(edgeRef);
            }
        }

        /// <summary>
        /// Slot 14: wraps the curve, the two ids and the two points, then returns the override's
        /// result to native code as an int.
        /// </summary>
        private int SwigDirectorMethodsetDataToActionParam(global::System.IntPtr geometry, global::System.IntPtr snapPointParamId, global::System.IntPtr ptPoint, global::System.IntPtr ptDimPoint, global::System.IntPtr parentActionId) {
            return (int)setDataToActionParam((QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(geometry, false, false)), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(snapPointParamId, true), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(ptPoint, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(ptDimPoint, true), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true));
        }

        /// <summary>
        /// Exact parameter lists that SwigDerivedClassHasMethod uses to find overrides. Each must
        /// match the override's signature, including ref and out, or the lookup finds a different
        /// method. They are static, so all instances share them.
        /// </summary>
        private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
        private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
        private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
        private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
        private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
        private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(OdDbImpAssocActionBody), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
        private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdDbImpAssocActionBody) };
        private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
        /// <summary>
        /// The status is an out parameter, so the lookup needs the by-ref type; a plain
        /// OdDbAssocStatus would not match the override.
        /// </summary>
        private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
        private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
        private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
        private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
        private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
        /// <summary>
        /// The edge reference is passed by ref, so the last type must be by-ref for the signature
        /// to match resetEdgeRefs.
        /// </summary>
        private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDbAssocEdgeActionParam), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef).MakeByRefType() };
        private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    }

}
