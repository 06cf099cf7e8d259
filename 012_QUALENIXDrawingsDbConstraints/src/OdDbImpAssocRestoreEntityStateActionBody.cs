/*
 * Exposes a native associative action body to .NET through SWIG and lets a C# subclass override
 * its virtual members. Each wrapper keeps a HandleRef to the native object and passes its base an
 * upcast pointer. The public constructor creates the native object and then runs
 * SwigDirectorConnect. That step uses reflection to find which virtual methods the runtime
 * subclass overrides and hands native code one delegate per override. Native calls then come back
 * through the SwigDirectorMethod members, which wrap raw pointers as managed objects, call the C#
 * override, and turn managed exceptions into native errors.
 */
namespace QUALENIX.Drawings.DbConstraints {
    using QUALENIX.Kernel.TD_RootIntegrated;
    using QUALENIX.Drawings.TD_DbCoreIntegrated;
    using QUALENIX.Drawings.TD_3DSolidHistory;
    using System.ComponentModel;
    using System;
    
    
    /// <remarks>The SWIG generated base implementation.</remarks>
    public class OdDbImpAssocRestoreEntityStateActionBody : OdDbImpAssocActionBody {
        /// <summary>
        /// Pointer to this class's own native object, kept apart from the upcast pointer handed to
        /// the base. Dispose sets it to a zero handle.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// One callback per overridable method, stored in fields so each delegate lives as long as
        /// this wrapper. Native code holds function pointers to them, and a collected delegate
        /// would leave a dangling callback. A field stays null when the subclass does not override
        /// that method.
        /// </summary>
        private OdDbImpAssocRestoreEntityStateActionBody.SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_0 swigDelegate0;
        private OdDbImpAssocRestoreEntityStateActionBody.SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_1 swigDelegate1;
        private OdDbImpAssocRestoreEntityStateActionBody.SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_2 swigDelegate2;
        private OdDbImpAssocRestoreEntityStateActionBody.SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_3 swigDelegate3;
        private OdDbImpAssocRestoreEntityStateActionBody.SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_4 swigDelegate4;
        private OdDbImpAssocRestoreEntityStateActionBody.SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_5 swigDelegate5;
        private OdDbImpAssocRestoreEntityStateActionBody.SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_6 swigDelegate6;
        private OdDbImpAssocRestoreEntityStateActionBody.SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_7 swigDelegate7;
        private OdDbImpAssocRestoreEntityStateActionBody.SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_8 swigDelegate8;
        private OdDbImpAssocRestoreEntityStateActionBody.SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_9 swigDelegate9;
        private OdDbImpAssocRestoreEntityStateActionBody.SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_10 swigDelegate10;
        private OdDbImpAssocRestoreEntityStateActionBody.SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_11 swigDelegate11;
        private OdDbImpAssocRestoreEntityStateActionBody.SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_12 swigDelegate12;
        private object locker = new object();
        
        /// <summary>
        /// Native-facing signatures of the callbacks. Every object argument arrives as a raw IntPtr
        /// and enums arrive as int, except the status in delegate 9, which is passed as
        /// OdDbAssocStatus.
        /// </summary>
        public delegate int SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_0(global::System.IntPtr thisBody, global::System.IntPtr dependency, global::System.IntPtr original, global::System.IntPtr clone);
        public delegate int SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_1(global::System.IntPtr pFiler);
        public delegate void SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_2(global::System.IntPtr pFiler);
        public delegate int SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_3(global::System.IntPtr pFiler);
        public delegate void SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_4(global::System.IntPtr pFiler);
        public delegate int SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_5(global::System.IntPtr thisBody, global::System.IntPtr idMap, global::System.IntPtr additionalObjectsToClone);
        public delegate global::System.IntPtr SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_6(global::System.IntPtr bodyIDToCompare, int filerVersion);
        public delegate global::System.IntPtr SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_7(global::System.IntPtr bodyIDToCompare);
        public delegate void SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_8(global::System.IntPtr pObj, int format, int version, global::System.IntPtr pAuditInfo);
        public delegate void SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_9(global::System.IntPtr thisBody, OdDbAssocStatus parentActionHandling);
        public delegate void SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_10(global::System.IntPtr thisBody, global::System.IntPtr stepIds, global::System.IntPtr persSubentIds);
        public delegate void SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_11(global::System.IntPtr thisBody, global::System.IntPtr apsmc);
        public delegate global::System.IntPtr SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_12(global::System.IntPtr parentActionId);
        
        /// <summary>
        /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
        /// object. The base gets the pointer converted to its own type, while this class keeps the
        /// unconverted one.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public OdDbImpAssocRestoreEntityStateActionBody(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocRestoreEntityStateActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Gives the native handle for marshalling. A null wrapper becomes a zero handle, so native
        /// code receives a null pointer rather than causing a managed exception.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbImpAssocRestoreEntityStateActionBody obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs under a lock on this instance so two threads cannot both delete the native object.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                // A zero handle means the object was already disposed, so a second call skips
                // straight to the base.
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // The ownership flag is cleared before the delete, so the delete runs at most
                    // once through this method. A wrapper built with cMemoryOwn false only drops
                    // its handle and leaves the native object alive.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocRestoreEntityStateActionBody(swigCPtr);
                    }
                    // The handle is zeroed whether or not this wrapper owned the object, so
                    // getCPtr on a disposed wrapper yields a null pointer.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Called inside the lock and after this class's cleanup, so the base sees the
                // ownership flag already cleared.
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Creates a new native object owned by this wrapper, then wires the director callbacks.
        /// Connecting after construction matters because the reflection checks need the final
        /// runtime type of the subclass.
        /// </summary>
        public OdDbImpAssocRestoreEntityStateActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocRestoreEntityStateActionBody(), true) {
            // Native errors raised during creation are recorded as pending, and they are rethrown
            // here before any callbacks get connected.
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            typeof(OdDbImpAssocRestoreEntityStateActionBody).Equals(this.GetType());
            // Must run before native code can call back, otherwise overrides in the subclass would
            // not be reached.
            SwigDirectorConnect();
            // Hands this wrapper to the root module's DelegateHolder, alongside the delegate
            // fields that hold the callbacks.
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
                MemoryManager mgr = MemoryManager.GetMemoryManager();
                MemoryTransaction tr = mgr.GetCurrentTransaction();
        }
        
        /// <summary>
        /// If a subclass overrides this method, its override reaches this body only through base
        /// calls. The explicit native entry then runs the C++ implementation directly rather than
        /// dispatching back through the director, which would recurse into the override. Without an
        /// override, the ordinary native virtual call is used.
        /// </summary>
        public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
            int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocRestoreEntityStateActionBody_dwgInFieldsSwigExplicitOdDbImpAssocRestoreEntityStateActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocRestoreEntityStateActionBody_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
            // Any native error recorded during the call is rethrown here as a managed exception
            // before the result is used.
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // The native status code is cast straight to OdResult with no range check.
            return (OdResult)ret;
        }
        
        /// <summary>
        /// Same explicit-or-virtual choice as dwgInFields, keyed on the dwgOutFields signature,
        /// with no result to return.
        /// </summary>
        public override void dwgOutFields(OdDbDwgFiler pFiler) {
            if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocRestoreEntityStateActionBody_dwgOutFieldsSwigExplicitOdDbImpAssocRestoreEntityStateActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocRestoreEntityStateActionBody_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Mirrors dwgInFields for DXF filers, using the same explicit-call rule and the same
        /// pending-exception check.
        /// </summary>
        public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
            int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocRestoreEntityStateActionBody_dxfInFieldsSwigExplicitOdDbImpAssocRestoreEntityStateActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocRestoreEntityStateActionBody_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (OdResult)ret;
        }
        
        /// <summary>
        /// Mirrors dwgOutFields for DXF filers.
        /// </summary>
        public override void dxfOutFields(OdDbDxfFiler pFiler) {
            if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocRestoreEntityStateActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocRestoreEntityStateActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocRestoreEntityStateActionBody_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Checks each overridable method against its exact parameter types and creates a delegate
        /// only for those the subclass overrides. All thirteen fields, null or not, go to native
        /// code in one call.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
            if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_1(SwigDirectorMethoddwgInFields);
            if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_2(SwigDirectorMethoddwgOutFields);
            if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_3(SwigDirectorMethoddxfInFields);
            if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_4(SwigDirectorMethoddxfOutFields);
            if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_5(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
            // compareWith has two overloads, so swigMethodTypes6 and swigMethodTypes7 keep them
            // apart. A subclass may override one, both or neither.
            if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_6(SwigDirectorMethodcompareWith__SWIG_0);
            if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_7(SwigDirectorMethodcompareWith__SWIG_1);
            if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_8(SwigDirectorMethodcomposeForLoad);
            if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_9(SwigDirectorMethodauditAssociativeDataOverride);
            if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_10(SwigDirectorMethodcollectPersSubentNamingDataOverride);
            if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_11(SwigDirectorMethodclonePersSubentNamingDataOverride);
            if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDbImpAssocRestoreEntityStateActionBody_12(SwigDirectorMethodgetArrayEntity);
            // The argument order must match delegate numbers 0 to 12, because native code tells
            // the callbacks apart by position.
            DbConstraints_GlobalsPINVOKE.OdDbImpAssocRestoreEntityStateActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12);
        }
        
        /// <summary>
        /// Looks up the instance method with this exact name and parameter list, public or not. It
        /// returns true only when that method is declared in a class derived from this one. For a
        /// plain OdDbImpAssocRestoreEntityStateActionBody the declaring type is this class itself,
        /// and IsSubclassOf returns false for the same type. For a subclass that overrides
        /// dwgInFields, the declaring type is the subclass, so the result is true.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
            global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            // A subclass that adds an unrelated overload with different parameter types does not
            // match, because GetMethod filters by the exact types.
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocRestoreEntityStateActionBody));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Wraps each native pointer without taking ownership and calls the virtual method, so the
        /// subclass override runs. The result goes back to native code as an int. This path has no
        /// try block.
        /// </summary>
        private int SwigDirectorMethoddependentObjectClonedOverride(global::System.IntPtr thisBody, global::System.IntPtr dependency, global::System.IntPtr original, global::System.IntPtr clone) {
          return (int)this.dependentObjectClonedOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false), Helpers.GetRXObject<OdDbAssocDependency>(dependency, false), Helpers.GetRXObject<OdDbObject>(original, false), Helpers.GetRXObject<OdDbObject>(clone, false));
        }

        /// <summary>
        /// The filer is wrapped without ownership. The returned OdResult goes back to native code
        /// as its integer value.
        /// </summary>
        private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
          return (int)this.dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false));
        }

        /// <summary>
        /// Void callbacks catch every exception and re-raise it on the native side, so no managed
        /// exception unwinds through native frames. The order matters: the two OdEd input types and
        /// OdError keep their error form, and anything else is passed on as its ToString text.
        /// </summary>
        private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
          try {
            this.dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false));
          } catch (OdEdEmptyInput e) {
            DbConstraints_Globals.throw_native_OdError(e);
          } catch (OdEdOtherInput e) {
            DbConstraints_Globals.throw_native_OdError(e);
          } catch (OdError e) {
            DbConstraints_Globals.throw_native_OdError(e);
          } catch (System.Exception e) {
            // This catch-all runs last, so only exceptions that are not OdError types reach it.
            DbConstraints_Globals.throw_native_exception_string(e.ToString());
          }
        }

        /// <summary>
        /// Same as the DWG read callback, but for a DXF filer.
        /// </summary>
        private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
          return (int)this.dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
        }

        /// <summary>
        /// Same exception forwarding as the DWG write callback.
        /// </summary>
        private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
          try {
            this.dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
          } catch (OdEdEmptyInput e) {
            DbConstraints_Globals.throw_native_OdError(e);
          } catch (OdEdOtherInput e) {
            DbConstraints_Globals.throw_native_OdError(e);
          } catch (OdError e) {
            DbConstraints_Globals.throw_native_OdError(e);
          } catch (System.Exception e) {
            DbConstraints_Globals.throw_native_exception_string(e.ToString());
          }
        }

        /// <summary>
        /// The id map comes in as packed data holding the object pointer plus a second pointer used
        /// for write-back. The override receives the map by ref and may replace it.
        /// </summary>
        private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(global::System.IntPtr thisBody, global::System.IntPtr idMap, global::System.IntPtr additionalObjectsToClone) {
          global::System.IntPtr inoutObj;
          global::System.IntPtr otherObj;
          // Splits the packed argument into the current map pointer and the companion pointer used
          // to report a replacement.
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out inoutObj, out otherObj);
          OdDbIdMapping inout_idMap = Helpers.GetRXObject<OdDbIdMapping>(inoutObj, false, true);
          try {
            // The extra-objects array wraps the native array without ownership, so the override
            // works on the native array rather than a copy.
            return (int)this.addMoreObjectsToDeepCloneOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false), ref inout_idMap, new OdDbObjectIdArray(additionalObjectsToClone, false));
          } finally {
            // Runs even when the override throws. If the override assigned a different mapping
            // object, its handle no longer equals inoutObj, and the new pointer is passed back
            // through the update function. If it left the reference alone, the handles match and
            // no update is made.
            var inout_aPtr_idMap = OdDbIdMapping.getCPtr(inout_idMap).Handle;
            if (inoutObj != inout_aPtr_idMap) {
              QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(otherObj, inout_aPtr_idMap);
            };
            // Releases the packed argument on every path, after any update has used otherObj.
            QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
          }
        }

        /// <summary>
        /// A null native pointer becomes a null argument instead of a wrapper around address zero.
        /// The filer version int is cast to DwgVersion. The native side receives the handle of the
        /// returned string array.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_0(global::System.IntPtr bodyIDToCompare, int filerVersion) {
          return OdStringArray.getCPtr(this.compareWith((bodyIDToCompare == System.IntPtr.Zero) ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false), (DwgVersion)filerVersion)).Handle;
        }

        /// <summary>
        /// Overload without a version. It follows the same null mapping and returns the result's
        /// handle in the same way.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_1(global::System.IntPtr bodyIDToCompare) {
          return OdStringArray.getCPtr(this.compareWith((bodyIDToCompare == System.IntPtr.Zero) ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false))).Handle;
        }

        /// <summary>
        /// The save format and version arrive as ints and are cast to their enums. A missing audit
        /// info pointer is passed to the override as null.
        /// </summary>
        private void SwigDirectorMethodcomposeForLoad(global::System.IntPtr pObj, int format, int version, global::System.IntPtr pAuditInfo) {
          try {
            this.composeForLoad(Helpers.GetRXObject<OdDbObject>(pObj, false), (OdDb_SaveType)format, (DwgVersion)version, (pAuditInfo == System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
          } catch (OdEdEmptyInput e) {
            DbConstraints_Globals.throw_native_OdError(e);
          } catch (OdEdOtherInput e) {
            DbConstraints_Globals.throw_native_OdError(e);
          } catch (OdError e) {
            DbConstraints_Globals.throw_native_OdError(e);
          } catch (System.Exception e) {
            DbConstraints_Globals.throw_native_exception_string(e.ToString());
          }
        }

        /// <summary>
        /// Calls the override with the status as an out argument, and forwards exceptions like the
        /// other void callbacks.
        /// </summary>
        private void SwigDirectorMethodauditAssociativeDataOverride(global::System.IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
          try {
            this.auditAssociativeDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false), out parentActionHandling);
          } catch (OdEdEmptyInput e) {
            DbConstraints_Globals.throw_native_OdError(e);
          } catch (OdEdOtherInput e) {
            DbConstraints_Globals.throw_native_OdError(e);
          } catch (OdError e) {
            DbConstraints_Globals.throw_native_OdError(e);
          } catch (System.Exception e) {
            DbConstraints_Globals.throw_native_exception_string(e.ToString());
          }
        }

        /// <summary>
        /// Both id arrays are wrapped without ownership, so the override works directly on the
        /// arrays native code supplied.
        /// </summary>
        private void SwigDirectorMethodcollectPersSubentNamingDataOverride(global::System.IntPtr thisBody, global::System.IntPtr stepIds, global::System.IntPtr persSubentIds) {
          try {
            this.collectPersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false), new OdDbPersStepIdArray(stepIds, false), new OdDbPersSubentIdArray(persSubentIds, false));
          } catch (OdEdEmptyInput e) {
            DbConstraints_Globals.throw_native_OdError(e);
          } catch (OdEdOtherInput e) {
            DbConstraints_Globals.throw_native_OdError(e);
          } catch (OdError e) {
            DbConstraints_Globals.throw_native_OdError(e);
          } catch (System.Exception e) {
            DbConstraints_Globals.throw_native_exception_string(e.ToString());
          }
        }

        /// <summary>
        /// A null cloner pointer becomes a null argument, and a non-null one is wrapped without
        /// ownership.
        /// </summary>
        private void SwigDirectorMethodclonePersSubentNamingDataOverride(global::System.IntPtr thisBody, global::System.IntPtr apsmc) {
          try {
            this.clonePersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false), (apsmc == System.IntPtr.Zero) ? null : new OdDbAssocPersSubentManagerCloner(apsmc, false));
          } catch (OdEdEmptyInput e) {
            DbConstraints_Globals.throw_native_OdError(e);
          } catch (OdEdOtherInput e) {
            DbConstraints_Globals.throw_native_OdError(e);
          } catch (OdError e) {
            DbConstraints_Globals.throw_native_OdError(e);
          } catch (System.Exception e) {
            DbConstraints_Globals.throw_native_exception_string(e.ToString());
          }
        }

        /// <summary>
        /// The only callback here that both returns a value and catches exceptions. After handing
        /// the error to native code, each catch rethrows it in managed code, since the method has
        /// no return value to give on that path.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetArrayEntity(global::System.IntPtr parentActionId) {
          try {
            // The incoming id is wrapped with the ownership flag set to true, unlike the other
            // parameters in this class. The result goes back to native code as its handle.
            var result = this.getArrayEntity(new OdDbObjectId(parentActionId, true));
            return OdDbObjectId.getCPtr(result).Handle;
          } catch (OdEdEmptyInput e) {
            DbConstraints_Globals.throw_native_OdError(e);
            throw e;
          } catch (OdEdOtherInput e) {
            DbConstraints_Globals.throw_native_OdError(e);
            throw e;
          } catch (OdError e) {
            DbConstraints_Globals.throw_native_OdError(e);
            throw e;
          } catch (System.Exception e) {
            DbConstraints_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
        }

        /// <summary>
        /// Exact parameter lists used by SwigDerivedClassHasMethod. Entry N matches delegate N and
        /// the method named in SwigDirectorConnect. Changing an override's signature without
        /// updating its entry here makes the lookup miss it.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[]{typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(OdDbObject), typeof(OdDbObject)};
        private static Type[] swigMethodTypes1 = new Type[]{typeof(OdDbDwgFiler)};
        private static Type[] swigMethodTypes2 = new Type[]{typeof(OdDbDwgFiler)};
        private static Type[] swigMethodTypes3 = new Type[]{typeof(OdDbDxfFiler)};
        private static Type[] swigMethodTypes4 = new Type[]{typeof(OdDbDxfFiler)};
        /// <summary>
        /// MakeByRefType is needed because the idMap parameter is declared ref. A plain type would
        /// not match the overriding method.
        /// </summary>
        private static Type[] swigMethodTypes5 = new Type[]{typeof(OdDbAssocActionBody), typeof(OdDbIdMapping).MakeByRefType(), typeof(OdDbObjectIdArray)};
        /// <summary>
        /// The trailing DwgVersion is the only thing that separates this compareWith overload from
        /// the one in swigMethodTypes7.
        /// </summary>
        private static Type[] swigMethodTypes6 = new Type[]{typeof(OdDbImpAssocActionBody), typeof(DwgVersion)};
        private static Type[] swigMethodTypes7 = new Type[]{typeof(OdDbImpAssocActionBody)};
        private static Type[] swigMethodTypes8 = new Type[]{typeof(OdDbObject), typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo)};
        /// <summary>
        /// The status parameter is by reference, matching the out argument used in the audit
        /// callback.
        /// </summary>
        private static Type[] swigMethodTypes9 = new Type[]{typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType()};
        private static Type[] swigMethodTypes10 = new Type[]{typeof(OdDbAssocActionBody), typeof(OdDbPersStepIdArray), typeof(OdDbPersSubentIdArray)};
        private static Type[] swigMethodTypes11 = new Type[]{typeof(OdDbAssocActionBody), typeof(OdDbAssocPersSubentManagerCloner)};
        /// <summary>
        /// Single parameter list used to find getArrayEntity overrides.
        /// </summary>
        private static Type[] swigMethodTypes12 = new Type[]{typeof(OdDbObjectId)};
    }

}
