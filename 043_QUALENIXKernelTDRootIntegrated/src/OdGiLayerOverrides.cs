/*
 * Wraps a native layer-override object as an OdRxObject subclass whose virtual methods C#
 * subclasses may override. Static cast, desc and createObject obtain wrappers through
 * Helpers.GetRXObject, and each native call is followed by a SWIGPendingException check that
 * rethrows native errors. The parameterless constructor creates an owned native object and
 * connects director delegates for whichever of queryX, isA, copyFrom and getLayerOverride the
 * runtime type overrides; native code then calls back through the SwigDirectorMethod wrappers.
 * Dispose frees the native object only while this instance owns it.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdGiLayerOverrides : OdRxObject {
        /// <summary>
        /// Pointer typed as this class; the base class receives the pointer from
        /// OdGiLayerOverrides_SWIGUpcast instead.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Director delegates kept reachable by the garbage collector while this object lives; each
        /// is null unless the runtime type overrides the matching method.
        /// </summary>
        private SwigDelegateOdGiLayerOverrides_0 swigDelegate0;
        private SwigDelegateOdGiLayerOverrides_1 swigDelegate1;
        private SwigDelegateOdGiLayerOverrides_2 swigDelegate2;
        private SwigDelegateOdGiLayerOverrides_3 swigDelegate3;

        private object locker = new object();

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdGiLayerOverrides(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdGiLayerOverrides_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGiLayerOverrides obj) {
            // A null argument gives a zero handle instead of throwing.
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Locks on this instance; clearing the ownership flag before delete_OdGiLayerOverrides and
        /// zeroing the handle afterwards means a repeated call only reaches base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdGiLayerOverrides(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public static OdGiLayerOverrides cast(OdRxObject pObj) {
            // Casts pObj's native pointer; like createObject, and unlike desc, isA and queryX,
            // this passes true as the first GetRXObject flag.
            OdGiLayerOverrides ret = Helpers.GetRXObject<OdGiLayerOverrides>(TD_RootIntegrated_GlobalsPINVOKE.OdGiLayerOverrides_cast(OdRxObject.getCPtr(pObj)), true, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OdRxClass desc() {
            OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TD_RootIntegrated_GlobalsPINVOKE.OdGiLayerOverrides_desc(), false, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override OdRxClass isA() {
            // An overriding subclass is routed to the SwigExplicit entry point, so the native side
            // runs its own implementation instead of calling back into the override; otherwise the
            // virtual entry point is used.
            OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_RootIntegrated_GlobalsPINVOKE.OdGiLayerOverrides_isASwigExplicitOdGiLayerOverrides(swigCPtr) : TD_RootIntegrated_GlobalsPINVOKE.OdGiLayerOverrides_isA(swigCPtr)), false, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override OdRxObject queryX(OdRxClass protocolClass) {
            // Same routing as isA, with protocolClass passed as its native pointer.
            OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_RootIntegrated_GlobalsPINVOKE.OdGiLayerOverrides_queryXSwigExplicitOdGiLayerOverrides(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_RootIntegrated_GlobalsPINVOKE.OdGiLayerOverrides_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OdGiLayerOverrides createObject() {
            OdGiLayerOverrides ret = Helpers.GetRXObject<OdGiLayerOverrides>(TD_RootIntegrated_GlobalsPINVOKE.OdGiLayerOverrides_createObject(), true, true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Virtual, but unlike isA and queryX it calls only the ordinary native entry point; a zero
        /// result becomes null, anything else a wrapper that does not own the native object.
        /// </summary>
        public virtual OdDbStub getLayerOverride(OdDbStub idNativeLayer) {
            global::System.IntPtr cPtr = TD_RootIntegrated_GlobalsPINVOKE.OdGiLayerOverrides_getLayerOverride(swigCPtr, OdDbStub.getCPtr(idNativeLayer));
            OdDbStub ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDbStub(cPtr, false);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static helper returning the string native code gives for a raw pointer.
        /// </summary>
        protected static string getRealClassName(global::System.IntPtr ptr) {
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdGiLayerOverrides_getRealClassName(ptr);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates an owned native object; the pending-exception check precedes
        /// SwigDirectorConnect, so delegates are connected only after creation succeeded.
        /// </summary>
        public OdGiLayerOverrides() : this(TD_RootIntegrated_GlobalsPINVOKE.new_OdGiLayerOverrides(), true) {
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            DelegateHolder.OnHoldSwigDirectorDelegates(this);
            MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// Callback signatures in the order passed to OdGiLayerOverrides_director_connect;
        /// arguments and results cross as raw pointers.
        /// </summary>
        public delegate global::System.IntPtr SwigDelegateOdGiLayerOverrides_0(global::System.IntPtr protocolClass);
        public delegate global::System.IntPtr SwigDelegateOdGiLayerOverrides_1();
        public delegate void SwigDelegateOdGiLayerOverrides_2(global::System.IntPtr pSource);
        public delegate global::System.IntPtr SwigDelegateOdGiLayerOverrides_3(global::System.IntPtr idNativeLayer);

        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateOdGiLayerOverrides_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateOdGiLayerOverrides_1(SwigDirectorMethodisA);
            // copyFrom is not overridden in this class, so for a plain instance GetMethod finds it
            // on an ancestor and this delegate stays null.
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateOdGiLayerOverrides_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("getLayerOverride", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateOdGiLayerOverrides_3(SwigDirectorMethodgetLayerOverride);
            // All four slots go to native code in fixed order, null ones included.
            TD_RootIntegrated_GlobalsPINVOKE.OdGiLayerOverrides_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
        }

        /// <summary>
        /// True only when the method found on the runtime type by name and exact parameter types is
        /// declared in a subclass; for OdGiLayerOverrides itself IsSubclassOf gives false, since a
        /// type is not its own subclass.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdGiLayerOverrides));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Selects queryX(OdRxClass); the later arrays give the single parameter type of copyFrom
        /// and getLayerOverride, or none for isA.
        /// </summary>
        private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
        private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
            // Neither this callback nor SwigDirectorMethodisA catches anything, so an exception
            // from the override is not passed to throw_native_OdError.
            return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
        }

        private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { };
        private global::System.IntPtr SwigDirectorMethodisA() {
            return OdRxClass.getCPtr(isA()).Handle;
        }

        private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
        /// <summary>
        /// Because copyFrom returns nothing, each exception is reported to native code and then
        /// swallowed rather than rethrown, unlike the value-returning callbacks.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
            try {
                copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
            } catch (OdEdEmptyInput e) {
                TD_RootIntegrated_Globals.throw_native_OdError(e);
            } catch (OdEdOtherInput e) {
                TD_RootIntegrated_Globals.throw_native_OdError(e);
            } catch(OdError e) {
                TD_RootIntegrated_Globals.throw_native_OdError(e);
            } catch(System.Exception ex) {
                TD_RootIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(OdDbStub) };
        /// <summary>
        /// Wraps the incoming stub without ownership, or passes null when zero, and returns the
        /// override's result as a raw handle; exceptions are reported to native code through
        /// throw_native_OdError or, for other types, as a string, then rethrown.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetLayerOverride(global::System.IntPtr idNativeLayer) {
            return new System.Func<IntPtr>(() => {
                try {
                    return OdDbStub.getCPtr(getLayerOverride((idNativeLayer == IntPtr.Zero)
                        ? null
                        : new OdDbStub(idNativeLayer, false))).Handle;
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
