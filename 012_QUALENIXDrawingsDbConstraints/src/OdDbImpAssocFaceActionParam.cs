/*
 * Wraps a native face action parameter object in a managed class that extends the body action
 * parameter wrapper, keeping a HandleRef to the native pointer for this exact type. Managed calls
 * to the four DWG/DXF filer methods are forwarded to native code, and the entry point is chosen by
 * whether a managed subclass overrides the method. The parameterless constructor creates and owns
 * a native object, then connects callbacks: for each virtual method that a subclass overrides, a
 * delegate is stored and handed to native code so native calls reach the managed override. The
 * callback methods turn raw pointers into managed wrappers and turn results back into ints or
 * pointers, and some of them convert managed exceptions into native errors. Dispose deletes the
 * native object at most once, and only when this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {
    using System;
    using System.Runtime.InteropServices;
    
    public class OdDbImpAssocFaceActionParam : QUALENIX.Drawings.DbConstraints.OdDbImpAssocAsmBodyActionParam {
        /// <summary>
        /// Pointer to the native object as this class's own type; the base class receives a
        /// separately upcast pointer, so the two may hold different addresses for the same object.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Callback delegates live in fields so they stay reachable as long as this wrapper does.
        /// Native code keeps only function pointers to them, and a collected delegate would leave
        /// those pointers dangling. Slots whose method is not overridden stay null.
        /// </summary>
        private SwigDelegateOdDbImpAssocFaceActionParam_0 swigDelegate0;
        private SwigDelegateOdDbImpAssocFaceActionParam_1 swigDelegate1;
        private SwigDelegateOdDbImpAssocFaceActionParam_2 swigDelegate2;
        private SwigDelegateOdDbImpAssocFaceActionParam_3 swigDelegate3;
        private SwigDelegateOdDbImpAssocFaceActionParam_4 swigDelegate4;
        private SwigDelegateOdDbImpAssocFaceActionParam_5 swigDelegate5;
        private SwigDelegateOdDbImpAssocFaceActionParam_6 swigDelegate6;
        private SwigDelegateOdDbImpAssocFaceActionParam_7 swigDelegate7;
        private SwigDelegateOdDbImpAssocFaceActionParam_8 swigDelegate8;
        private SwigDelegateOdDbImpAssocFaceActionParam_9 swigDelegate9;
        private SwigDelegateOdDbImpAssocFaceActionParam_10 swigDelegate10;
        private SwigDelegateOdDbImpAssocFaceActionParam_11 swigDelegate11;
        private SwigDelegateOdDbImpAssocFaceActionParam_12 swigDelegate12;
        private SwigDelegateOdDbImpAssocFaceActionParam_13 swigDelegate13;
        private SwigDelegateOdDbImpAssocFaceActionParam_14 swigDelegate14;
        private SwigDelegateOdDbImpAssocFaceActionParam_15 swigDelegate15;
        private SwigDelegateOdDbImpAssocFaceActionParam_16 swigDelegate16;
        private object locker = new object();
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbImpAssocFaceActionParam(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocFaceActionParam_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbImpAssocFaceActionParam obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Locking on this serializes concurrent Dispose calls. Ownership is cleared before the
        /// native delete, so a repeated call cannot delete the object twice. The handle is zeroed
        /// whether or not the object was owned, which makes a second call skip this block, although
        /// base.Dispose still runs on every call so the base class can release its own pointer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
            if((swigCPtr.Handle != IntPtr.Zero)) {
                if(swigCMemOwn) {
                    swigCMemOwn = false;
                    DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocFaceActionParam(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Creates a new native object and passes true, so this wrapper owns it. The
        /// pending-exception check runs straight after the native call so that a native failure
        /// surfaces as a managed exception before callbacks are connected. The object is then
        /// passed to DelegateHolder, and the current transaction is requested from the memory
        /// manager.
        /// </summary>
        public OdDbImpAssocFaceActionParam() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocFaceActionParam(), true) {
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }
        
        public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
            // If the runtime type overrides dwgInFields, the explicit entry point runs this
            // class's native implementation directly. Using the virtual entry point from a base
            // call inside an override would dispatch back into the managed override. For a plain
            // instance of this class the check is false and the ordinary entry point is used. The
            // native int result is cast to OdResult.
            int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1)) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocFaceActionParam_dwgInFieldsSwigExplicitOdDbImpAssocFaceActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocFaceActionParam_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
        }
        
        public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
            // Same dispatch rule as dwgInFields; nothing is returned, but a pending native
            // exception is still rethrown as a managed exception.
            if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocFaceActionParam_dwgOutFieldsSwigExplicitOdDbImpAssocFaceActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocFaceActionParam_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
            // Same dispatch rule as dwgInFields, with a DXF filer in place of a DWG filer.
            int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3)) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocFaceActionParam_dxfInFieldsSwigExplicitOdDbImpAssocFaceActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocFaceActionParam_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
        }
        
        public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
            // Same dispatch rule as dwgOutFields, with a DXF filer.
            if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocFaceActionParam_dxfOutFieldsSwigExplicitOdDbImpAssocFaceActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocFaceActionParam_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Checks each virtual method against its exact parameter list and creates a delegate only
        /// where a subclass overrides it. The single native connect call then receives all
        /// seventeen slots in fixed order, with null in the slots that are not overridden. The two
        /// compareWith overloads and the six setObject overloads are told apart only by their type
        /// arrays.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("getDependencies", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateOdDbImpAssocFaceActionParam_0(SwigDirectorMethodgetDependencies);
            if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateOdDbImpAssocFaceActionParam_1(SwigDirectorMethoddwgInFields);
            if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateOdDbImpAssocFaceActionParam_2(SwigDirectorMethoddwgOutFields);
            if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateOdDbImpAssocFaceActionParam_3(SwigDirectorMethoddxfInFields);
            if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateOdDbImpAssocFaceActionParam_4(SwigDirectorMethoddxfOutFields);
            if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateOdDbImpAssocFaceActionParam_5(SwigDirectorMethodcompareWith__SWIG_0);
            if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateOdDbImpAssocFaceActionParam_6(SwigDirectorMethodcompareWith__SWIG_1);
            if (SwigDerivedClassHasMethod("dependentOnObjectId", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateOdDbImpAssocFaceActionParam_7(SwigDirectorMethoddependentOnObjectId);
            if (SwigDerivedClassHasMethod("getObject", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateOdDbImpAssocFaceActionParam_8(SwigDirectorMethodgetObject__SWIG_0);
            if (SwigDerivedClassHasMethod("createDependency", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateOdDbImpAssocFaceActionParam_9(SwigDirectorMethodcreateDependency);
            if (SwigDerivedClassHasMethod("getObject", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateOdDbImpAssocFaceActionParam_10(SwigDirectorMethodgetObject__SWIG_1);
            if (SwigDerivedClassHasMethod("setObject", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateOdDbImpAssocFaceActionParam_11(SwigDirectorMethodsetObject__SWIG_0);
            if (SwigDerivedClassHasMethod("setObject", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateOdDbImpAssocFaceActionParam_12(SwigDirectorMethodsetObject__SWIG_1);
            if (SwigDerivedClassHasMethod("setObject", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateOdDbImpAssocFaceActionParam_13(SwigDirectorMethodsetObject__SWIG_2);
            if (SwigDerivedClassHasMethod("setObject", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateOdDbImpAssocFaceActionParam_14(SwigDirectorMethodsetObject__SWIG_3);
            if (SwigDerivedClassHasMethod("setObject", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateOdDbImpAssocFaceActionParam_15(SwigDirectorMethodsetObject__SWIG_4);
            if (SwigDerivedClassHasMethod("setObject", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateOdDbImpAssocFaceActionParam_16(SwigDirectorMethodsetObject__SWIG_5);
            DbConstraints_GlobalsPINVOKE.OdDbImpAssocFaceActionParam_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
        }
        
        /// <summary>
        /// Looks up the instance method, public or not, whose parameters match methodTypes exactly,
        /// and reports whether its declaring type derives from this class. For example, if MyParam
        /// derives from this class and declares dwgInFields, DeclaringType is MyParam and the
        /// result is true. If the method is declared only here, IsSubclassOf on this class itself
        /// gives false.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
                                return GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdDbImpAssocFaceActionParam));

        }
        
        /// <summary>
        /// The native dependency array is wrapped with ownership false, so it remains owned by the
        /// native caller while the override fills it. The OdResult is returned as an int.
        /// </summary>
        private int SwigDirectorMethodgetDependencies(bool readDependenciesWanted, bool writeDependenciesWanted, System.IntPtr dependencyIds) {
            int c_result = (int)getDependencies(readDependenciesWanted, writeDependenciesWanted, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(dependencyIds, false));
            return c_result;
        }
        
        /// <summary>
        /// The filer is resolved through GetRXObject with both flags false, and the object id is
        /// wrapped with ownership true. This int-returning callback has no exception handler,
        /// unlike the void callbacks below.
        /// </summary>
        private int SwigDirectorMethoddwgInFields(System.IntPtr pFiler, System.IntPtr objectId) {
            int c_result = (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
            return c_result;
        }
        
        /// <summary>
        /// A managed exception cannot propagate across the native boundary, so each one is
        /// converted here. The three OdError-family types are passed to throw_native_OdError. Any
        /// other exception is reduced to its ToString text and passed to
        /// throw_native_exception_string. The more specific catch clauses must stay before OdError,
        /// because C# rejects a catch that follows one for its base type.
        /// </summary>
        private void SwigDirectorMethoddwgOutFields(System.IntPtr pFiler, System.IntPtr objectId) {
            try {
              dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DbConstraints_Globals.throw_native_OdError(e);
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DbConstraints_Globals.throw_native_OdError(e);
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DbConstraints_Globals.throw_native_OdError(e);
            } catch(System.Exception e) {
              DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }
        
        /// <summary>
        /// Same conversion as the dwgInFields callback, with a DXF filer resolved through
        /// GetRXObject.
        /// </summary>
        private int SwigDirectorMethoddxfInFields(System.IntPtr pFiler, System.IntPtr objectId) {
            int c_result = (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
            return c_result;
        }
        
        /// <summary>
        /// Same exception conversion as the dwgOutFields callback, applied to dxfOutFields.
        /// </summary>
        private void SwigDirectorMethoddxfOutFields(System.IntPtr pFiler, System.IntPtr objectId) {
            try {
              dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              DbConstraints_Globals.throw_native_OdError(e);
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              DbConstraints_Globals.throw_native_OdError(e);
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              DbConstraints_Globals.throw_native_OdError(e);
            } catch(System.Exception e) {
              DbConstraints_Globals.throw_native_exception_string(e.ToString());
            }
        }
        
        /// <summary>
        /// A zero pointer becomes a null argument; any other pointer is wrapped without ownership
        /// as the base OdDbImpAssocActionParam type. The int version is cast to DwgVersion. The raw
        /// handle of the returned string array is what native code receives.
        /// </summary>
        private System.IntPtr SwigDirectorMethodcompareWith__SWIG_0(System.IntPtr bodyIDToCompare, int filerVersion) {
            System.IntPtr c_result = QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith((bodyIDToCompare == System.IntPtr.Zero) ? null : new QUALENIX.Drawings.DbConstraints.OdDbImpAssocActionParam(bodyIDToCompare, false), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
            return c_result;
        }
        
        /// <summary>
        /// Same as the two-argument compareWith callback, without the version parameter.
        /// </summary>
        private System.IntPtr SwigDirectorMethodcompareWith__SWIG_1(System.IntPtr bodyIDToCompare) {
            System.IntPtr c_result = QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith((bodyIDToCompare == System.IntPtr.Zero) ? null : new QUALENIX.Drawings.DbConstraints.OdDbImpAssocActionParam(bodyIDToCompare, false))).Handle;
            return c_result;
        }
        
        /// <summary>
        /// The body runs as an immediately invoked Func so that it can return a pointer. Each catch
        /// converts the exception to a native error and then throws e. The rethrow is needed
        /// because a lambda returning IntPtr must not reach its end without a return after a call
        /// the compiler sees as returning normally.
        /// </summary>
        private System.IntPtr SwigDirectorMethoddependentOnObjectId() {
							return new System.Func<IntPtr>(() => { 
                                                                try {
                                                                        System.IntPtr c_result = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(dependentOnObjectId()).Handle;
                                                                        return c_result;
                                                                } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                                                                  DbConstraints_Globals.throw_native_OdError(e);
                                                                  throw e;
                                                                } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                                                                  DbConstraints_Globals.throw_native_OdError(e);
                                                                  throw e;
                                                                } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                                                                  DbConstraints_Globals.throw_native_OdError(e);
                                                                  throw e;
                                                                } catch(System.Exception e) {
                                                                  DbConstraints_Globals.throw_native_exception_string(e.ToString());
                                                                  throw e;
                                                                }
							}).Invoke();
        }
        
        /// <summary>
        /// Same structure as the dependentOnObjectId callback: the returned object id's raw handle
        /// goes to native code, and exceptions are converted and then rethrown.
        /// </summary>
        private System.IntPtr SwigDirectorMethodgetObject__SWIG_0() {
							return new System.Func<IntPtr>(() => { 
                                                                try {
                                                                        System.IntPtr c_result = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(getObject()).Handle;
                                                                        return c_result;
                                                                } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                                                                  DbConstraints_Globals.throw_native_OdError(e);
                                                                  throw e;
                                                                } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                                                                  DbConstraints_Globals.throw_native_OdError(e);
                                                                  throw e;
                                                                } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                                                                  DbConstraints_Globals.throw_native_OdError(e);
                                                                  throw e;
                                                                } catch(System.Exception e) {
                                                                  DbConstraints_Globals.throw_native_exception_string(e.ToString());
                                                                  throw e;
                                                                }
							}).Invoke();
        }
        
        /// <summary>
        /// The action id is wrapped with ownership false here, whereas the setObject callbacks pass
        /// true, and the subentity id is wrapped with ownership true. The compound id is resolved
        /// through GetRXObject, and dependencyOrder is passed through unchanged.
        /// </summary>
        private int SwigDirectorMethodcreateDependency(System.IntPtr actionId, System.IntPtr compoundObjectId, System.IntPtr subentId, bool isReadDependency, bool isWriteDependency, int dependencyOrder) {
            int c_result = (int)createDependency(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(compoundObjectId, false, false), new QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId(subentId, true), isReadDependency, isWriteDependency, dependencyOrder);
            return c_result;
        }
        
        /// <summary>
        /// Resolves the compound id through GetRXObject and passes it to the one-argument getObject
        /// overload; the OdResult comes back as an int.
        /// </summary>
        private int SwigDirectorMethodgetObject__SWIG_1(System.IntPtr object_) {
            int c_result = (int)getObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false));
            return c_result;
        }
        
        /// <summary>
        /// Each of the six setObject callbacks forwards to the overload with its parameter count,
        /// wrapping the action id with ownership true. Callbacks 0 and 3 have the same shape, as do
        /// 1 and 4, and 2 and 5; their type arrays match, so the override check gives the same
        /// answer for each pair.
        /// </summary>
        private int SwigDirectorMethodsetObject__SWIG_0(System.IntPtr actionId, System.IntPtr object_, bool isReadDependency, bool isWriteDependency) {
            int c_result = (int)setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false), isReadDependency, isWriteDependency);
            return c_result;
        }
        
        private int SwigDirectorMethodsetObject__SWIG_1(System.IntPtr actionId, System.IntPtr object_, bool isReadDependency) {
            int c_result = (int)setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false), isReadDependency);
            return c_result;
        }
        
        private int SwigDirectorMethodsetObject__SWIG_2(System.IntPtr actionId, System.IntPtr object_) {
            int c_result = (int)setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false));
            return c_result;
        }
        
        private int SwigDirectorMethodsetObject__SWIG_3(System.IntPtr actionId, System.IntPtr object_, bool isReadDependency, bool isWriteDependency) {
            int c_result = (int)setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false), isReadDependency, isWriteDependency);
            return c_result;
        }
        
        private int SwigDirectorMethodsetObject__SWIG_4(System.IntPtr actionId, System.IntPtr object_, bool isReadDependency) {
            int c_result = (int)setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false), isReadDependency);
            return c_result;
        }
        
        private int SwigDirectorMethodsetObject__SWIG_5(System.IntPtr actionId, System.IntPtr object_) {
            int c_result = (int)setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false));
            return c_result;
        }
        
        /// <summary>
        /// Each signature mirrors a native callback slot. Pointers cross as IntPtr, and bools and
        /// ints cross by value. The suffix number matches the swigDelegate field and the
        /// swigMethodTypes array with the same index.
        /// </summary>
        public delegate int SwigDelegateOdDbImpAssocFaceActionParam_0(bool readDependenciesWanted, bool writeDependenciesWanted, System.IntPtr dependencyIds);
        public delegate int SwigDelegateOdDbImpAssocFaceActionParam_1(System.IntPtr pFiler, System.IntPtr objectId);
        public delegate void SwigDelegateOdDbImpAssocFaceActionParam_2(System.IntPtr pFiler, System.IntPtr objectId);
        public delegate int SwigDelegateOdDbImpAssocFaceActionParam_3(System.IntPtr pFiler, System.IntPtr objectId);
        public delegate void SwigDelegateOdDbImpAssocFaceActionParam_4(System.IntPtr pFiler, System.IntPtr objectId);
        public delegate System.IntPtr SwigDelegateOdDbImpAssocFaceActionParam_5(System.IntPtr bodyIDToCompare, int filerVersion);
        public delegate System.IntPtr SwigDelegateOdDbImpAssocFaceActionParam_6(System.IntPtr bodyIDToCompare);
        public delegate System.IntPtr SwigDelegateOdDbImpAssocFaceActionParam_7();
        public delegate System.IntPtr SwigDelegateOdDbImpAssocFaceActionParam_8();
        public delegate int SwigDelegateOdDbImpAssocFaceActionParam_9(System.IntPtr actionId, System.IntPtr compoundObjectId, System.IntPtr subentId, bool isReadDependency, bool isWriteDependency, int dependencyOrder);
        public delegate int SwigDelegateOdDbImpAssocFaceActionParam_10(System.IntPtr object_);
        public delegate int SwigDelegateOdDbImpAssocFaceActionParam_11(System.IntPtr actionId, System.IntPtr object_, bool isReadDependency, bool isWriteDependency);
        public delegate int SwigDelegateOdDbImpAssocFaceActionParam_12(System.IntPtr actionId, System.IntPtr object_, bool isReadDependency);
        public delegate int SwigDelegateOdDbImpAssocFaceActionParam_13(System.IntPtr actionId, System.IntPtr object_);
        public delegate int SwigDelegateOdDbImpAssocFaceActionParam_14(System.IntPtr actionId, System.IntPtr object_, bool isReadDependency, bool isWriteDependency);
        public delegate int SwigDelegateOdDbImpAssocFaceActionParam_15(System.IntPtr actionId, System.IntPtr object_, bool isReadDependency);
        public delegate int SwigDelegateOdDbImpAssocFaceActionParam_16(System.IntPtr actionId, System.IntPtr object_);
        /// <summary>
        /// Static parameter lists used to find overrides by exact signature; array n pairs with
        /// delegate n and with the nth slot of the connect call.
        /// </summary>
        private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{typeof(bool), typeof(bool), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray)};
        private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
        private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
        private static global::System.Type[] swigMethodTypes3 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
        private static global::System.Type[] swigMethodTypes4 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
        /// <summary>
        /// These compareWith lookups use the base OdDbImpAssocActionParam type, so an override is
        /// detected only if it declares that parameter type.
        /// </summary>
        private static global::System.Type[] swigMethodTypes5 = new global::System.Type[]{typeof(OdDbImpAssocActionParam), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)};
        private static global::System.Type[] swigMethodTypes6 = new global::System.Type[]{typeof(OdDbImpAssocActionParam)};
        /// <summary>
        /// Empty arrays match the parameterless dependentOnObjectId and getObject overloads.
        /// </summary>
        private static global::System.Type[] swigMethodTypes7 = new global::System.Type[]{};
        private static global::System.Type[] swigMethodTypes8 = new global::System.Type[]{};
        private static global::System.Type[] swigMethodTypes9 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId), typeof(bool), typeof(bool), typeof(int)};
        private static global::System.Type[] swigMethodTypes10 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId)};
        /// <summary>
        /// Identical to swigMethodTypes14, so both setObject slots are connected or left null
        /// together; the same holds for 12 and 15, and for 13 and 16.
        /// </summary>
        private static global::System.Type[] swigMethodTypes11 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool), typeof(bool)};
        private static global::System.Type[] swigMethodTypes12 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool)};
        private static global::System.Type[] swigMethodTypes13 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId)};
        private static global::System.Type[] swigMethodTypes14 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool), typeof(bool)};
        private static global::System.Type[] swigMethodTypes15 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool)};
        private static global::System.Type[] swigMethodTypes16 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId)};
    }
}
