/*
 * Wraps a native diametric-dimension action body in a managed class, so managed code can call its
 * native methods and a managed subclass can override some of them for native callers. Each
 * instance keeps a HandleRef to its native object, and Dispose deletes that object only when the
 * instance owns it. The public constructor creates and owns a new native object, then
 * SwigDirectorConnect uses reflection to find which virtual methods the runtime type overrides and
 * registers a callback delegate for each one. Native code then reaches those overrides through the
 * private SwigDirectorMethod callbacks, which wrap raw pointers as managed objects and turn
 * managed exceptions into native errors. In the other direction, the public overrides choose the
 * explicit native entry point when a subclass overrides the method, and after every native call
 * they rethrow any pending native exception as a managed one.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

    /// <summary>
    /// Holds its own pointer in swigCPtr, while the base class gets the upcast pointer, so each
    /// level of the hierarchy addresses the native object through its own view of it.
    /// </summary>
    public class OdDbImpAssocDiametricDimActionBody : OdDbImpAssocAnnotationActionBody {
        /// <summary>
        /// Pointer to the native object as this class sees it. It is zero after Dispose, and
        /// getCPtr returns it for native calls.
        /// </summary>
        private HandleRef swigCPtr;
    
        /// <summary>
        /// Wraps an existing native object. cMemoryOwn decides whether Dispose deletes that object,
        /// and passing false wraps a pointer that native code still owns. The base receives the
        /// pointer after the Upcast conversion, while this class stores the unconverted cPtr.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDbImpAssocDiametricDimActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocDiametricDimActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
    
        /// <summary>
        /// Converts a wrapper to the handle that native calls expect.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbImpAssocDiametricDimActionBody obj) {
            // A null wrapper becomes a zero handle, so a native callee receives a null pointer
            // instead of a managed NullReferenceException being thrown here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs under a lock on this instance, so concurrent Dispose calls cannot both delete the
        /// native object.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                // A zero handle means this level was already disposed, so the delete is skipped
                // and only the base disposal runs again.
                if(swigCPtr.Handle != IntPtr.Zero) {
                  // swigCMemOwn is inherited. It is cleared before the delete, so a repeated
                  // Dispose never deletes the same native object twice, and a non-owning wrapper
                  // never deletes at all.
                  if (swigCMemOwn) {
                    swigCMemOwn = false;
                    DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocDiametricDimActionBody(swigCPtr);
                  }
                  // Zeroing the handle makes later getCPtr calls pass a null pointer instead of a
                  // pointer to freed memory.
                  swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // The base always gets its Dispose call, even when this level had nothing to
                // release, so the base can release its own upcast handle.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates a new native object that this wrapper owns, so disposing the wrapper deletes it.
        /// </summary>
        public OdDbImpAssocDiametricDimActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocDiametricDimActionBody(), true) {
            // Checked before the callbacks are connected, so a failed native construction throws
            // before any delegate is registered.
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Must run after the chained constructor has set swigCPtr, because director_connect
            // receives that handle. It registers callbacks only for methods the runtime subclass
            // overrides.
            SwigDirectorConnect();
          // Hands the instance to the delegate holder once its callback delegates exist.
          Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// When a subclass overrides dwgInFields, calls the explicit native variant, which does not
        /// dispatch back through the registered callback. A base call from the override therefore
        /// reaches the native implementation instead of re-entering the override. The native int
        /// result is cast to OdResult.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
            int retVal = SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocDiametricDimActionBody_dwgInFieldsSwigExplicitOdDbImpAssocDiametricDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocDiametricDimActionBody_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
            // A native exception is recorded as pending rather than thrown across the boundary. It
            // is rethrown here after the call, so the cast result is never returned on failure.
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)retVal;
        }

        /// <summary>
        /// Same dispatch rule as dwgInFields: the explicit entry when a subclass overrides, the
        /// ordinary entry otherwise. There is no return value, so only the pending-exception check
        /// follows.
        /// </summary>
        public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
          if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocDiametricDimActionBody_dwgOutFieldsSwigExplicitOdDbImpAssocDiametricDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocDiametricDimActionBody_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)); 
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same dispatch as dwgInFields, for the DXF filer. The int result is cast to OdResult
        /// after the pending-exception check.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
            int retVal = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocDiametricDimActionBody_dxfInFieldsSwigExplicitOdDbImpAssocDiametricDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocDiametricDimActionBody_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)retVal;
        }

        /// <summary>
        /// Same dispatch as dwgOutFields, for the DXF filer.
        /// </summary>
        public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
          if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocDiametricDimActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocDiametricDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocDiametricDimActionBody_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); 
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same dispatch rule. The check uses swigMethodTypes12, the single OdDbObjectId parameter
        /// list also used when the callbacks are connected.
        /// </summary>
        public override void evaluateOverride(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId parentActionId) {
          if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes12)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocDiametricDimActionBody_evaluateOverrideSwigExplicitOdDbImpAssocDiametricDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocDiametricDimActionBody_evaluateOverride(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId)); 
            if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

      /// <summary>
      /// Callback signatures as the native side calls them, with raw pointers and ints in place of
      /// wrappers and enums. The number in each name matches the swigMethodTypes array and the
      /// argument position in director_connect.
      /// </summary>
      public delegate int SwigDelegateOdDbImpAssocDiametricDimActionBody_0(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone);
      public delegate int SwigDelegateOdDbImpAssocDiametricDimActionBody_1(IntPtr pFiler);
      public delegate void SwigDelegateOdDbImpAssocDiametricDimActionBody_2(IntPtr pFiler);
      public delegate int SwigDelegateOdDbImpAssocDiametricDimActionBody_3(IntPtr pFiler);
      public delegate void SwigDelegateOdDbImpAssocDiametricDimActionBody_4(IntPtr pFiler);
      public delegate IntPtr SwigDelegateOdDbImpAssocDiametricDimActionBody_5(IntPtr bodyIDToCompare, int filerVersion);
      public delegate IntPtr SwigDelegateOdDbImpAssocDiametricDimActionBody_6(IntPtr bodyIDToCompare);
      public delegate void SwigDelegateOdDbImpAssocDiametricDimActionBody_7(IntPtr pObj, int format, int version, IntPtr pAuditInfo);
      public delegate void SwigDelegateOdDbImpAssocDiametricDimActionBody_8(IntPtr thisBody, OdDbAssocStatus parentActionHandling);
      public delegate void SwigDelegateOdDbImpAssocDiametricDimActionBody_9(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds);
      public delegate void SwigDelegateOdDbImpAssocDiametricDimActionBody_10(IntPtr thisBody, IntPtr apsmc);
      public delegate IntPtr SwigDelegateOdDbImpAssocDiametricDimActionBody_11(IntPtr parentActionId);
      public delegate void SwigDelegateOdDbImpAssocDiametricDimActionBody_12(IntPtr parentActionId);
      public delegate int SwigDelegateOdDbImpAssocDiametricDimActionBody_13(IntPtr pEdgeParam, IntPtr geometry, IntPtr parentActionId, IntPtr edgeRef);
      public delegate int SwigDelegateOdDbImpAssocDiametricDimActionBody_14(IntPtr geometry, IntPtr snapPointParamId, IntPtr ptPoint, IntPtr ptDimPoint, IntPtr parentActionId);
      /// <summary>
      /// One delegate per overridable method. A field stays null when the runtime type does not
      /// override that method, and that null is what director_connect receives. Keeping the
      /// delegates in fields keeps them reachable for as long as this instance is.
      /// </summary>
      private SwigDelegateOdDbImpAssocDiametricDimActionBody_0 swigDelegate0;
      private SwigDelegateOdDbImpAssocDiametricDimActionBody_1 swigDelegate1;
      private SwigDelegateOdDbImpAssocDiametricDimActionBody_2 swigDelegate2;
      private SwigDelegateOdDbImpAssocDiametricDimActionBody_3 swigDelegate3;
      private SwigDelegateOdDbImpAssocDiametricDimActionBody_4 swigDelegate4;
      private SwigDelegateOdDbImpAssocDiametricDimActionBody_5 swigDelegate5;
      private SwigDelegateOdDbImpAssocDiametricDimActionBody_6 swigDelegate6;
      private SwigDelegateOdDbImpAssocDiametricDimActionBody_7 swigDelegate7;
      private SwigDelegateOdDbImpAssocDiametricDimActionBody_8 swigDelegate8;
      private SwigDelegateOdDbImpAssocDiametricDimActionBody_9 swigDelegate9;
      private SwigDelegateOdDbImpAssocDiametricDimActionBody_10 swigDelegate10;
      private SwigDelegateOdDbImpAssocDiametricDimActionBody_11 swigDelegate11;
      private SwigDelegateOdDbImpAssocDiametricDimActionBody_12 swigDelegate12;
      private SwigDelegateOdDbImpAssocDiametricDimActionBody_13 swigDelegate13;
      private SwigDelegateOdDbImpAssocDiametricDimActionBody_14 swigDelegate14;
      private object locker = new object();
      
      /// <summary>
      /// Builds a delegate only where SwigDerivedClassHasMethod reports a subclass override, then
      /// passes all fifteen to native code in a fixed order. The argument order must stay aligned
      /// with the delegate numbering. The two compareWith overloads share a name, so they are told
      /// apart only by swigMethodTypes5 and swigMethodTypes6.
      /// </summary>
      private void SwigDirectorConnect() {
        if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
          swigDelegate0 = new SwigDelegateOdDbImpAssocDiametricDimActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
        if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
          swigDelegate1 = new SwigDelegateOdDbImpAssocDiametricDimActionBody_1(SwigDirectorMethoddwgInFields);
        if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
          swigDelegate2 = new SwigDelegateOdDbImpAssocDiametricDimActionBody_2(SwigDirectorMethoddwgOutFields);
        if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
          swigDelegate3 = new SwigDelegateOdDbImpAssocDiametricDimActionBody_3(SwigDirectorMethoddxfInFields);
        if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
          swigDelegate4 = new SwigDelegateOdDbImpAssocDiametricDimActionBody_4(SwigDirectorMethoddxfOutFields);
        if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes5))
          swigDelegate5 = new SwigDelegateOdDbImpAssocDiametricDimActionBody_5(SwigDirectorMethodcompareWith__SWIG_0);
        if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
          swigDelegate6 = new SwigDelegateOdDbImpAssocDiametricDimActionBody_6(SwigDirectorMethodcompareWith__SWIG_1);
        if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes7))
          swigDelegate7 = new SwigDelegateOdDbImpAssocDiametricDimActionBody_7(SwigDirectorMethodcomposeForLoad);
        if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes8))
          swigDelegate8 = new SwigDelegateOdDbImpAssocDiametricDimActionBody_8(SwigDirectorMethodauditAssociativeDataOverride);
        if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes9))
          swigDelegate9 = new SwigDelegateOdDbImpAssocDiametricDimActionBody_9(SwigDirectorMethodcollectPersSubentNamingDataOverride);
        if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes10))
          swigDelegate10 = new SwigDelegateOdDbImpAssocDiametricDimActionBody_10(SwigDirectorMethodclonePersSubentNamingDataOverride);
        if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes11))
          swigDelegate11 = new SwigDelegateOdDbImpAssocDiametricDimActionBody_11(SwigDirectorMethodgetArrayEntity);
        if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes12))
          swigDelegate12 = new SwigDelegateOdDbImpAssocDiametricDimActionBody_12(SwigDirectorMethodevaluateOverride);
        if (SwigDerivedClassHasMethod("resetEdgeRefs", swigMethodTypes13))
          swigDelegate13 = new SwigDelegateOdDbImpAssocDiametricDimActionBody_13(SwigDirectorMethodresetEdgeRefs);
        if (SwigDerivedClassHasMethod("setDataToActionParam", swigMethodTypes14))
          swigDelegate14 = new SwigDelegateOdDbImpAssocDiametricDimActionBody_14(SwigDirectorMethodsetDataToActionParam);
        // Hands all delegates to the native object in one call, including nulls for methods that
        // are not overridden.
        DbConstraints_GlobalsPINVOKE.OdDbImpAssocDiametricDimActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14);
      }
      
      /// <summary>
      /// Looks up the method by name and exact parameter types on the runtime type, including
      /// non-public members. DeclaringType is the most-derived class that declares or overrides the
      /// method. For example, if a subclass MyBody overrides dwgInFields, DeclaringType is MyBody,
      /// and IsSubclassOf returns true. On a plain instance of this class, DeclaringType is this
      /// class or a base, and IsSubclassOf returns false, because a type is not a subclass of
      /// itself.
      /// </summary>
      private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
        System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
        bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocDiametricDimActionBody));
        return hasDerivedMethod;
      }
      
      /// <summary>
      /// Callback for a native dependentObjectClonedOverride call. It wraps the four raw pointers
      /// without taking ownership and returns the managed result as an int.
      /// </summary>
      private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone) {
        return (int)dependentObjectClonedOverride(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>( thisBody, false ), Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>( dependency, false ), Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>( original, false ), Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>( clone, false ));
      }
      
      /// <summary>
      /// Callback for native dwgInFields. It wraps the filer without taking ownership, so the
      /// managed wrapper never deletes the native filer.
      /// </summary>
      private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
       return (int)dwgInFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>( pFiler, false ));
      }
      
      /// <summary>
      /// Callback for native dwgOutFields. Each caught managed exception is handed to the native
      /// error functions, so it is reported on the native side instead of unwinding through native
      /// frames.
      /// </summary>
      private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
        try {
          dwgOutFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>( pFiler, false ));
        } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }
      
      /// <summary>
      /// Callback for native dxfInFields. It wraps the DXF filer without ownership and returns the
      /// OdResult as an int.
      /// </summary>
      private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
       return (int)dxfInFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>( pFiler, false ));
      }
      
      /// <summary>
      /// Callback for native dxfOutFields, with the same exception conversion as the DWG variant.
      /// </summary>
      private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
        try {
          dxfOutFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>( pFiler, false ));
        } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }
      
      /// <summary>
      /// compareWith overload with a version argument. A zero pointer becomes a null body, and the
      /// int is cast to DwgVersion. The native side receives the raw handle of the returned string
      /// array.
      /// </summary>
      private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
        return Kernel.TD_RootIntegrated.OdStringArray.getCPtr( compareWith((bodyIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false), (Kernel.TD_RootIntegrated.DwgVersion)filerVersion) ).Handle;
      }
      
      /// <summary>
      /// compareWith overload without a version. The same null mapping applies, and it likewise
      /// returns the handle of the resulting string array.
      /// </summary>
      private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
        return Kernel.TD_RootIntegrated.OdStringArray.getCPtr( compareWith((bodyIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false)) ).Handle;
      }
      
      /// <summary>
      /// Callback for composeForLoad. The format and version ints are cast to OdDb_SaveType and
      /// DwgVersion, and a zero audit-info pointer becomes null.
      /// </summary>
      private void SwigDirectorMethodcomposeForLoad(IntPtr pObj, int format, int version, IntPtr pAuditInfo) {
        try {
          composeForLoad(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>( pObj, false ), (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
        } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }
      
      /// <summary>
      /// Callback for auditAssociativeDataOverride. The override is called with the parameter as
      /// its out argument, which matches the by-ref type in swigMethodTypes8.
      /// </summary>
      private void SwigDirectorMethodauditAssociativeDataOverride(IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
        try {
          auditAssociativeDataOverride(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>( thisBody, false ), out parentActionHandling);
        } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }
      
      /// <summary>
      /// Callback for collectPersSubentNamingDataOverride. Both arrays are wrapped without
      /// ownership, so the override works on the native arrays themselves.
      /// </summary>
      private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds) {
        try {
          collectPersSubentNamingDataOverride(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>( thisBody, false ), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
        } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }
      
      /// <summary>
      /// Callback for clonePersSubentNamingDataOverride. A zero cloner pointer becomes null, and
      /// otherwise the cloner is wrapped without ownership.
      /// </summary>
      private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr thisBody, IntPtr apsmc) {
        try {
          clonePersSubentNamingDataOverride(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>( thisBody, false ), (apsmc == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
        } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }
      
      /// <summary>
      /// Callback for getArrayEntity. The body runs inside an immediately invoked Func, and its
      /// result is the raw handle of the OdDbObjectId returned by the override. The incoming id is
      /// wrapped with ownership set to true.
      /// </summary>
      private IntPtr SwigDirectorMethodgetArrayEntity(IntPtr parentActionId) {
        return new Func<IntPtr>( () => {
      try {
          HandleRef retPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr( getArrayEntity(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true)) );
          return retPtr.Handle;
        } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
          throw e;
        } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
          throw e;
        } catch (Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }).Invoke();
      }
      
      /// <summary>
      /// Callback for evaluateOverride. It wraps the parent action id with ownership set to true,
      /// as the getArrayEntity callback does.
      /// </summary>
      private void SwigDirectorMethodevaluateOverride(IntPtr parentActionId) {
        try {
          evaluateOverride(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true));
        } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }
      
      /// <summary>
      /// Callback for resetEdgeRefs, whose edge reference is passed by ref. edgeRef arrives as
      /// packed data that holds the original object pointer and a pointer used for write-back. Both
      /// are unpacked before the override runs.
      /// </summary>
      private int SwigDirectorMethodresetEdgeRefs(IntPtr pEdgeParam, IntPtr geometry, IntPtr parentActionId, IntPtr edgeRef) {
      
        IntPtr originalPtr;
        IntPtr originalMemPtr;
        Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(edgeRef, out originalPtr, out originalMemPtr);
        // Wraps the original edge reference so the override receives it as a ref argument and may
        // replace it.
        QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef rEdgeRef = Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef>( originalPtr, false, true );
        try {
          
          return (int)resetEdgeRefs(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocEdgeActionParam>( pEdgeParam, true ), Kernel.TD_RootIntegrated.Helpers.GetObject<Kernel.TD_RootIntegrated.OdGeCurve3d>( geometry, false ), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true), ref rEdgeRef);

        } finally {
          // Reads the pointer of whatever edge reference rEdgeRef holds after the call. This is
          // still the original one unless the override assigned a new object.
          IntPtr edgeRefBufferPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef.getCPtr( rEdgeRef ).Handle;
          // When the pointers differ, the override assigned a new OdDbEdgeRef, so the update
          // function copies it into the original storage. When they are equal, there is nothing to
          // copy.
          if (originalPtr != edgeRefBufferPtr) {
            Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(originalMemPtr, edgeRefBufferPtr);
          }
          // Runs on every path, including when the override throws, so the unpacked data is always
          // released.
          Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(edgeRef);
        }
      }
      
      /// <summary>
      /// Callback for setDataToActionParam. ptPoint is wrapped without ownership and ptDimPoint
      /// with ownership, and both ids are wrapped with ownership set to true. The int result goes
      /// back to native code.
      /// </summary>
      private int SwigDirectorMethodsetDataToActionParam(IntPtr geometry, IntPtr snapPointParamId, IntPtr ptPoint, IntPtr ptDimPoint, IntPtr parentActionId) {
      
        return (int)setDataToActionParam(Kernel.TD_RootIntegrated.Helpers.GetObject<Kernel.TD_RootIntegrated.OdGeCurve3d>( geometry, false ), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(snapPointParamId, true), new Kernel.TD_RootIntegrated.OdGePoint3d(ptPoint, false), new Kernel.TD_RootIntegrated.OdGePoint3d(ptDimPoint, true), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true));
      }
      
      /// <summary>
      /// Exact parameter lists for the reflection lookups, indexed like the delegates. Arrays 1 and
      /// 2, and 3 and 4, hold the same types, because each pair serves a read and a write method
      /// with different names.
      /// </summary>
      private static Type[] swigMethodTypes0 = new Type[]{typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
      private static Type[] swigMethodTypes1 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler)};
      private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler)};
      private static Type[] swigMethodTypes3 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
      private static Type[] swigMethodTypes4 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
      private static Type[] swigMethodTypes5 = new Type[]{typeof(OdDbImpAssocActionBody), typeof(Kernel.TD_RootIntegrated.DwgVersion)};
      private static Type[] swigMethodTypes6 = new Type[]{typeof(OdDbImpAssocActionBody)};
      private static Type[] swigMethodTypes7 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo)};
      /// <summary>
      /// MakeByRefType matches the out parameter of auditAssociativeDataOverride. Without it,
      /// GetMethod would look for a by-value signature instead.
      /// </summary>
      private static Type[] swigMethodTypes8 = new Type[]{typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType()};
      private static Type[] swigMethodTypes9 = new Type[]{typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray)};
      private static Type[] swigMethodTypes10 = new Type[]{typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner)};
      private static Type[] swigMethodTypes11 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
      private static Type[] swigMethodTypes12 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
      /// <summary>
      /// The by-ref OdDbEdgeRef matches the ref parameter that resetEdgeRefs uses to hand back a
      /// replacement edge reference.
      /// </summary>
      private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDbAssocEdgeActionParam), typeof(Kernel.TD_RootIntegrated.OdGeCurve3d), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef).MakeByRefType()};
      private static Type[] swigMethodTypes14 = new Type[]{typeof(Kernel.TD_RootIntegrated.OdGeCurve3d), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(Kernel.TD_RootIntegrated.OdGePoint3d), typeof(Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
    }
}
