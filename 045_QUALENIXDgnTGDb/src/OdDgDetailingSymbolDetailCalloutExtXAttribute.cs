/*
 * Wraps a native detail-callout extended attribute object for managed code: instance methods
 * forward to native entry points through a held handle, and after each call any error the native
 * side recorded is rethrown as a managed exception. Creating an instance with the public
 * parameterless constructor also links the native object back to managed overrides. Reflection
 * finds which virtual methods a subclass overrides, and a delegate is built for each one. The
 * native side calls those delegates, which wrap raw pointers in non-owning wrappers and hand
 * managed exceptions back as native errors. Dispose deletes the native object only when this
 * wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {
    using System;
    using QUALENIX.Kernel.TD_RootIntegrated;
    using System.Runtime.CompilerServices;
    
    public class OdDgDetailingSymbolDetailCalloutExtXAttribute : OdDgXAttribute {
        /// <summary>
        /// Handle to the native object as this class sees it. The base class receives the upcast
        /// pointer instead, so Dispose resets this handle before calling base.Dispose to release
        /// the base's copy.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// One delegate slot per overridable native virtual. A slot stays null unless
        /// SwigDirectorConnect finds a subclass override. These fields keep each delegate
        /// referenced for as long as this wrapper is reachable.
        /// </summary>
        private SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_0 swigDelegate0;
        private SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_1 swigDelegate1;
        private SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_2 swigDelegate2;
        private SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_3 swigDelegate3;
        private SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_4 swigDelegate4;
        private SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_5 swigDelegate5;
        private SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_6 swigDelegate6;
        private SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_7 swigDelegate7;
        private SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_8 swigDelegate8;
        private SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_9 swigDelegate9;
        private SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_10 swigDelegate10;
        private SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_11 swigDelegate11;
        private SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_12 swigDelegate12;
        
        public const int kType = (int)1459617818;
        
        private object locker = new object();
        
        /// <summary>
        /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native
        /// object. The base receives the pointer converted by the upcast call, while this class
        /// keeps the pointer exactly as passed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDgDetailingSymbolDetailCalloutExtXAttribute(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDetailCalloutExtXAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgDetailingSymbolDetailCalloutExtXAttribute obj) {
            // A null wrapper maps to a zero handle, so native calls receive a null pointer instead
            // of a managed NullReferenceException being thrown here.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        protected override void Dispose(bool disposing) {
            // Locking the instance makes concurrent Dispose calls run one at a time, so only one
            // of them can see a nonzero owned handle.
            lock(this) {
                if (this.swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (this.swigCMemOwn) {
                        // Ownership is cleared before the native delete, so a later Dispose cannot
                        // delete the same object twice.
                        this.swigCMemOwn = false;
                        TG_Db_GlobalsPINVOKE.delete_OdDgDetailingSymbolDetailCalloutExtXAttribute(this.swigCPtr);
                    }
                    // The handle is zeroed whether or not it was owned, so later calls through
                    // this wrapper pass a null pointer.
                    this.swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // base.Dispose runs every time, even when the handle was already zero, so the base
                // wrapper can release its own pointer.
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Asks the native side to convert pObj to this type; a null pObj is passed as a zero
        /// handle.
        /// </summary>
        public static OdDgDetailingSymbolDetailCalloutExtXAttribute cast(OdRxObject pObj) {
            OdDgDetailingSymbolDetailCalloutExtXAttribute ret = Helpers.GetRXObject<OdDgDetailingSymbolDetailCalloutExtXAttribute>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDetailCalloutExtXAttribute_cast(OdRxObject.getCPtr(pObj)), true, true);
            // The native call cannot throw into managed code directly; it records the error, and
            // this check rethrows it before the result is used.
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Returns the class descriptor for this type itself, not for the runtime type of an
        /// instance; isA answers that question.
        /// </summary>
        public static OdRxClass desc() {
            OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDetailCalloutExtXAttribute_desc(), false, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public override OdRxClass isA() {
            // When the runtime type overrides isA, the plain native entry would be dispatched
            // through the director back into that managed override. The explicit entry runs this
            // class's own native implementation instead, which avoids endless mutual calls.
            OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDetailCalloutExtXAttribute_isASwigExplicitOdDgDetailingSymbolDetailCalloutExtXAttribute(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDetailCalloutExtXAttribute_isA(swigCPtr), false, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public override OdRxObject queryX(OdRxClass protocolClass) {
            // Same choice as isA: with a managed override present, the explicit native entry is
            // used so the call does not loop back into the override.
            OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDetailCalloutExtXAttribute_queryXSwigExplicitOdDgDetailingSymbolDetailCalloutExtXAttribute(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDetailCalloutExtXAttribute_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Creates a new native object on the native side and wraps it; this path does not call
        /// SwigDirectorConnect.
        /// </summary>
        public static OdDgDetailingSymbolDetailCalloutExtXAttribute createObject() {
            OdDgDetailingSymbolDetailCalloutExtXAttribute ret = Helpers.GetRXObject<OdDgDetailingSymbolDetailCalloutExtXAttribute>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDetailCalloutExtXAttribute_createObject(), true, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual ulong getFlags() {
            // Reads the 64-bit flag value straight from the native object; setFlags below writes
            // it the same way.
            ulong ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDetailCalloutExtXAttribute_getFlags(swigCPtr);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual void setFlags(ulong uFlags) {
            TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDetailCalloutExtXAttribute_setFlags(swigCPtr, uFlags);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public virtual OdGePoint2d getPoint() {
            // The returned native point is wrapped with ownership, so the managed OdGePoint2d is
            // responsible for releasing it.
            OdGePoint2d ret = new OdGePoint2d(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDetailCalloutExtXAttribute_getPoint(swigCPtr), true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual void setPoint(OdGePoint2d ptPoint) {
            // Passes the point's handle; a null ptPoint becomes a zero handle.
            TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDetailCalloutExtXAttribute_setPoint(swigCPtr, OdGePoint2d.getCPtr(ptPoint));
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Static and pointer-based: it asks the native side for the class name of the object at
        /// ptr without needing a wrapper instance.
        /// </summary>
        protected static string getRealClassName(global::System.IntPtr ptr) {
            string ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDetailCalloutExtXAttribute_getRealClassName(ptr);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Order matters. The native object must exist and any pending error must be thrown before
        /// SwigDirectorConnect hands its handle the delegates. The delegates are registered with
        /// DelegateHolder only after they are built.
        /// </summary>
        public OdDgDetailingSymbolDetailCalloutExtXAttribute() : this(TG_Db_GlobalsPINVOKE.new_OdDgDetailingSymbolDetailCalloutExtXAttribute(), true) {
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            DelegateHolder.OnHoldSwigDirectorDelegates(this);
            MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }
        
        /// <summary>
        /// Called from the parameterless constructor, after swigCPtr is set. Slot n pairs with
        /// swigMethodTypesn and with the nth delegate parameter of director_connect. Adding an
        /// overridable method therefore means extending all three in the same position. Example: a
        /// subclass that overrides only setFlags gets swigDelegate10, and null is passed for the
        /// other twelve.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("getHandlerId", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_3(SwigDirectorMethodgetHandlerId);
            if (SwigDerivedClassHasMethod("getXAttrId", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_4(SwigDirectorMethodgetXAttrId);
            if (SwigDerivedClassHasMethod("setXAttrId", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_5(SwigDirectorMethodsetXAttrId);
            // readData has two overloads; parameter arrays 6 and 7 tell them apart, so each
            // overload gets its own slot and callback.
            if (SwigDerivedClassHasMethod("readData", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_6(SwigDirectorMethodreadData__SWIG_0);
            if (SwigDerivedClassHasMethod("readData", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_7(SwigDirectorMethodreadData__SWIG_1);
            if (SwigDerivedClassHasMethod("writeData", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_8(SwigDirectorMethodwriteData);
            if (SwigDerivedClassHasMethod("getFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_9(SwigDirectorMethodgetFlags);
            if (SwigDerivedClassHasMethod("setFlags", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_10(SwigDirectorMethodsetFlags);
            if (SwigDerivedClassHasMethod("getPoint", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_11(SwigDirectorMethodgetPoint);
            if (SwigDerivedClassHasMethod("setPoint", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_12(SwigDirectorMethodsetPoint);
            // All thirteen slots are passed in fixed order, null or not, so positions must match
            // the native parameter list exactly.
            TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolDetailCalloutExtXAttribute_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12);
        }
        
        /// <summary>
        /// Looks up the method by exact parameter types on the runtime type, public or not.
        /// IsSubclassOf is false for this class itself, so the result is true only when a type
        /// deriving from this class declares the method. For a plain instance, isA resolves here
        /// and yields false; for a subclass overriding isA it yields true.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDetailingSymbolDetailCalloutExtXAttribute));
            return hasDerivedMethod;
        }
        
        /// <summary>
        /// The callbacks below are what native code invokes for overridden methods. Incoming
        /// pointers are wrapped without ownership because the native caller still owns them.
        /// Results go back as the raw handles of the managed objects.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
            global::System.IntPtr ret = OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
            return ret;
        }
        
        private global::System.IntPtr SwigDirectorMethodisA() {
            global::System.IntPtr ret = OdRxClass.getCPtr(isA()).Handle;
            return ret;
        }
        
        /// <summary>
        /// Each catch hands the error to the native side instead of letting it unwind through the
        /// native caller. OdError-based exceptions are passed as error objects, and any other
        /// exception as its ToString text.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
            try {
                this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
            } catch (OdEdEmptyInput __odEdEmptyInput_e) {
                TG_Db_Globals.throw_native_OdError(__odEdEmptyInput_e);
            } catch (OdEdOtherInput __odEdOtherInput_e) {
                TG_Db_Globals.throw_native_OdError(__odEdOtherInput_e);
            } catch (OdError __OdError_e) {
                TG_Db_Globals.throw_native_OdError(__OdError_e);
            } catch (Exception __Exception_e) {
                TG_Db_Globals.throw_native_exception_string(__Exception_e.ToString());
            }
        }
        
        /// <summary>
        /// Has no exception handling; the value from the managed override is returned as it is.
        /// </summary>
        private uint SwigDirectorMethodgetHandlerId() {
            uint ret = this.getHandlerId();
            return ret;
        }
        
        private uint SwigDirectorMethodgetXAttrId() {
            uint ret = this.getXAttrId();
            return ret;
        }
        
        private void SwigDirectorMethodsetXAttrId(uint xAttrId) {
            try {
                this.setXAttrId(xAttrId);
            } catch (OdEdEmptyInput __odEdEmptyInput_e) {
                TG_Db_Globals.throw_native_OdError(__odEdEmptyInput_e);
            } catch (OdEdOtherInput __odEdOtherInput_e) {
                TG_Db_Globals.throw_native_OdError(__odEdOtherInput_e);
            } catch (OdError __OdError_e) {
                TG_Db_Globals.throw_native_OdError(__OdError_e);
            } catch (Exception __Exception_e) {
                TG_Db_Globals.throw_native_exception_string(__Exception_e.ToString());
            }
        }
        
        /// <summary>
        /// The binary buffer is wrapped without ownership, so the override reads the caller's
        /// native buffer, and the database wrapper likewise does not own pDb.
        /// </summary>
        private void SwigDirectorMethodreadData__SWIG_0(global::System.IntPtr data, global::System.IntPtr pDb) {
            try {
                this.readData(new OdBinaryData(data, false), Helpers.GetRXObject<OdDgDatabase>(pDb, false, false));
            } catch (OdEdEmptyInput __odEdEmptyInput_e) {
                TG_Db_Globals.throw_native_OdError(__odEdEmptyInput_e);
            } catch (OdEdOtherInput __odEdOtherInput_e) {
                TG_Db_Globals.throw_native_OdError(__odEdOtherInput_e);
            } catch (OdError __OdError_e) {
                TG_Db_Globals.throw_native_OdError(__OdError_e);
            } catch (Exception __Exception_e) {
                TG_Db_Globals.throw_native_exception_string(__Exception_e.ToString());
            }
        }
        
        /// <summary>
        /// Overload without a database argument; it follows the same wrapping and error rules as
        /// the two-argument form.
        /// </summary>
        private void SwigDirectorMethodreadData__SWIG_1(global::System.IntPtr data) {
            try {
                this.readData(new OdBinaryData(data, false));
            } catch (OdEdEmptyInput __odEdEmptyInput_e) {
                TG_Db_Globals.throw_native_OdError(__odEdEmptyInput_e);
            } catch (OdEdOtherInput __odEdOtherInput_e) {
                TG_Db_Globals.throw_native_OdError(__odEdOtherInput_e);
            } catch (OdError __OdError_e) {
                TG_Db_Globals.throw_native_OdError(__OdError_e);
            } catch (Exception __Exception_e) {
                TG_Db_Globals.throw_native_exception_string(__Exception_e.ToString());
            }
        }
        
        /// <summary>
        /// The override writes through a non-owning wrapper around the caller's pointer, so its
        /// changes act on the native buffer the caller supplied.
        /// </summary>
        private void SwigDirectorMethodwriteData(global::System.IntPtr data) {
            try {
                this.writeData(new OdBinaryData(data, false));
            } catch (OdEdEmptyInput __odEdEmptyInput_e) {
                TG_Db_Globals.throw_native_OdError(__odEdEmptyInput_e);
            } catch (OdEdOtherInput __odEdOtherInput_e) {
                TG_Db_Globals.throw_native_OdError(__odEdOtherInput_e);
            } catch (OdError __OdError_e) {
                TG_Db_Globals.throw_native_OdError(__OdError_e);
            } catch (Exception __Exception_e) {
                TG_Db_Globals.throw_native_exception_string(__Exception_e.ToString());
            }
        }
        
        /// <summary>
        /// Has no exception handling; the override's flag value is returned directly.
        /// </summary>
        private ulong SwigDirectorMethodgetFlags() {
            ulong ret = this.getFlags();
            return ret;
        }
        
        /// <summary>
        /// The flag value arrives as a plain 64-bit integer, so no wrapping is needed before
        /// calling the override.
        /// </summary>
        private void SwigDirectorMethodsetFlags(ulong uFlags) {
            try {
                this.setFlags(uFlags);
            } catch (OdEdEmptyInput __odEdEmptyInput_e) {
                TG_Db_Globals.throw_native_OdError(__odEdEmptyInput_e);
            } catch (OdEdOtherInput __odEdOtherInput_e) {
                TG_Db_Globals.throw_native_OdError(__odEdOtherInput_e);
            } catch (OdError __OdError_e) {
                TG_Db_Globals.throw_native_OdError(__OdError_e);
            } catch (Exception __Exception_e) {
                TG_Db_Globals.throw_native_exception_string(__Exception_e.ToString());
            }
        }
        
        private global::System.IntPtr SwigDirectorMethodgetPoint() {
            // A value must come back on every path, so each catch rethrows after reporting the
            // error to the native side. The lambda wraps the try so its result can be assigned to
            // ret.
            global::System.IntPtr ret = ((Func<global::System.IntPtr>) (() => {
                try {
                    // The handle belongs to the OdGePoint2d returned by the override, and native
                    // code reads the point through it.
                    global::System.IntPtr handle = OdGePoint2d.getCPtr(getPoint()).Handle;
                    return handle;
                } catch (OdEdEmptyInput __odEdEmptyInput_e) {
                    TG_Db_Globals.throw_native_OdError(__odEdEmptyInput_e);
                    throw __odEdEmptyInput_e;
                } catch (OdEdOtherInput __odEdOtherInput_e) {
                    TG_Db_Globals.throw_native_OdError(__odEdOtherInput_e);
                    throw __odEdOtherInput_e;
                } catch (OdError __OdError_e) {
                    TG_Db_Globals.throw_native_OdError(__OdError_e);
                    throw __OdError_e;
                } catch (Exception __Exception_e) {
                    TG_Db_Globals.throw_native_exception_string(__Exception_e.ToString());
                    throw __Exception_e;
                }
            }))();
            return ret;
        }
        
        private void SwigDirectorMethodsetPoint(global::System.IntPtr ptPoint) {
            try {
                // The point is wrapped without ownership, so an override that keeps it after the
                // call still refers to memory the native caller controls.
                this.setPoint(new OdGePoint2d(ptPoint, false));
            } catch (OdEdEmptyInput __odEdEmptyInput_e) {
                TG_Db_Globals.throw_native_OdError(__odEdEmptyInput_e);
            } catch (OdEdOtherInput __odEdOtherInput_e) {
                TG_Db_Globals.throw_native_OdError(__odEdOtherInput_e);
            } catch (OdError __OdError_e) {
                TG_Db_Globals.throw_native_OdError(__OdError_e);
            } catch (Exception __Exception_e) {
                TG_Db_Globals.throw_native_exception_string(__Exception_e.ToString());
            }
        }
        
        /// <summary>
        /// Exact parameter signatures for the reflection lookups, indexed like the delegate slots.
        /// An empty array selects the parameterless overload of the named method.
        /// </summary>
        private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
        private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
        private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(uint) };
        private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdBinaryData), typeof(OdDgDatabase) };
        private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(OdBinaryData) };
        private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdBinaryData) };
        private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(ulong) };
        private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(OdGePoint2d) };
        
        /// <summary>
        /// Callback signatures handed to native code: managed objects cross as raw pointers, while
        /// uint and ulong values keep their C# types.
        /// </summary>
        public delegate global::System.IntPtr SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_0(global::System.IntPtr protocolClass);
        public delegate global::System.IntPtr SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_1();
        public delegate void SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_2(global::System.IntPtr pSource);
        public delegate uint SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_3();
        public delegate uint SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_4();
        public delegate void SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_5(uint xAttrId);
        public delegate void SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_6(global::System.IntPtr data, global::System.IntPtr pDb);
        public delegate void SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_7(global::System.IntPtr data);
        public delegate void SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_8(global::System.IntPtr data);
        public delegate ulong SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_9();
        public delegate void SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_10(ulong uFlags);
        public delegate global::System.IntPtr SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_11();
        public delegate void SwigDelegateOdDgDetailingSymbolDetailCalloutExtXAttribute_12(global::System.IntPtr ptPoint);
    }

}
