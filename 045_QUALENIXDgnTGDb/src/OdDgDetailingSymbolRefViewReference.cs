/*
 * Wraps a native detailing-symbol view reference so managed code can read and write its reference
 * attachment id, view id and one-byte index, and so a managed subclass can override those calls.
 * Each public method calls a native entry point through the handle in swigCPtr, then rethrows any
 * exception the native side left pending. The default constructor creates and owns a native object
 * and then connects director callbacks. Those callbacks go only to methods the runtime type
 * overrides, so native calls on such an object re-enter the matching managed override. Dispose
 * releases the native object only while this wrapper still owns it.
 */
namespace QUALENIX.Dgn.TG_Db {
    using QUALENIX.Kernel.TD_RootIntegrated;
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Keeps its own handle to the derived native pointer, while the base class gets the upcast
    /// pointer. Both refer to the same native object.
    /// </summary>
    public class OdDgDetailingSymbolRefViewReference : OdDgDetailingSymbolReference {
        private HandleRef swigCPtr;
        /// <summary>
        /// One field per callback slot, numbered to match the delegate types and swigMethodTypes
        /// arrays below. A delegate handed to native code must stay reachable for as long as native
        /// code may call it, so each one is stored on the instance rather than in a local.
        /// </summary>
        private SwigDelegateOdDgDetailingSymbolRefViewReference_0 swigDelegate0;
        private SwigDelegateOdDgDetailingSymbolRefViewReference_1 swigDelegate1;
        private SwigDelegateOdDgDetailingSymbolRefViewReference_2 swigDelegate2;
        private SwigDelegateOdDgDetailingSymbolRefViewReference_3 swigDelegate3;
        private SwigDelegateOdDgDetailingSymbolRefViewReference_4 swigDelegate4;
        private SwigDelegateOdDgDetailingSymbolRefViewReference_5 swigDelegate5;
        private SwigDelegateOdDgDetailingSymbolRefViewReference_6 swigDelegate6;
        private SwigDelegateOdDgDetailingSymbolRefViewReference_7 swigDelegate7;
        private SwigDelegateOdDgDetailingSymbolRefViewReference_8 swigDelegate8;
        private SwigDelegateOdDgDetailingSymbolRefViewReference_9 swigDelegate9;
        private SwigDelegateOdDgDetailingSymbolRefViewReference_10 swigDelegate10;

        private object locker = new object();

        /// <summary>
        /// Adopts an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
        /// object. The base constructor runs first and receives the pointer after the native
        /// upcast.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDgDetailingSymbolRefViewReference(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefViewReference_SWIGUpcast(cPtr), cMemoryOwn) {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDgDetailingSymbolRefViewReference obj) {
            // A null wrapper maps to a zero handle, so native calls receive a null pointer instead
            // of a NullReferenceException being raised.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock(this) {
                if(this.swigCPtr.Handle != IntPtr.Zero) {
                    // The ownership flag is cleared before the delete. A second Dispose then finds
                    // the handle already zeroed and never deletes twice.
                    if (this.swigCMemOwn) {
                        this.swigCMemOwn = false;
                        TG_Db_GlobalsPINVOKE.delete_OdDgDetailingSymbolRefViewReference(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Runs whether or not a handle was present, so the base class always gets to
                // release its own state.
                base.Dispose(disposing);
            }
        }

        public static OdDgDetailingSymbolRefViewReference cast(OdRxObject pObj) {
            // The native cast returns the pointer typed as this class, or presumably a null
            // pointer when pObj is of another class. Helpers builds the managed wrapper from it.
            OdDgDetailingSymbolRefViewReference ret = Helpers.GetRXObject<OdDgDetailingSymbolRefViewReference>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefViewReference_cast(OdRxObject.getCPtr(pObj)), true, true);
            // Native errors are not thrown across the boundary. They are recorded as pending and
            // rethrown here, after the call returns. Every wrapper method below repeats this check
            // after its native call.
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OdRxClass desc() {
            OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefViewReference_desc(), false, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override OdRxClass isA() {
            // If a subclass overrides isA, the explicit native entry point is called. Otherwise
            // the ordinary one is called. This choice follows the same override test that decides
            // whether the isA callback is connected.
            OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefViewReference_isASwigExplicitOdDgDetailingSymbolRefViewReference(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefViewReference_isA(swigCPtr)), false, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override OdRxObject queryX(OdRxClass protocolClass) {
            // The condition is negated with the branches swapped compared with isA, but the effect
            // is the same. The explicit entry point is used only when a subclass overrides queryX.
            OdRxObject ret = Helpers.GetRXObject<OdRxObject>((!SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefViewReference_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefViewReference_queryXSwigExplicitOdDgDetailingSymbolRefViewReference(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OdDgDetailingSymbolRefViewReference createObject() {
            // Returns a wrapper around a newly created native object. Unlike the public
            // constructor, it connects no director callbacks.
            OdDgDetailingSymbolRefViewReference ret = Helpers.GetRXObject<OdDgDetailingSymbolRefViewReference>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefViewReference_createObject(), true, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual uint getReferenceAttachmentId() {
            uint ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefViewReference_getReferenceAttachmentId(swigCPtr);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void setReferenceAttachmentId(uint uXRefId) {
            TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefViewReference_setReferenceAttachmentId(swigCPtr, uXRefId);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual uint getViewId() {
            uint ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefViewReference_getViewId(swigCPtr);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void setViewId(uint uViewId) {
            TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefViewReference_setViewId(swigCPtr, uViewId);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The index is a single byte, so the native value ranges from 0 to 255.
        /// </summary>
        public virtual byte getIndex() {
            byte ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefViewReference_getIndex(swigCPtr);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void setIndex(byte uIndex) {
            TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefViewReference_setIndex(swigCPtr, uIndex);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes a raw pointer rather than a wrapper, so it can be called before any managed object
        /// exists for that pointer.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefViewReference_getRealClassName(ptr);
           if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The order of steps matters. The native object must exist and any pending error must be
        /// thrown before the callbacks are connected, because connecting needs a valid swigCPtr.
        /// </summary>
        public OdDgDetailingSymbolRefViewReference() : this(TG_Db_GlobalsPINVOKE.new_OdDgDetailingSymbolRefViewReference(), true) {
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            // Runs after SwigDirectorConnect so the delegates it hands over are already assigned.
            DelegateHolder.OnHoldSwigDirectorDelegates(this);
            // The returned transaction is not stored here.
            MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        private void SwigDirectorConnect() {
            // Delegates are created only for methods the runtime type overrides. The rest stay
            // null, and native code keeps its own implementation for those slots.
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateOdDgDetailingSymbolRefViewReference_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateOdDgDetailingSymbolRefViewReference_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateOdDgDetailingSymbolRefViewReference_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("getType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateOdDgDetailingSymbolRefViewReference_3(SwigDirectorMethodgetType);
            if (SwigDerivedClassHasMethod("getTypeByte", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateOdDgDetailingSymbolRefViewReference_4(SwigDirectorMethodgetTypeByte);
            if (SwigDerivedClassHasMethod("getReferenceAttachmentId", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateOdDgDetailingSymbolRefViewReference_5(SwigDirectorMethodgetReferenceAttachmentId);
            if (SwigDerivedClassHasMethod("setReferenceAttachmentId", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateOdDgDetailingSymbolRefViewReference_6(SwigDirectorMethodsetReferenceAttachmentId);
            if (SwigDerivedClassHasMethod("getViewId", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateOdDgDetailingSymbolRefViewReference_7(SwigDirectorMethodgetViewId);
            if (SwigDerivedClassHasMethod("setViewId", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateOdDgDetailingSymbolRefViewReference_8(SwigDirectorMethodsetViewId);
            if (SwigDerivedClassHasMethod("getIndex", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateOdDgDetailingSymbolRefViewReference_9(SwigDirectorMethodgetIndex);
            if (SwigDerivedClassHasMethod("setIndex", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateOdDgDetailingSymbolRefViewReference_10(SwigDirectorMethodsetIndex);
            // All eleven slots are passed in one call, in index order 0 to 10. The order must
            // match the native connect signature.
            TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRefViewReference_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
        }

        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            // Looks up the method on the runtime type by its exact parameter types from the
            // matching swigMethodTypes array. Both public and non-public instance methods are
            // included.
            MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
            // IsSubclassOf is false for this class itself. Take a plain instance: getViewId is
            // declared here, so the result is false. Take a subclass that overrides getViewId: the
            // declaring type is that subclass, so the result is true. getType, getTypeByte and
            // copyFrom are declared in a base class, so they count only when a subclass of this
            // class overrides them.
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDetailingSymbolRefViewReference));  
            return hasDerivedMethod;
        }

        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
            // Wraps the incoming native class pointer and calls the managed queryX. It then
            // returns the raw handle of the result, which is a zero handle when the result is
            // null.
            return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
        }

        private IntPtr SwigDirectorMethodisA() {
            return OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Setter callbacks convert every managed exception before control returns into native
        /// frames. Exceptions of the OdError kinds are passed on as native errors. Any other
        /// exception is passed as its ToString text.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
          try {
            this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
        }
        catch (OdEdEmptyInput ex) {
          TG_Db_Globals.throw_native_OdError(ex);
        }
        catch (OdEdOtherInput ex) {
          TG_Db_Globals.throw_native_OdError(ex);
        }
        catch (OdError ex) {
          TG_Db_Globals.throw_native_OdError(ex);
        }
        catch (Exception ex) {
          TG_Db_Globals.throw_native_exception_string(ex.ToString());
        }
      }

        private int SwigDirectorMethodgetType() {
            // Native code expects the type as an int, so the managed value is cast.
            return (int) getType();
        }

        private byte SwigDirectorMethodgetTypeByte() {
            return getTypeByte();
        }

        /// <summary>
        /// The getter callbacks have no try/catch, unlike the setters. An exception from an
        /// override is not converted here.
        /// </summary>
        private uint SwigDirectorMethodgetReferenceAttachmentId() {
            return getReferenceAttachmentId();
        }

        private void SwigDirectorMethodsetReferenceAttachmentId(uint uXRefId) {
          try {
            this.setReferenceAttachmentId(uXRefId);
        }
        catch (OdEdEmptyInput ex) {
          TG_Db_Globals.throw_native_OdError(ex);
        }
        catch (OdEdOtherInput ex) {
          TG_Db_Globals.throw_native_OdError(ex);
        }
        catch (OdError ex) {
          TG_Db_Globals.throw_native_OdError(ex);
        }
        catch (Exception ex) {
          TG_Db_Globals.throw_native_exception_string(ex.ToString());
        }
      }

        private uint SwigDirectorMethodgetViewId() {
            return getViewId();
        }

        private void SwigDirectorMethodsetViewId(uint uViewId) {
          try {
            this.setViewId(uViewId);
        }
        catch (OdEdEmptyInput ex) {
          TG_Db_Globals.throw_native_OdError(ex);
        }
        catch (OdEdOtherInput ex) {
          TG_Db_Globals.throw_native_OdError(ex);
        }
        catch (OdError ex) {
          TG_Db_Globals.throw_native_OdError(ex);
        }
        catch (Exception ex) {
          TG_Db_Globals.throw_native_exception_string(ex.ToString());
        }
      }

        private byte SwigDirectorMethodgetIndex() {
            return getIndex();
        }

        private void SwigDirectorMethodsetIndex(byte uIndex) {
          try {
            this.setIndex(uIndex);
        }
        catch (OdEdEmptyInput ex) {
          TG_Db_Globals.throw_native_OdError(ex);
        }
        catch (OdEdOtherInput ex) {
          TG_Db_Globals.throw_native_OdError(ex);
        }
        catch (OdError ex) {
          TG_Db_Globals.throw_native_OdError(ex);
        }
        catch (Exception ex) {
          TG_Db_Globals.throw_native_exception_string(ex.ToString());
        }
      }

        /// <summary>
        /// Callback signatures seen by native code. Object arguments and results travel as raw
        /// pointers, and scalars keep their native widths. The number in each name matches its
        /// swigDelegate field and its swigMethodTypes array.
        /// </summary>
        public delegate IntPtr SwigDelegateOdDgDetailingSymbolRefViewReference_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateOdDgDetailingSymbolRefViewReference_1();
        public delegate void SwigDelegateOdDgDetailingSymbolRefViewReference_2(IntPtr pSource);
        public delegate int SwigDelegateOdDgDetailingSymbolRefViewReference_3();
        public delegate byte SwigDelegateOdDgDetailingSymbolRefViewReference_4();
        public delegate uint SwigDelegateOdDgDetailingSymbolRefViewReference_5();
        public delegate void SwigDelegateOdDgDetailingSymbolRefViewReference_6(uint uXRefId);
        public delegate uint SwigDelegateOdDgDetailingSymbolRefViewReference_7();
        public delegate void SwigDelegateOdDgDetailingSymbolRefViewReference_8(uint uViewId);
        public delegate byte SwigDelegateOdDgDetailingSymbolRefViewReference_9();
        public delegate void SwigDelegateOdDgDetailingSymbolRefViewReference_10(byte uIndex);
        
        /// <summary>
        /// Parameter lists used by the reflection lookup. Empty arrays select the parameterless
        /// overloads. Each array must list the exact managed parameter types of the method it
        /// describes, or the lookup will not find that method.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
        private static Type[] swigMethodTypes1 = new Type[] {  };
        private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
        private static Type[] swigMethodTypes3 = new Type[] {  };
        private static Type[] swigMethodTypes4 = new Type[] {  };
        private static Type[] swigMethodTypes5 = new Type[] {  };
        private static Type[] swigMethodTypes6 = new Type[] { typeof(uint) };
        private static Type[] swigMethodTypes7 = new Type[] {  };
        private static Type[] swigMethodTypes8 = new Type[] { typeof(uint) };
        private static Type[] swigMethodTypes9 = new Type[] {  };
        private static Type[] swigMethodTypes10 = new Type[] { typeof(byte) };
    }
}
