/*
 * Wraps a native relationship class-instance object so managed code can call it and subclass it.
 * Static and instance calls go through TG_Db_GlobalsPINVOKE using the stored native handle. After
 * each call, the code checks SWIG's pending-exception slot and, if set, throws that exception in
 * managed code. The director part handles calls in the other direction. SwigDirectorConnect uses
 * reflection to find which virtual methods a managed subclass overrides and hands native code one
 * delegate per such method. Native virtual calls then reach the private SwigDirectorMethod*
 * bridges, which convert raw pointers to managed wrappers, call the managed method and hand back
 * plain values or handles.
 */
namespace QUALENIX.Dgn.TG_Db {
    public class OdDgRelationshipIsNotStoredClassInstance : OdDgECClassInstance {
        /// <summary>
        /// Native pointer for this class's own view of the object, distinct from the upcast pointer
        /// given to the base. Dispose resets it to a zero handle so later calls can detect a
        /// released object.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// The 21 delegate fields, numbered 0 to 20, match the 21 arguments of the native
        /// director_connect call in order. Keeping them as fields keeps the delegates reachable for
        /// the garbage collector while native code holds function pointers made from them. A field
        /// stays null when the subclass does not override that method.
        /// </summary>
        private OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_0 swigDelegate0;
        private OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_1 swigDelegate1;
        private OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_2 swigDelegate2;
        private OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_3 swigDelegate3;
        private OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_4 swigDelegate4;
        private OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_5 swigDelegate5;
        private OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_6 swigDelegate6;
        private OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_7 swigDelegate7;
        private OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_8 swigDelegate8;
        private OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_9 swigDelegate9;
        private OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_10 swigDelegate10;
        private OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_11 swigDelegate11;
        private OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_12 swigDelegate12;
        private OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_13 swigDelegate13;
        private OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_14 swigDelegate14;
        private OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_15 swigDelegate15;
        private OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_16 swigDelegate16;
        private OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_17 swigDelegate17;
        private OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_18 swigDelegate18;
        private OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_19 swigDelegate19;
        private OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_20 swigDelegate20;
        private object locker = new object();
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdDgRelationshipIsNotStoredClassInstance(nint cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgRelationshipIsNotStoredClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef((object)this, cPtr);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(OdDgRelationshipIsNotStoredClassInstance obj) {
            return (object)obj != null ? obj.swigCPtr : new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero);
        }
        /// <summary>
        /// Runs under a lock on the instance, so two threads disposing at once cannot both delete
        /// the native object.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock (this) {
                // A zero handle means an earlier Dispose already released this wrapper, so only
                // the base cleanup runs.
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    // The native object is deleted only when this wrapper owns it. The flag is
                    // cleared before the delete call, so a repeated Dispose cannot delete it
                    // twice.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TG_Db_GlobalsPINVOKE.delete_OdDgRelationshipIsNotStoredClassInstance(swigCPtr);
                    }
                    // The handle is cleared whether or not the native object was deleted, so a
                    // non-owning wrapper also stops pointing at native memory.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero);
                }
                // Always runs, even when the handle was already zero, so the base class releases
                // its own state on every path.
                base.Dispose(disposing);
            }
        }
        /// <summary>
        /// Passes the argument's native pointer to the native cast function and wraps the result
        /// with Helpers.GetRXObject. A pending native exception is thrown before the result is
        /// returned.
        /// </summary>
        public static OdDgRelationshipIsNotStoredClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            OdDgRelationshipIsNotStoredClassInstance storedClassInstance = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgRelationshipIsNotStoredClassInstance>(TG_Db_GlobalsPINVOKE.OdDgRelationshipIsNotStoredClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
                throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return storedClassInstance;
        }

        /// <summary>
        /// Static accessor for the runtime class descriptor of this type, fetched from native code
        /// and wrapped with Helpers.GetRXObject.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass odRxClass = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgRelationshipIsNotStoredClassInstance_desc(), false, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
                throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return odRxClass;
        }

        /// <summary>
        /// When a managed subclass overrides isA, the explicitly qualified native entry point is
        /// used. It runs the native implementation directly rather than dispatching virtually.
        /// Otherwise the ordinary virtual entry point is called.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass odRxClass = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(this.SwigDerivedClassHasMethod("isA", OdDgRelationshipIsNotStoredClassInstance.swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgRelationshipIsNotStoredClassInstance_isASwigExplicitOdDgRelationshipIsNotStoredClassInstance(this.swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgRelationshipIsNotStoredClassInstance_isA(this.swigCPtr), false, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
                throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return odRxClass;
        }

        /// <summary>
        /// Chooses the native entry point in the same way as isA. A null protocolClass reaches
        /// native code as a zero pointer through OdRxClass.getCPtr.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject odRxObject = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(this.SwigDerivedClassHasMethod("queryX", OdDgRelationshipIsNotStoredClassInstance.swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgRelationshipIsNotStoredClassInstance_queryXSwigExplicitOdDgRelationshipIsNotStoredClassInstance(this.swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgRelationshipIsNotStoredClassInstance_queryX(this.swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
                throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return odRxObject;
        }

        /// <summary>
        /// Creates a new native instance through the native factory and wraps the returned pointer
        /// with Helpers.GetRXObject.
        /// </summary>
        public static OdDgRelationshipIsNotStoredClassInstance createObject() {
            OdDgRelationshipIsNotStoredClassInstance storedClassInstance = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgRelationshipIsNotStoredClassInstance>(TG_Db_GlobalsPINVOKE.OdDgRelationshipIsNotStoredClassInstance_createObject(), true, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
                throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return storedClassInstance;
        }

        /// <summary>
        /// The wrapper is built with ownership true, so disposing the returned class reference also
        /// deletes its native object.
        /// </summary>
        public static OdDgECClassReference getDefaultClassReference() {
            OdDgECClassReference ecClassReference = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgRelationshipIsNotStoredClassInstance_getDefaultClassReference(), true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
                throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ecClassReference;
        }

        /// <summary>
        /// Takes a raw native pointer rather than a wrapper and returns the class name that native
        /// code reports for that object.
        /// </summary>
        protected static string getRealClassName(nint ptr) {
            string instanceClassName = TG_Db_GlobalsPINVOKE.OdDgRelationshipIsNotStoredClassInstance_getRealClassName(ptr);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
                throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return instanceClassName;
        }

        /// <summary>
        /// Builds delegates only for methods that the runtime type declares below this class, then
        /// registers them all in one native call. Example: a subclass that overrides only getName
        /// gets swigDelegate4 set, and the other 20 arguments are null.
        /// </summary>
        private void SwigDirectorConnect() {
            if (this.SwigDerivedClassHasMethod("queryX", OdDgRelationshipIsNotStoredClassInstance.swigMethodTypes0))
                this.swigDelegate0 = new OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_0(this.SwigDirectorMethodqueryX);
            if (this.SwigDerivedClassHasMethod("isA", OdDgRelationshipIsNotStoredClassInstance.swigMethodTypes1))
                this.swigDelegate1 = new OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_1(this.SwigDirectorMethodisA);
            if (this.SwigDerivedClassHasMethod("clone", OdDgRelationshipIsNotStoredClassInstance.swigMethodTypes2))
                this.swigDelegate2 = new OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_2(this.SwigDirectorMethodclone);
            if (this.SwigDerivedClassHasMethod("copyFrom", OdDgRelationshipIsNotStoredClassInstance.swigMethodTypes3))
                this.swigDelegate3 = new OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_3(this.SwigDirectorMethodcopyFrom);
            if (this.SwigDerivedClassHasMethod("getName", OdDgRelationshipIsNotStoredClassInstance.swigMethodTypes4))
                this.swigDelegate4 = new OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_4(this.SwigDirectorMethodgetName);
            if (this.SwigDerivedClassHasMethod("getClassName", OdDgRelationshipIsNotStoredClassInstance.swigMethodTypes5))
                this.swigDelegate5 = new OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_5(this.SwigDirectorMethodgetClassName);
            if (this.SwigDerivedClassHasMethod("getSchemaName", OdDgRelationshipIsNotStoredClassInstance.swigMethodTypes6))
                this.swigDelegate6 = new OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_6(this.SwigDirectorMethodgetSchemaName);
            if (this.SwigDerivedClassHasMethod("getLocalIndex", OdDgRelationshipIsNotStoredClassInstance.swigMethodTypes7))
                this.swigDelegate7 = new OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_7(this.SwigDirectorMethodgetLocalIndex);
            if (this.SwigDerivedClassHasMethod("setLocalIndex", OdDgRelationshipIsNotStoredClassInstance.swigMethodTypes8))
                this.swigDelegate8 = new OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_8(this.SwigDirectorMethodsetLocalIndex);
            if (this.SwigDerivedClassHasMethod("isDefault", OdDgRelationshipIsNotStoredClassInstance.swigMethodTypes9))
                this.swigDelegate9 = new OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_9(this.SwigDirectorMethodisDefault);
            if (this.SwigDerivedClassHasMethod("getECClassReference", OdDgRelationshipIsNotStoredClassInstance.swigMethodTypes10))
                this.swigDelegate10 = new OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_10(this.SwigDirectorMethodgetECClassReference);
            if (this.SwigDerivedClassHasMethod("getECSchemaId", OdDgRelationshipIsNotStoredClassInstance.swigMethodTypes11))
                this.swigDelegate11 = new OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_11(this.SwigDirectorMethodgetECSchemaId);
            if (this.SwigDerivedClassHasMethod("getPropertyInstanceCount", OdDgRelationshipIsNotStoredClassInstance.swigMethodTypes12))
                this.swigDelegate12 = new OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_12(this.SwigDirectorMethodgetPropertyInstanceCount);
            if (this.SwigDerivedClassHasMethod("addPropertyInstance", OdDgRelationshipIsNotStoredClassInstance.swigMethodTypes13))
                this.swigDelegate13 = new OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_13(this.SwigDirectorMethodaddPropertyInstance);
            if (this.SwigDerivedClassHasMethod("getPropertyInstance", OdDgRelationshipIsNotStoredClassInstance.swigMethodTypes14))
                this.swigDelegate14 = new OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_14(this.SwigDirectorMethodgetPropertyInstance__SWIG_0);
            if (this.SwigDerivedClassHasMethod("getPropertyInstance", OdDgRelationshipIsNotStoredClassInstance.swigMethodTypes15))
                this.swigDelegate15 = new OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_15(this.SwigDirectorMethodgetPropertyInstance__SWIG_1);
            if (this.SwigDerivedClassHasMethod("setPropertyInstance", OdDgRelationshipIsNotStoredClassInstance.swigMethodTypes16))
                this.swigDelegate16 = new OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_16(this.SwigDirectorMethodsetPropertyInstance__SWIG_0);
            if (this.SwigDerivedClassHasMethod("setPropertyInstance", OdDgRelationshipIsNotStoredClassInstance.swigMethodTypes17))
                this.swigDelegate17 = new OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_17(this.SwigDirectorMethodsetPropertyInstance__SWIG_1);
            if (this.SwigDerivedClassHasMethod("deletePropertyInstance", OdDgRelationshipIsNotStoredClassInstance.swigMethodTypes18))
                this.swigDelegate18 = new OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_18(this.SwigDirectorMethoddeletePropertyInstance__SWIG_0);
            if (this.SwigDerivedClassHasMethod("deletePropertyInstance", OdDgRelationshipIsNotStoredClassInstance.swigMethodTypes19))
                this.swigDelegate19 = new OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_19(this.SwigDirectorMethoddeletePropertyInstance__SWIG_1);
            if (this.SwigDerivedClassHasMethod("isEqualTo", OdDgRelationshipIsNotStoredClassInstance.swigMethodTypes20))
                this.swigDelegate20 = new OdDgRelationshipIsNotStoredClassInstance.SwigDelegateOdDgRelationshipIsNotStoredClassInstance_20(this.SwigDirectorMethodisEqualTo);
            // The argument order must match the numbering of the delegate types and
            // swigMethodTypes arrays, because native code identifies each callback by its
            // position.
            TG_Db_GlobalsPINVOKE.OdDgRelationshipIsNotStoredClassInstance_director_connect(this.swigCPtr, this.swigDelegate0, this.swigDelegate1, this.swigDelegate2, this.swigDelegate3, this.swigDelegate4, this.swigDelegate5, this.swigDelegate6, this.swigDelegate7, this.swigDelegate8, this.swigDelegate9, this.swigDelegate10, this.swigDelegate11, this.swigDelegate12, this.swigDelegate13, this.swigDelegate14, this.swigDelegate15, this.swigDelegate16, this.swigDelegate17, this.swigDelegate18, this.swigDelegate19, this.swigDelegate20);
        }

        /// <summary>
        /// Looks up an instance method, public or not, by name and exact parameter types, so
        /// overloads such as the uint and string forms of getPropertyInstance are told apart.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
            System.Reflection.MethodInfo method = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, (System.Reflection.Binder)null, methodTypes, (System.Reflection.ParameterModifier[])null);
            // Returns true only when the method is declared in a type derived from this class.
            // Example: for a plain instance of this class, DeclaringType is this class itself, and
            // IsSubclassOf returns false for a type compared with itself.
            return method.DeclaringType.IsSubclassOf(typeof(OdDgRelationshipIsNotStoredClassInstance));
        }

        /// <summary>
        /// Runs a callback that returns a handle. Any exception is first passed to a native error
        /// helper and then rethrown in managed code.
        /// </summary>
        private static nint SwigDirectorWrapHandle(global::System.Func<nint> body) {
            try {
                // The typed catches call throw_native_OdError with the exception object. Any other
                // exception reaches native code only as its ToString text.
                return body();
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
                throw;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
                throw;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
                throw;
            } catch (System.Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// Wraps the incoming native class pointer, calls the managed queryX and returns the raw
        /// handle of the result. A null result becomes a zero pointer through getCPtr.
        /// </summary>
        private nint SwigDirectorMethodqueryX(nint protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Unlike the property accessors below, this bridge and the clone bridge do not use
        /// SwigDirectorWrapHandle, so exceptions are not translated here.
        /// </summary>
        private nint SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
        }

        private nint SwigDirectorMethodclone() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.clone()).Handle;
        }

        /// <summary>
        /// Exceptions are passed to the native error helpers and are not rethrown in managed code,
        /// unlike in SwigDirectorWrapHandle.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(nint pSource) {
            try {
                this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            } catch (System.Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// The returned string is marshalled as a null-terminated UTF-16 string for native code.
        /// The getClassName and getSchemaName bridges below do the same.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        private string SwigDirectorMethodgetName() {
            return this.getName();
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        private string SwigDirectorMethodgetClassName() {
            return this.getClassName();
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        private string SwigDirectorMethodgetSchemaName() {
            return this.getSchemaName();
        }

        /// <summary>
        /// Value-returning bridges such as this one pass plain numbers and flags through without
        /// exception handling.
        /// </summary>
        private int SwigDirectorMethodgetLocalIndex() {
            return this.getLocalIndex();
        }

        /// <summary>
        /// Uses the same exception translation as copyFrom. The index is passed on unchanged,
        /// including negative values.
        /// </summary>
        private void SwigDirectorMethodsetLocalIndex(int iIndex) {
            try {
                this.setLocalIndex(iIndex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TG_Db_Globals.throw_native_OdError(ex);
            } catch (System.Exception ex) {
                TG_Db_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        private bool SwigDirectorMethodisDefault() {
            return this.isDefault();
        }

        /// <summary>
        /// Goes through SwigDirectorWrapHandle, so a managed exception from getECClassReference is
        /// reported to native code before it is rethrown.
        /// </summary>
        private nint SwigDirectorMethodgetECClassReference() {
            return SwigDirectorWrapHandle(() => OdDgECClassReference.getCPtr(this.getECClassReference()).Handle);
        }

        private ulong SwigDirectorMethodgetECSchemaId() {
            return this.getECSchemaId();
        }

        private uint SwigDirectorMethodgetPropertyInstanceCount() {
            return this.getPropertyInstanceCount();
        }

        /// <summary>
        /// The incoming pointer is wrapped with ownership false, so disposing this temporary
        /// wrapper does not delete the caller's native object.
        /// </summary>
        private bool SwigDirectorMethodaddPropertyInstance(nint pAttribute) {
            return this.addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
        }

        /// <summary>
        /// Bridge for the index overload of getPropertyInstance. It returns the handle of the
        /// managed result and translates exceptions through SwigDirectorWrapHandle.
        /// </summary>
        private nint SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
            return SwigDirectorWrapHandle(() => OdDgECPropertyInstance.getCPtr(this.getPropertyInstance(uIndex)).Handle);
        }

        /// <summary>
        /// Bridge for the name overload. The name arrives as a UTF-16 string already marshalled to
        /// a managed string.
        /// </summary>
        private nint SwigDirectorMethodgetPropertyInstance__SWIG_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
            return SwigDirectorWrapHandle(() => OdDgECPropertyInstance.getCPtr(this.getPropertyInstance(strPropertyName)).Handle);
        }

        /// <summary>
        /// As with addPropertyInstance, the wrapper does not own the native property instance it
        /// wraps.
        /// </summary>
        private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(nint pPropertyInstance) {
            return this.setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
        }

        /// <summary>
        /// Index-and-instance overload. The index is passed through unchecked, so range rules are
        /// left to the managed override.
        /// </summary>
        private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, nint pPropertyInstance) {
            return this.setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
        }

        /// <summary>
        /// Delete-by-name bridge. It matches delegate type 18 and the string signature in
        /// swigMethodTypes18.
        /// </summary>
        private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
            return this.deletePropertyInstance(strPropertyName);
        }

        /// <summary>
        /// Delete-by-index bridge. It matches delegate type 19 and the uint signature in
        /// swigMethodTypes19.
        /// </summary>
        private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
            return this.deletePropertyInstance(uIndex);
        }

        /// <summary>
        /// Wraps the incoming pointer as OdDgECCustomClassInstance, the parameter type listed in
        /// swigMethodTypes20, and returns the managed comparison result.
        /// </summary>
        private bool SwigDirectorMethodisEqualTo(nint pObj) {
            return this.isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
        }

        /// <summary>
        /// Each swigMethodTypes array holds the exact parameter list used by
        /// SwigDerivedClassHasMethod for the method with the same number. An empty array matches
        /// only the parameterless overload.
        /// </summary>
        private static System.Type[] swigMethodTypes0 = new System.Type[1]
        {
      typeof (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)
        };
        private static System.Type[] swigMethodTypes1 = new System.Type[0];
        private static System.Type[] swigMethodTypes2 = new System.Type[0];
        private static System.Type[] swigMethodTypes3 = new System.Type[1]
        {
      typeof (QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)
        };
        private static System.Type[] swigMethodTypes4 = new System.Type[0];
        private static System.Type[] swigMethodTypes5 = new System.Type[0];
        private static System.Type[] swigMethodTypes6 = new System.Type[0];
        private static System.Type[] swigMethodTypes7 = new System.Type[0];
        private static System.Type[] swigMethodTypes8 = new System.Type[1]
        {
      typeof (int)
        };
        private static System.Type[] swigMethodTypes9 = new System.Type[0];
        private static System.Type[] swigMethodTypes10 = new System.Type[0];
        private static System.Type[] swigMethodTypes11 = new System.Type[0];
        private static System.Type[] swigMethodTypes12 = new System.Type[0];
        private static System.Type[] swigMethodTypes13 = new System.Type[1]
        {
      typeof (OdDgECPropertyInstance)
        };
        /// <summary>
        /// Arrays 14 and 15 separate the two getPropertyInstance overloads, uint index and string
        /// name. Arrays 18 and 19 do the same for deletePropertyInstance.
        /// </summary>
        private static System.Type[] swigMethodTypes14 = new System.Type[1]
        {
      typeof (uint)
        };
        private static System.Type[] swigMethodTypes15 = new System.Type[1]
        {
      typeof (string)
        };
        private static System.Type[] swigMethodTypes16 = new System.Type[1]
        {
      typeof (OdDgECPropertyInstance)
        };
        /// <summary>
        /// The two-type array selects setPropertyInstance(uint, OdDgECPropertyInstance). Array 16
        /// selects the single-argument overload.
        /// </summary>
        private static System.Type[] swigMethodTypes17 = new System.Type[2]
        {
      typeof (uint),
      typeof (OdDgECPropertyInstance)
        };
        private static System.Type[] swigMethodTypes18 = new System.Type[1]
        {
      typeof (string)
        };
        private static System.Type[] swigMethodTypes19 = new System.Type[1]
        {
      typeof (uint)
        };
        private static System.Type[] swigMethodTypes20 = new System.Type[1]
        {
      typeof (OdDgECCustomClassInstance)
        };

        /// <summary>
        /// The delegate types fix the native callback signatures. Pointers travel as nint, and each
        /// type's number matches its swigDelegate field and swigMethodTypes array.
        /// </summary>
        public delegate nint SwigDelegateOdDgRelationshipIsNotStoredClassInstance_0(
          nint protocolClass);

        public delegate nint SwigDelegateOdDgRelationshipIsNotStoredClassInstance_1();

        public delegate nint SwigDelegateOdDgRelationshipIsNotStoredClassInstance_2();

        public delegate void SwigDelegateOdDgRelationshipIsNotStoredClassInstance_3(nint pSource);

        /// <summary>
        /// Delegates 4 to 6 return strings marshalled as UTF-16, matching the attributes on their
        /// bridge methods.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdDgRelationshipIsNotStoredClassInstance_4();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdDgRelationshipIsNotStoredClassInstance_5();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdDgRelationshipIsNotStoredClassInstance_6();

        public delegate int SwigDelegateOdDgRelationshipIsNotStoredClassInstance_7();

        public delegate void SwigDelegateOdDgRelationshipIsNotStoredClassInstance_8(int iIndex);

        public delegate bool SwigDelegateOdDgRelationshipIsNotStoredClassInstance_9();

        public delegate nint SwigDelegateOdDgRelationshipIsNotStoredClassInstance_10();

        public delegate ulong SwigDelegateOdDgRelationshipIsNotStoredClassInstance_11();

        public delegate uint SwigDelegateOdDgRelationshipIsNotStoredClassInstance_12();

        public delegate bool SwigDelegateOdDgRelationshipIsNotStoredClassInstance_13(nint pAttribute);

        public delegate nint SwigDelegateOdDgRelationshipIsNotStoredClassInstance_14(uint uIndex);

        /// <summary>
        /// String parameters are marshalled from UTF-16, so native code must pass wide strings to
        /// callbacks 15 and 18.
        /// </summary>
        public delegate nint SwigDelegateOdDgRelationshipIsNotStoredClassInstance_15(
          [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);

        public delegate bool SwigDelegateOdDgRelationshipIsNotStoredClassInstance_16(
          nint pPropertyInstance);

        public delegate bool SwigDelegateOdDgRelationshipIsNotStoredClassInstance_17(
          uint uIndex,
          nint pPropertyInstance);

        public delegate bool SwigDelegateOdDgRelationshipIsNotStoredClassInstance_18(
          [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);

        public delegate bool SwigDelegateOdDgRelationshipIsNotStoredClassInstance_19(uint uIndex);

        /// <summary>
        /// Receives the raw pointer of the object to compare. The bridge wraps it before calling
        /// isEqualTo.
        /// </summary>
        public delegate bool SwigDelegateOdDgRelationshipIsNotStoredClassInstance_20(nint pObj);
    }
}
