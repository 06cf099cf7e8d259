/*
 * Wraps a native inverted clip boundary object in a managed class whose virtual methods C#
 * subclasses may override. Each native call goes through TD_RootIntegrated_GlobalsPINVOKE and then
 * checks SWIGPendingException, so errors raised natively come back as managed exceptions. The
 * parameterless constructor creates an owned native object, then SwigDirectorConnect uses
 * reflection to find which of five virtual methods the runtime type overrides and hands native
 * code delegates for just those. Native code later calls back through the SwigDirectorMethod
 * wrappers. Dispose frees the native object only while this instance owns it.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdGiInvertedClipBoundary : OdGiAbstractClipBoundary {
        /// <summary>
        /// Pointer to the native object typed as this class; the base class is given the pointer
        /// returned by OdGiInvertedClipBoundary_SWIGUpcast instead, so both are kept.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Director delegates handed to native code; holding them in fields keeps them reachable by
        /// the garbage collector while this object lives, and each stays null unless the runtime
        /// type overrides the matching method.
        /// </summary>
        private SwigDelegateOdGiInvertedClipBoundary_0 swigDelegate0;
        private SwigDelegateOdGiInvertedClipBoundary_1 swigDelegate1;
        private SwigDelegateOdGiInvertedClipBoundary_2 swigDelegate2;
        private SwigDelegateOdGiInvertedClipBoundary_3 swigDelegate3;
        private SwigDelegateOdGiInvertedClipBoundary_4 swigDelegate4;

        private object locker = new object();

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdGiInvertedClipBoundary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdGiInvertedClipBoundary_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGiInvertedClipBoundary obj) {
            // A null wrapper gives a zero handle instead of throwing.
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Locks on this instance; the ownership flag is cleared before
        /// delete_OdGiInvertedClipBoundary and the handle zeroed afterwards, so a repeated call
        /// skips native deletion and only reaches base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdGiInvertedClipBoundary(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        protected override OdGiAbstractClipBoundary copyData(OdGiAbstractClipBoundary pNew) {
            // When the runtime type overrides copyData, the call goes to the SwigExplicit entry
            // point, which in SWIG directors runs the native implementation without dispatching
            // back into the C# override; otherwise the ordinary virtual entry point is used.
            global::System.IntPtr cPtr = SwigDerivedClassHasMethod("copyData", swigMethodTypes0) ? TD_RootIntegrated_GlobalsPINVOKE.OdGiInvertedClipBoundary_copyDataSwigExplicitOdGiInvertedClipBoundary(swigCPtr, OdGiAbstractClipBoundary.getCPtr(pNew)) : TD_RootIntegrated_GlobalsPINVOKE.OdGiInvertedClipBoundary_copyData(swigCPtr, OdGiAbstractClipBoundary.getCPtr(pNew));
            // The result is wrapped without ownership, so disposing the wrapper does not delete
            // it; a zero pointer becomes null.
            OdGiAbstractClipBoundary ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdGiAbstractClipBoundary(cPtr, false);
            // An error raised during the native call is held in SWIGPendingException and rethrown
            // here, after the result has been wrapped.
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a native object this wrapper owns; the pending-exception check comes first, so
        /// delegates are connected only after creation succeeded.
        /// </summary>
        public OdGiInvertedClipBoundary() : this(TD_RootIntegrated_GlobalsPINVOKE.new_OdGiInvertedClipBoundary(), true) {
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            DelegateHolder.OnHoldSwigDirectorDelegates(this);
            MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        public override OdGiAbstractClipBoundary_BoundaryType type() {
            // The native result arrives as an int and is cast to the enum; overrides are detected
            // the same way as in copyData.
            OdGiAbstractClipBoundary_BoundaryType ret = (OdGiAbstractClipBoundary_BoundaryType)(SwigDerivedClassHasMethod("type", swigMethodTypes1) ? TD_RootIntegrated_GlobalsPINVOKE.OdGiInvertedClipBoundary_typeSwigExplicitOdGiInvertedClipBoundary(swigCPtr) : TD_RootIntegrated_GlobalsPINVOKE.OdGiInvertedClipBoundary_type(swigCPtr));
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OdGePoint2dArray invertedClipBoundary() {
            // Wrapped with cMemoryOwn false, so disposing the returned array does not free native
            // memory.
            OdGePoint2dArray ret = new OdGePoint2dArray(TD_RootIntegrated_GlobalsPINVOKE.OdGiInvertedClipBoundary_invertedClipBoundary(swigCPtr), false);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setInvertedClipBoundary(OdGePoint2dArray pPoints) {
            TD_RootIntegrated_GlobalsPINVOKE.OdGiInvertedClipBoundary_setInvertedClipBoundary(swigCPtr, OdGePoint2dArray.getCPtr(pPoints).Handle);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public override OdGiAbstractClipBoundary clone() {
            // Same routing as copyData; the result is a non-owning wrapper, or null for a zero
            // pointer.
            global::System.IntPtr cPtr = SwigDerivedClassHasMethod("clone", swigMethodTypes4) ? TD_RootIntegrated_GlobalsPINVOKE.OdGiInvertedClipBoundary_cloneSwigExplicitOdGiInvertedClipBoundary(swigCPtr) : TD_RootIntegrated_GlobalsPINVOKE.OdGiInvertedClipBoundary_clone(swigCPtr);
            OdGiAbstractClipBoundary ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdGiAbstractClipBoundary(cPtr, false);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Native callback signatures in the order SwigDirectorConnect passes them: objects cross
        /// as IntPtr and the boundary type as int.
        /// </summary>
        public delegate global::System.IntPtr SwigDelegateOdGiInvertedClipBoundary_0(global::System.IntPtr pNew);
        public delegate int SwigDelegateOdGiInvertedClipBoundary_1();
        public delegate bool SwigDelegateOdGiInvertedClipBoundary_2();
        public delegate global::System.IntPtr SwigDelegateOdGiInvertedClipBoundary_3();
        public delegate global::System.IntPtr SwigDelegateOdGiInvertedClipBoundary_4();

        private void SwigDirectorConnect() {
            // For a plain OdGiInvertedClipBoundary no method counts as overridden, so every
            // delegate field stays null; null slots are still passed to director_connect in fixed
            // order.
            if (SwigDerivedClassHasMethod("copyData", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateOdGiInvertedClipBoundary_0(SwigDirectorMethodcopyData);
            if (SwigDerivedClassHasMethod("type", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateOdGiInvertedClipBoundary_1(SwigDirectorMethodtype);
            if (SwigDerivedClassHasMethod("hasGeometryOutputs", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateOdGiInvertedClipBoundary_2(SwigDirectorMethodhasGeometryOutputs);
            if (SwigDerivedClassHasMethod("geometryOutputs", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateOdGiInvertedClipBoundary_3(SwigDirectorMethodgeometryOutputs);
            if (SwigDerivedClassHasMethod("clone", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateOdGiInvertedClipBoundary_4(SwigDirectorMethodclone);
            TD_RootIntegrated_GlobalsPINVOKE.OdGiInvertedClipBoundary_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
        }

        /// <summary>
        /// Looks the method up on the runtime type by name and exact parameter types, public or
        /// not. Example: for a class MyBoundary deriving from OdGiInvertedClipBoundary that
        /// overrides type(), DeclaringType is MyBoundary and the result is true; without that
        /// override DeclaringType is OdGiInvertedClipBoundary or an ancestor, and IsSubclassOf
        /// gives false.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdGiInvertedClipBoundary));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Parameter list that selects copyData(OdGiAbstractClipBoundary); the other arrays are
        /// empty because those methods take no arguments.
        /// </summary>
        private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdGiAbstractClipBoundary) };
        /// <summary>
        /// Called from native code: the incoming pointer becomes a non-owning wrapper, or null when
        /// zero, and the handle of the override's result is returned.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodcopyData(global::System.IntPtr pNew) {
            return new System.Func<IntPtr>(() => {
                try {
                    return OdGiAbstractClipBoundary.getCPtr(copyData((pNew == IntPtr.Zero)
                        ? null
                        : new OdGiAbstractClipBoundary(pNew, false))).Handle;
                } catch (OdEdEmptyInput e) {
                    // Each exception is first reported to native code, through
                    // throw_native_OdError or as a string through throw_native_exception_string,
                    // and then rethrown in managed code.
                    TD_RootIntegrated_Globals.throw_native_OdError(e);
                    throw e;
                } catch (OdEdOtherInput e) {
                    TD_RootIntegrated_Globals.throw_native_OdError(e);
                    throw e;
                } catch(OdError e) {
                    TD_RootIntegrated_Globals.throw_native_OdError(e);
                    throw e;
                } catch(System.Exception ex) {
                    TD_RootIntegrated_Globals.throw_native_exception_string(ex.ToString());
                    throw ex;
                }
            }).Invoke();
        }

        private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { };
        private int SwigDirectorMethodtype() {
            return (int)type();
        }

        private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { };
        private bool SwigDirectorMethodhasGeometryOutputs() {
            // This callback and SwigDirectorMethodtype catch nothing, so an exception from the
            // override is not reported through throw_native_OdError.
            return hasGeometryOutputs();
        }

        private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { };
        private global::System.IntPtr SwigDirectorMethodgeometryOutputs() {
            return new System.Func<IntPtr>(() => {
                try {
                    return OdGiClipBoundaryGeometryOutputs.getCPtr(geometryOutputs()).Handle;
                } catch (OdEdEmptyInput e) {
                    TD_RootIntegrated_Globals.throw_native_OdError(e);
                    throw e;
                } catch (OdEdOtherInput e) {
                    TD_RootIntegrated_Globals.throw_native_OdError(e);
                    throw e;
                } catch(OdError e) {
                    TD_RootIntegrated_Globals.throw_native_OdError(e);
                    throw e;
                } catch(System.Exception ex) {
                    TD_RootIntegrated_Globals.throw_native_exception_string(ex.ToString());
                    throw ex;
                }
            }).Invoke();
        }

        private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { };
        /// <summary>
        /// Native code receives the handle of whatever clone() returns, with the same exception
        /// reporting as copyData.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodclone() {
            return new System.Func<IntPtr>(() => {
                try {
                    return OdGiAbstractClipBoundary.getCPtr(clone()).Handle;
                } catch (OdEdEmptyInput e) {
                    TD_RootIntegrated_Globals.throw_native_OdError(e);
                    throw e;
                } catch (OdEdOtherInput e) {
                    TD_RootIntegrated_Globals.throw_native_OdError(e);
                    throw e;
                } catch(OdError e) {
                    TD_RootIntegrated_Globals.throw_native_OdError(e);
                    throw e;
                } catch(System.Exception ex) {
                    TD_RootIntegrated_Globals.throw_native_exception_string(ex.ToString());
                    throw ex;
                }
            }).Invoke();
        }

    }
}
