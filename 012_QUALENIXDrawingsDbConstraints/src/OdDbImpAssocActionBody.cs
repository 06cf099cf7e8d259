/*
 * Wraps a native associative action body object so that .NET code can both call it and subclass
 * it. Outgoing calls go through DbConstraints_GlobalsPINVOKE using the handle in swigCPtr, and
 * each call is followed by a check that rethrows any exception the native side recorded. The
 * default constructor also connects callback delegates, one for each overridable virtual method
 * that the runtime type actually overrides, so native code can call the managed override. The
 * private SwigDirectorMethod callbacks turn the raw pointers they receive into wrapper objects and
 * forward them to those virtual methods. Disposal deletes the native object only when this wrapper
 * owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Holds one native pointer and an ownership flag. Instances built from a pointer with
    /// cMemoryOwn false only borrow the native object and never delete it.
    /// </summary>
    public class OdDbImpAssocActionBody : global::System.IDisposable {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbImpAssocActionBody(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbImpAssocActionBody obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization. It
        /// passes false, but Dispose(bool) takes the same path for either value.
        /// </summary>
        ~OdDbImpAssocActionBody() {
            Dispose(false);
        }

        /// <summary>
        /// Releases the native object now and takes this instance off the finalizer queue, so the
        /// finalizer cannot run the release path a second time.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Repeated calls are harmless: after the first run the handle is zero, so later calls,
        /// including a finalizer run, do nothing. The lock on this serializes concurrent Dispose
        /// calls. The native delete runs only when this wrapper owns the object; a borrowed wrapper
        /// just drops its pointer.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Ownership is cleared before the native delete, so this wrapper can never
                        // issue a second delete for the same object.
                        swigCMemOwn = false;
                        DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocActionBody(swigCPtr);
                    }
                    // Runs for owned and borrowed wrappers alike. Zeroing the handle makes every
                    // later Dispose call return without doing anything.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }


    
        /// <summary>
        /// Decides, method by method, whether native code gets a managed callback. A delegate is
        /// created only when the runtime type overrides that method. The other delegate fields stay
        /// null and are passed to director_connect as null. Storing the delegates in fields keeps
        /// them referenced by this object.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateOdDbImpAssocActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
            if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateOdDbImpAssocActionBody_1(SwigDirectorMethoddwgInFields);
            if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateOdDbImpAssocActionBody_2(SwigDirectorMethoddwgOutFields);
            if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateOdDbImpAssocActionBody_3(SwigDirectorMethoddxfInFields);
            if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateOdDbImpAssocActionBody_4(SwigDirectorMethoddxfOutFields);
            if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateOdDbImpAssocActionBody_5(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
            // compareWith has two overloads, which differ only in type arrays 6 and 7. Each
            // overload therefore gets its own test, delegate and callback.
            if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateOdDbImpAssocActionBody_6(SwigDirectorMethodcompareWith__SWIG_0);
            if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateOdDbImpAssocActionBody_7(SwigDirectorMethodcompareWith__SWIG_1);
            if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateOdDbImpAssocActionBody_8(SwigDirectorMethodcomposeForLoad);
            if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateOdDbImpAssocActionBody_9(SwigDirectorMethodauditAssociativeDataOverride);
            if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateOdDbImpAssocActionBody_10(SwigDirectorMethodcollectPersSubentNamingDataOverride);
            if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateOdDbImpAssocActionBody_11(SwigDirectorMethodclonePersSubentNamingDataOverride);
            if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateOdDbImpAssocActionBody_12(SwigDirectorMethodgetArrayEntity);
            // All thirteen delegates are passed by position, in the same numbering as the fields,
            // type arrays and callbacks. Changing the order here would hand native code a callback
            // for a different method.
            DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12);
        }

        /// <summary>
        /// Looks up the instance method on the runtime type with exactly the given parameter types,
        /// public or not; getArrayEntity is protected. The result is true only when the declaration
        /// found is in a subclass. For a plain OdDbImpAssocActionBody, or a subclass that does not
        /// override the method, DeclaringType is OdDbImpAssocActionBody itself, and IsSubclassOf
        /// returns false when a type is compared with itself. This reflection lookup also runs on
        /// every call to the public virtual methods below.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
            global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocActionBody));
            return hasDerivedMethod;
        }

        // Callback for OdDbImpAssocActionBody.dependentObjectClonedOverride
        private int SwigDirectorMethoddependentObjectClonedOverride(global::System.IntPtr thisBody, global::System.IntPtr dependency, global::System.IntPtr original, global::System.IntPtr clone) {
            // Native code passes raw pointers. Each one is wrapped with GetRXObject before the
            // override runs, and the OdResult the override returns goes back to native code as its
            // integer value.
            return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody>(thisBody, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(dependency, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(original, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(clone, false, false));
        }

        // Callback for OdDbImpAssocActionBody.dwgInFields
        private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
            // Wraps the DWG filer pointer and returns the override's OdResult to native code as an
            // int.
            return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
        }

        // Callback for OdDbImpAssocActionBody.dwgOutFields
        private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
            // A void callback has no return value to carry an error. Every exception from the
            // override is therefore caught here and passed to a DbConstraints_Globals throw_native
            // method, instead of being left to unwind through the native frames that called this
            // method.
            try {
                dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
            } 
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                // The two OdEd input exceptions and OdError are each forwarded together with the
                // exception object, through the same throw_native_OdError call.
                DbConstraints_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                DbConstraints_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                DbConstraints_Globals.throw_native_OdError(ex);
            }
            catch (System.Exception ex) {
                // Any other exception loses its type at this point: only its ToString text, which
                // holds the type name, message and stack trace, is forwarded.
                DbConstraints_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        // Callback for OdDbImpAssocActionBody.dxfInFields
        private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
            // Wraps the DXF filer pointer and returns the override's OdResult to native code as an
            // int.
            return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
        }

        // Callback for OdDbImpAssocActionBody.dxfOutFields
        private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
            // Same exception forwarding as the DWG write callback: each caught exception is passed
            // to DbConstraints_Globals rather than escaping into native code.
            try {
                dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
            } 
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                DbConstraints_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                DbConstraints_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                DbConstraints_Globals.throw_native_OdError(ex);
            }
            catch (System.Exception ex) {
                DbConstraints_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        // Callback for OdDbImpAssocActionBody.addMoreObjectsToDeepCloneOverride
        private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(global::System.IntPtr thisBody, global::System.IntPtr idMap, global::System.IntPtr additionalObjectsToClone) {
            global::System.IntPtr ptrIfRxObject;
            global::System.IntPtr data;
            // idMap arrives as a packed native argument. director_UnpackData splits it into the
            // object pointer to wrap and an opaque data handle. That handle is used later to
            // report a replaced map and is then freed.
            Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out ptrIfRxObject, out data);
            // The wrapper is kept in a local so the override can replace it through ref. The
            // finally block compares its pointer with the unpacked one afterwards.
            QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping @idMap_local = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(ptrIfRxObject, false, true);
            try
            {
                // The array of extra ids is wrapped with false as its ownership argument. The
                // override therefore works on the caller's native array itself, not on a separate
                // managed copy.
                return (int)addMoreObjectsToDeepCloneOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody>(thisBody, false, false), ref @idMap_local, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
            }
            finally {
                // Runs whether the override returns or throws. If the override assigned a
                // different map or null, its native pointer differs from the unpacked one, and the
                // update function receives the new pointer. For example, setting idMap = null
                // gives IntPtr.Zero through getCPtr, and that zero is reported as the new value.
                global::System.IntPtr newPtrIfRxObject = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(@idMap_local).Handle;
                if (ptrIfRxObject != newPtrIfRxObject)
                    Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(data, newPtrIfRxObject);
                // The packed data is freed in every case, after the update step that still needs
                // it.
                QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
            }
        }

        // Callback for OdDbImpAssocActionBody.compareWith
        private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_0(global::System.IntPtr bodyIDToCompare, int filerVersion) {
            // A zero pointer becomes a null argument; any other pointer is wrapped with false as
            // its ownership argument, so this wrapper never deletes the other body. The DwgVersion
            // arrives as an int and is cast back. Native code receives the handle of the
            // OdStringArray the override returns.
            return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith((bodyIDToCompare == global::System.IntPtr.Zero) ? null : new DbConstraints.OdDbImpAssocActionBody(bodyIDToCompare, false), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
        }

        // Callback for OdDbImpAssocActionBody.compareWith
        private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_1(global::System.IntPtr bodyIDToCompare) {
            // Same as the two-argument callback, but without the version argument.
            return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith((bodyIDToCompare == global::System.IntPtr.Zero) ? null : new DbConstraints.OdDbImpAssocActionBody(bodyIDToCompare, false))).Handle;
        }

        // Callback for OdDbImpAssocActionBody.composeForLoad
        private void SwigDirectorMethodcomposeForLoad(global::System.IntPtr pObj, int format, int version, global::System.IntPtr pAuditInfo) {
            // format and version arrive as ints and are cast to OdDb_SaveType and DwgVersion. A
            // zero audit-info pointer reaches the override as null; any other pointer is wrapped
            // with false as its ownership argument.
            try {
                composeForLoad(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObj, false, false), (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == global::System.IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
            } 
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                DbConstraints_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                DbConstraints_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                DbConstraints_Globals.throw_native_OdError(ex);
            }
            catch (System.Exception ex) {
                DbConstraints_Globals.throw_native_exception_string(ex.ToString());
            }
        }
        
        // Callback for OdDbImpAssocActionBody.auditAssociativeDataOverride
        private void SwigDirectorMethodauditAssociativeDataOverride(global::System.IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
            try {
                // parentActionHandling arrives by value and is passed to the override as out. The
                // value the override writes is stored in this callback's own parameter.
                auditAssociativeDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody>(thisBody, false, false), out parentActionHandling);
            } 
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                DbConstraints_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                DbConstraints_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                DbConstraints_Globals.throw_native_OdError(ex);
            }
            catch (System.Exception ex) {
                DbConstraints_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        // Callback for OdDbImpAssocActionBody.collectPersSubentNamingDataOverride
        private void SwigDirectorMethodcollectPersSubentNamingDataOverride(global::System.IntPtr thisBody, global::System.IntPtr stepIds, global::System.IntPtr persSubentIds) {
            try {
                // Both id arrays are wrapped with false as their ownership argument, so the
                // override reads and writes the caller's native arrays directly.
                collectPersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody>(thisBody, false, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
            } 
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                DbConstraints_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                DbConstraints_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                DbConstraints_Globals.throw_native_OdError(ex);
            }
            catch (System.Exception ex) {
                DbConstraints_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        // Callback for OdDbImpAssocActionBody.clonePersSubentNamingDataOverride
        private void SwigDirectorMethodclonePersSubentNamingDataOverride(global::System.IntPtr thisBody, global::System.IntPtr apsmc) {
            try {
                // A zero cloner pointer reaches the override as null; any other pointer is wrapped
                // with false as its ownership argument.
                clonePersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody>(thisBody, false, false), (apsmc == global::System.IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
            } 
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                DbConstraints_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                DbConstraints_Globals.throw_native_OdError(ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                DbConstraints_Globals.throw_native_OdError(ex);
            }
            catch (System.Exception ex) {
                DbConstraints_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        // Callback for OdDbImpAssocActionBody.getArrayEntity
        private global::System.IntPtr SwigDirectorMethodgetArrayEntity(global::System.IntPtr parentActionId) {
            // The body runs in a Func that is invoked at once, so the try/catch can sit inside an
            // expression that must produce an IntPtr. The parent id is wrapped with true as its
            // second argument, where the other callbacks pass false. Native code receives the
            // handle of the id the override returns.
            return new System.Func<IntPtr>(() => {
            try {
                    global::System.Runtime.InteropServices.HandleRef swigRefResult__ = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(getArrayEntity(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true)));
                    return swigRefResult__.Handle;
                } 
                catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                    DbConstraints_Globals.throw_native_OdError(ex);
                    // Each catch throws again after forwarding, because a lambda that returns a
                    // value must return or throw on every path.
                    throw ex;
                }
                catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                    DbConstraints_Globals.throw_native_OdError(ex);
                    throw ex;
                }
                catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                    DbConstraints_Globals.throw_native_OdError(ex);
                    throw ex;
                }
                catch (System.Exception ex) {
                    DbConstraints_Globals.throw_native_exception_string(ex.ToString());
                    throw ex;
                }
            })();
        }

        /// <summary>
        /// Creates a new native object that this wrapper owns, then connects the callbacks. The
        /// pending-exception check comes first, so a failed native construction throws before any
        /// callback is connected. SwigDirectorConnect fills the delegate fields before
        /// DelegateHolder receives this instance.
        /// </summary>
        public OdDbImpAssocActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocActionBody(), true) {
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// When the runtime type overrides this method, the explicit native entry point is used.
        /// This is the path an override takes when it calls base.dependentObjectClonedOverride, so
        /// the call reaches the native implementation instead of dispatching back to the managed
        /// override. Otherwise the ordinary native entry point is called.
        /// </summary>
        public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult dependentObjectClonedOverride(OdDbAssocActionBody thisBody, OdDbAssocDependency dependency, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject original, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject clone) {
            QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_dependentObjectClonedOverrideSwigExplicitOdDbImpAssocActionBody(swigCPtr, OdDbAssocActionBody.getCPtr(thisBody), OdDbAssocDependency.getCPtr(dependency), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(original), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(clone)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_dependentObjectClonedOverride(swigCPtr, OdDbAssocActionBody.getCPtr(thisBody), OdDbAssocDependency.getCPtr(dependency), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(original), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(clone)));
            // Native errors raised during the call are held as a pending exception and thrown
            // here, after the result has been captured but before it is returned.
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Uses the same override test and choice between explicit and ordinary entry points, with
        /// type array 1. The native integer result is cast back to OdResult.
        /// </summary>
        public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
            QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_dwgInFieldsSwigExplicitOdDbImpAssocActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Void variant of the same dispatch, with type array 2. Errors surface only through the
        /// pending-exception check that follows.
        /// </summary>
        public virtual void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
            if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_dwgOutFieldsSwigExplicitOdDbImpAssocActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// DXF counterpart of dwgInFields, using type array 3 for the override test.
        /// </summary>
        public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
            QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_dxfInFieldsSwigExplicitOdDbImpAssocActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// DXF counterpart of dwgOutFields, using type array 4 for the override test.
        /// </summary>
        public virtual void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
            if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The map goes to native code as a pointer passed by reference, so the native call can
        /// replace it. The finally block rebuilds idMap from whatever pointer comes back, even when
        /// a pending exception is thrown.
        /// </summary>
        public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult addMoreObjectsToDeepCloneOverride(OdDbAssocActionBody thisBody, ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray additionalObjectsToClone) {
            {
                // A null map becomes IntPtr.Zero. The starting pointer is saved so a replacement
                // can be detected afterwards.
                global::System.IntPtr ptrIfRxObject = (idMap == null) ? global::System.IntPtr.Zero : QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap).Handle;
                System.IntPtr old_ptrIfRxObject = ptrIfRxObject;
                try
                {
                    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_addMoreObjectsToDeepCloneOverrideSwigExplicitOdDbImpAssocActionBody(swigCPtr, OdDbAssocActionBody.getCPtr(thisBody), ref ptrIfRxObject, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(additionalObjectsToClone).Handle) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_addMoreObjectsToDeepCloneOverride(swigCPtr, OdDbAssocActionBody.getCPtr(thisBody), ref ptrIfRxObject, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(additionalObjectsToClone).Handle));
                    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }
                finally
                {
                    // A zero pointer sets idMap to null. If the pointer changed, including from
                    // nonzero to zero, the second check then rewraps it with GetRXObject. For
                    // example, if the pointer goes from A to B, idMap ends up wrapping B; if it is
                    // unchanged, the caller keeps its original wrapper.
                    if (ptrIfRxObject==global::System.IntPtr.Zero)
                        idMap = null;
                    if (ptrIfRxObject != old_ptrIfRxObject)
                        idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(ptrIfRxObject,true, true);
                }
            }
        }

        /// <summary>
        /// Static, so it needs no instance. Forwards the action-body class and the three ids to
        /// native code as handles and returns the native OdResult. A null argument reaches native
        /// code as a zero handle through getCPtr.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdResult createActionAndActionBodyAndPostToDatabase(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pActionBodyClass, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId createdActionId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId createdActionBodyId) {
            QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_createActionAndActionBodyAndPostToDatabase(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pActionBodyClass), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(createdActionId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(createdActionBodyId));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Builds an OdStringArray on the returned native pointer, with false as its ownership
        /// argument. The choice between explicit and ordinary entry points uses type array 6, and
        /// the DwgVersion is sent as an int.
        /// </summary>
        public virtual QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(OdDbImpAssocActionBody bodyIDToCompare, QUALENIX.Kernel.TD_RootIntegrated.DwgVersion filerVersion) {
            QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdStringArray(SwigDerivedClassHasMethod("compareWith", swigMethodTypes6) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_compareWithSwigExplicitOdDbImpAssocActionBody__SWIG_0(swigCPtr, OdDbImpAssocActionBody.getCPtr(bodyIDToCompare), (int)filerVersion) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_compareWith__SWIG_0(swigCPtr, OdDbImpAssocActionBody.getCPtr(bodyIDToCompare), (int)filerVersion), false);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Overload without a version. Its override test uses type array 7, so an override of only
        /// the other overload does not count here.
        /// </summary>
        public virtual QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(OdDbImpAssocActionBody bodyIDToCompare) {
            QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdStringArray(SwigDerivedClassHasMethod("compareWith", swigMethodTypes7) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_compareWithSwigExplicitOdDbImpAssocActionBody__SWIG_1(swigCPtr, OdDbImpAssocActionBody.getCPtr(bodyIDToCompare)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_compareWith__SWIG_1(swigCPtr, OdDbImpAssocActionBody.getCPtr(bodyIDToCompare)), false);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The two enums are sent as ints. A null pObj or pAuditInfo becomes a zero handle through
        /// getCPtr.
        /// </summary>
        public virtual void composeForLoad(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject pObj, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType format, QUALENIX.Kernel.TD_RootIntegrated.DwgVersion version, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo pAuditInfo) {
            if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_composeForLoadSwigExplicitOdDbImpAssocActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(pObj), (int)format, (int)version, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo.getCPtr(pAuditInfo)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_composeForLoad(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(pObj), (int)format, (int)version, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo.getCPtr(pAuditInfo));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// parentActionHandling is written by the native call through out. Type array 9 marks that
        /// parameter as by-reference, which the override test needs to match this signature.
        /// </summary>
        public virtual void auditAssociativeDataOverride(OdDbAssocActionBody thisBody, out OdDbAssocStatus parentActionHandling) {
            if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes9)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_auditAssociativeDataOverrideSwigExplicitOdDbImpAssocActionBody(swigCPtr, OdDbAssocActionBody.getCPtr(thisBody), out parentActionHandling); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_auditAssociativeDataOverride(swigCPtr, OdDbAssocActionBody.getCPtr(thisBody), out parentActionHandling);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Both arrays are passed by handle, so the native call works on the caller's arrays
        /// directly. Type array 10 is used for the override test.
        /// </summary>
        public virtual void collectPersSubentNamingDataOverride(OdDbAssocActionBody thisBody, QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray stepIds, QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray persSubentIds) {
            if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes10)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_collectPersSubentNamingDataOverrideSwigExplicitOdDbImpAssocActionBody(swigCPtr, OdDbAssocActionBody.getCPtr(thisBody), QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray.getCPtr(stepIds), QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray.getCPtr(persSubentIds)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_collectPersSubentNamingDataOverride(swigCPtr, OdDbAssocActionBody.getCPtr(thisBody), QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray.getCPtr(stepIds), QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray.getCPtr(persSubentIds));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// A null cloner becomes a zero handle through getCPtr. Type array 11 is used for the
        /// override test.
        /// </summary>
        public virtual void clonePersSubentNamingDataOverride(OdDbAssocActionBody thisBody, QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner apsmc) {
            if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes11)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_clonePersSubentNamingDataOverrideSwigExplicitOdDbImpAssocActionBody(swigCPtr, OdDbAssocActionBody.getCPtr(thisBody), QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner.getCPtr(apsmc)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_clonePersSubentNamingDataOverride(swigCPtr, OdDbAssocActionBody.getCPtr(thisBody), QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner.getCPtr(apsmc));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each read builds a new wrapper around the native array pointer, with false as its
        /// ownership argument, so disposing that wrapper does not delete the array.
        /// </summary>
        public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray m_arrParams {
            set {
                // Passes the given array's raw handle; a null value reaches native code as a zero
                // pointer through getCPtr.
                DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_m_arrParams_set(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(value).Handle);
                if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_m_arrParams_get(swigCPtr), false);
                if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        public OdArray_OdSharedPtr_OdDbImpValueParam_OdObjectsAllocator m_arrValueParams {
            set {
                DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_m_arrValueParams_set(swigCPtr, OdArray_OdSharedPtr_OdDbImpValueParam_OdObjectsAllocator.getCPtr(value));
                if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                global::System.IntPtr cPtr = DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_m_arrValueParams_get(swigCPtr);
                // Unlike m_arrParams, a zero native pointer gives null here instead of a wrapper
                // around zero.
                OdArray_OdSharedPtr_OdDbImpValueParam_OdObjectsAllocator ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdArray_OdSharedPtr_OdDbImpValueParam_OdObjectsAllocator(cPtr, false);
                if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Protected, which is why the reflection lookup also searches NonPublic members when it
        /// looks for overrides. The returned id is wrapped with true as its second argument.
        /// </summary>
        protected virtual QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId getArrayEntity(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId parentActionId) {
            QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes12) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_getArrayEntitySwigExplicitOdDbImpAssocActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocActionBody_getArrayEntity(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId)), true);
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Native object pointer. It becomes zero after Dispose, and only Dispose checks it for
        /// zero.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True only while this wrapper is responsible for deleting the native object. It is
        /// protected, so subclasses can read it.
        /// </summary>
        protected bool swigCMemOwn;

        private object locker = new object();


        /// <summary>
        /// Each delegate signature matches the callback in the same slot. Every argument is a raw
        /// pointer or an int, except the OdDbAssocStatus in slot 9.
        /// </summary>
        public delegate int SwigDelegateOdDbImpAssocActionBody_0(global::System.IntPtr thisBody, global::System.IntPtr dependency, global::System.IntPtr original, global::System.IntPtr clone);
        public delegate int SwigDelegateOdDbImpAssocActionBody_1(global::System.IntPtr pFiler);
        public delegate void SwigDelegateOdDbImpAssocActionBody_2(global::System.IntPtr pFiler);
        public delegate int SwigDelegateOdDbImpAssocActionBody_3(global::System.IntPtr pFiler);
        public delegate void SwigDelegateOdDbImpAssocActionBody_4(global::System.IntPtr pFiler);
        public delegate int SwigDelegateOdDbImpAssocActionBody_5(global::System.IntPtr thisBody, global::System.IntPtr idMap, global::System.IntPtr additionalObjectsToClone);
        public delegate global::System.IntPtr SwigDelegateOdDbImpAssocActionBody_6(global::System.IntPtr bodyIDToCompare, int filerVersion);
        public delegate global::System.IntPtr SwigDelegateOdDbImpAssocActionBody_7(global::System.IntPtr bodyIDToCompare);
        public delegate void SwigDelegateOdDbImpAssocActionBody_8(global::System.IntPtr pObj, int format, int version, global::System.IntPtr pAuditInfo);
        public delegate void SwigDelegateOdDbImpAssocActionBody_9(global::System.IntPtr thisBody, OdDbAssocStatus parentActionHandling);
        public delegate void SwigDelegateOdDbImpAssocActionBody_10(global::System.IntPtr thisBody, global::System.IntPtr stepIds, global::System.IntPtr persSubentIds);
        public delegate void SwigDelegateOdDbImpAssocActionBody_11(global::System.IntPtr thisBody, global::System.IntPtr apsmc);
        public delegate global::System.IntPtr SwigDelegateOdDbImpAssocActionBody_12(global::System.IntPtr parentActionId);

        /// <summary>
        /// Holds the connected delegates, so they stay reachable as long as this object does. A
        /// delegate passed to native code must stay reachable while native code may still call it,
        /// or the garbage collector could reclaim it.
        /// </summary>
        private SwigDelegateOdDbImpAssocActionBody_0 swigDelegate0;
        private SwigDelegateOdDbImpAssocActionBody_1 swigDelegate1;
        private SwigDelegateOdDbImpAssocActionBody_2 swigDelegate2;
        private SwigDelegateOdDbImpAssocActionBody_3 swigDelegate3;
        private SwigDelegateOdDbImpAssocActionBody_4 swigDelegate4;
        private SwigDelegateOdDbImpAssocActionBody_5 swigDelegate5;
        private SwigDelegateOdDbImpAssocActionBody_6 swigDelegate6;
        private SwigDelegateOdDbImpAssocActionBody_7 swigDelegate7;
        private SwigDelegateOdDbImpAssocActionBody_8 swigDelegate8;
        private SwigDelegateOdDbImpAssocActionBody_9 swigDelegate9;
        private SwigDelegateOdDbImpAssocActionBody_10 swigDelegate10;
        private SwigDelegateOdDbImpAssocActionBody_11 swigDelegate11;
        private SwigDelegateOdDbImpAssocActionBody_12 swigDelegate12;

        /// <summary>
        /// Exact parameter lists for SwigDerivedClassHasMethod, numbered like the delegates. Each
        /// list must match its virtual method's signature exactly, or GetMethod finds no method.
        /// </summary>
        private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
        private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
        private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
        private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
        private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
        /// <summary>
        /// MakeByRefType stands for the ref OdDbIdMapping parameter. Without it the lookup would
        /// not match the by-reference signature.
        /// </summary>
        private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
        /// <summary>
        /// Arrays 6 and 7 differ only in the DwgVersion entry, which is how the two compareWith
        /// overloads are told apart.
        /// </summary>
        private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdDbImpAssocActionBody), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
        private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(OdDbImpAssocActionBody) };
        private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
        /// <summary>
        /// The out parameter also needs MakeByRefType, because reflection treats out parameters as
        /// by-reference.
        /// </summary>
        private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
        private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
        private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
        private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    }
}
