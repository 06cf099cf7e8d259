/*
 * Wraps a native class-instance object that carries two order-id property names, source and
 * target, and exposes them to .NET through platform-invoke calls on TG_Db_GlobalsPINVOKE. Each
 * managed call passes the stored native handle and then checks SWIGPendingException, so an error
 * recorded during the native call is rethrown as a managed exception before any result is
 * returned. Native pointers that come back are turned into wrappers through Helpers.GetRXObject or
 * a wrapper constructor. In the other direction, a connect step hands the native side one delegate
 * per overridable method, so native callers can reach overrides written in a .NET subclass.
 * Reflection on the runtime type decides which of those methods count as overridden.
 */
namespace QUALENIX.Dgn.TG_Db {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Derives from OdDgECClassInstance, so the base level of the wrapper holds its own upcast
    /// pointer while this level keeps the pointer used for the entry points specific to this class.
    /// </summary>
    public class OdDgSupportsOrderedRelationshipsClassInstance : OdDgECClassInstance {
        /// <summary>
        /// Native pointer passed to every instance call in this class; once Dispose replaces it
        /// with a zero handle, later calls send a null pointer.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Fields swigDelegate0 to swigDelegate24 hold the callbacks handed to the native side.
        /// Storing them in fields keeps each delegate reachable for as long as this wrapper is,
        /// because the garbage collector does not see function pointers held by native code. A
        /// field stays null when the matching method is not overridden, and that null is passed on
        /// in its place.
        /// </summary>
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_0 swigDelegate0;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_1 swigDelegate1;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_2 swigDelegate2;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_3 swigDelegate3;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_4 swigDelegate4;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_5 swigDelegate5;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_6 swigDelegate6;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_7 swigDelegate7;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_8 swigDelegate8;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_9 swigDelegate9;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_10 swigDelegate10;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_11 swigDelegate11;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_12 swigDelegate12;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_13 swigDelegate13;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_14 swigDelegate14;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_15 swigDelegate15;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_16 swigDelegate16;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_17 swigDelegate17;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_18 swigDelegate18;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_19 swigDelegate19;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_20 swigDelegate20;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_21 swigDelegate21;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_22 swigDelegate22;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_23 swigDelegate23;
        private SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_24 swigDelegate24;
        private object locker = new object();
        
        /// <summary>
        /// Hidden from editor completion. cMemoryOwn decides whether Dispose deletes the native
        /// object. The base receives the pointer converted by the upcast entry, while swigCPtr
        /// keeps cPtr unchanged, so each level calls native code through a pointer of its own type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDgSupportsOrderedRelationshipsClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgSupportsOrderedRelationshipsClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Returns the handle to pass to native calls. A null wrapper maps to a zero handle, so a
        /// null argument reaches native code as a null pointer instead of failing here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDgSupportsOrderedRelationshipsClassInstance obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs under a lock on this object, so two concurrent Dispose calls cannot both reach the
        /// delete. The native delete happens only when the handle is non-zero and this wrapper owns
        /// the memory. Clearing swigCMemOwn before the delete and zeroing the handle afterwards
        /// makes a second Dispose skip straight to base.Dispose, which runs on every call, repeated
        /// ones included.
        /// </summary>
        protected override void Dispose(bool disposing) {
          lock(this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                TG_Db_GlobalsPINVOKE.delete_OdDgSupportsOrderedRelationshipsClassInstance(swigCPtr);
              }
              // Zeroed whether or not this wrapper owned the memory, so a non-owning wrapper also
              // stops using the pointer after Dispose.
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            base.Dispose(disposing);
          }
        }

        /// <summary>
        /// Asks the native side to cast any OdRxObject to this class and wraps the returned pointer
        /// through Helpers.GetRXObject. A null pObj is sent as a zero handle by OdRxObject.getCPtr.
        /// </summary>
        public static OdDgSupportsOrderedRelationshipsClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
          global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgSupportsOrderedRelationshipsClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
          OdDgSupportsOrderedRelationshipsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSupportsOrderedRelationshipsClassInstance>(cPtr, true, true);
          if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returns the native runtime class descriptor for this type; being static, it needs no
        /// instance or handle.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
          global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgSupportsOrderedRelationshipsClassInstance_desc();
          QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
          if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Picks the native entry on each call. SwigDerivedClassHasMethod, given swigMethodTypes1
        /// (no parameters), finds the most derived isA on the runtime type. For a plain instance
        /// that isA is declared in this class, IsSubclassOf of the same type is false, and the
        /// plain entry runs. For a subclass that overrides isA, the SwigExplicit entry is used
        /// instead. The reflection lookup is repeated every time.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgSupportsOrderedRelationshipsClassInstance_isASwigExplicitOdDgSupportsOrderedRelationshipsClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgSupportsOrderedRelationshipsClassInstance_isA(swigCPtr);
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Makes the same per-call choice as isA, using swigMethodTypes0, so only an override
        /// taking a single OdRxClass parameter counts. protocolClass may be null and is then sent
        /// as a zero handle.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgSupportsOrderedRelationshipsClassInstance_queryXSwigExplicitOdDgSupportsOrderedRelationshipsClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgSupportsOrderedRelationshipsClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a new native instance and wraps it through GetRXObject with the same flags as
        /// cast.
        /// </summary>
        public static OdDgSupportsOrderedRelationshipsClassInstance createObject() {
          global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgSupportsOrderedRelationshipsClassInstance_createObject();
          OdDgSupportsOrderedRelationshipsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSupportsOrderedRelationshipsClassInstance>(cPtr, true, true);
          if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Reads the source order-id property name from the native object. The method is virtual,
        /// so a subclass override replaces it for .NET callers and, through delegate 21, for native
        /// callers.
        /// </summary>
        public virtual string getOrderIdSourceProperty() {
          string retval = TG_Db_GlobalsPINVOKE.OdDgSupportsOrderedRelationshipsClassInstance_getOrderIdSourceProperty(swigCPtr);
          if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return retval;
        }

        /// <summary>
        /// Pairs with getOrderIdSourceProperty. No copy is kept in the wrapper, so the new value is
        /// seen only by reading it back from the native object.
        /// </summary>
        public virtual void setOrderIdSourceProperty(string strValue) {
          TG_Db_GlobalsPINVOKE.OdDgSupportsOrderedRelationshipsClassInstance_setOrderIdSourceProperty(swigCPtr, strValue);
          if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Target-side counterpart of getOrderIdSourceProperty, read from the native object on each
        /// call.
        /// </summary>
        public virtual string getOrderIdTargetProperty() {
          string retval = TG_Db_GlobalsPINVOKE.OdDgSupportsOrderedRelationshipsClassInstance_getOrderIdTargetProperty(swigCPtr);
          if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return retval;
        }

        /// <summary>
        /// Target-side counterpart of setOrderIdSourceProperty; like it, nothing is cached in the
        /// wrapper.
        /// </summary>
        public virtual void setOrderIdTargetProperty(string strValue) {
          TG_Db_GlobalsPINVOKE.OdDgSupportsOrderedRelationshipsClassInstance_setOrderIdTargetProperty(swigCPtr, strValue);
          if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static. The returned OdDgECClassReference is constructed with cMemoryOwn true, so that
        /// wrapper is marked as owner of the native value it receives.
        /// </summary>
        public static OdDgECClassReference getDefaultClassReference() {
          OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgSupportsOrderedRelationshipsClassInstance_getDefaultClassReference(), true);
          if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Works from a raw pointer rather than an instance and returns the native class name for
        /// whatever object ptr addresses. Being protected static limits its use to this class and
        /// its subclasses.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
          string retval = TG_Db_GlobalsPINVOKE.OdDgSupportsOrderedRelationshipsClassInstance_getRealClassName(ptr);
          if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return retval;
        }

        /// <summary>
        /// For each of the 25 overridable methods, creates the matching delegate only when the
        /// runtime type overrides that method. All 25 slots are then passed in one native call, and
        /// slots left empty are sent as null. Each check costs a reflection lookup, so the work
        /// grows with the number of methods, not with the number of overrides.
        /// </summary>
        private void SwigDirectorConnect() {
          if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
            swigDelegate0 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_0(SwigDirectorMethodqueryX);
          if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
            swigDelegate1 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_1(SwigDirectorMethodisA);
          if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
            swigDelegate2 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_2(SwigDirectorMethodclone);
          if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
            swigDelegate3 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_3(SwigDirectorMethodcopyFrom);
          if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
            swigDelegate4 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_4(SwigDirectorMethodgetName);
          if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
            swigDelegate5 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_5(SwigDirectorMethodgetClassName);
          if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
            swigDelegate6 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_6(SwigDirectorMethodgetSchemaName);
          if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
            swigDelegate7 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_7(SwigDirectorMethodgetLocalIndex);
          if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
            swigDelegate8 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_8(SwigDirectorMethodsetLocalIndex);
          if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
            swigDelegate9 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_9(SwigDirectorMethodisDefault);
          if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
            swigDelegate10 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_10(SwigDirectorMethodgetECClassReference);
          if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
            swigDelegate11 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_11(SwigDirectorMethodgetECSchemaId);
          if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
            swigDelegate12 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
          if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
            swigDelegate13 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_13(SwigDirectorMethodaddPropertyInstance);
          // Two checks share the name getPropertyInstance. swigMethodTypes14 (uint) and
          // swigMethodTypes15 (string) select the overload, so overriding only the uint form fills
          // slot 14 and leaves slot 15 null.
          if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
            swigDelegate14 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
          if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
            swigDelegate15 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
          if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
            swigDelegate16 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
          if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
            swigDelegate17 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
          if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
            swigDelegate18 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
          if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
            swigDelegate19 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
          if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
            swigDelegate20 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_20(SwigDirectorMethodisEqualTo);
          if (SwigDerivedClassHasMethod("getOrderIdSourceProperty", swigMethodTypes21))
            swigDelegate21 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_21(SwigDirectorMethodgetOrderIdSourceProperty);
          if (SwigDerivedClassHasMethod("setOrderIdSourceProperty", swigMethodTypes22))
            swigDelegate22 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_22(SwigDirectorMethodsetOrderIdSourceProperty);
          if (SwigDerivedClassHasMethod("getOrderIdTargetProperty", swigMethodTypes23))
            swigDelegate23 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_23(SwigDirectorMethodgetOrderIdTargetProperty);
          if (SwigDerivedClassHasMethod("setOrderIdTargetProperty", swigMethodTypes24))
            swigDelegate24 = new SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_24(SwigDirectorMethodsetOrderIdTargetProperty);
          // The slots are passed by position in index order, so this order must match the native
          // parameter list; a delegate in the wrong place would be called for the wrong method.
          TG_Db_GlobalsPINVOKE.OdDgSupportsOrderedRelationshipsClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
        }
        
        /// <summary>
        /// Finds the method by name and exact parameter types among the public and non-public
        /// instance methods of the runtime type, then reports whether it was declared below this
        /// class. For example, when a subclass overrides getName, DeclaringType is that subclass
        /// and the result is true. For an instance of this class itself, DeclaringType is this
        /// class or one of its bases, and IsSubclassOf returns false for both.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
          global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
          bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgSupportsOrderedRelationshipsClassInstance));
          return hasDerivedMethod;
        }

        /// <summary>
        /// Native callback: wraps protocolClass, calls the virtual queryX so that any override
        /// runs, and returns the raw handle of the result. A null result becomes IntPtr.Zero
        /// through getCPtr.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Returns the handle of whatever isA yields; a null descriptor reaches native code as a
        /// zero pointer.
        /// </summary>
        private IntPtr SwigDirectorMethodisA() {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Passes back the raw handle of the clone result. Nothing here changes that wrapper's
        /// ownership flag.
        /// </summary>
        private IntPtr SwigDirectorMethodclone() {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
        }

        /// <summary>
        /// Void callbacks like this one catch every exception. The OdEdEmptyInput, OdEdOtherInput
        /// and OdError handlers pass the exception to throw_native_OdError, and any other exception
        /// goes to throw_native_exception_string as its ToString text. Each failure is therefore
        /// handed to a native-error helper instead of propagating directly out of the callback.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
          try {
            copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (global::System.Exception e) {
            TG_Db_Globals.throw_native_exception_string(e.ToString());
          }
        }

        /// <summary>
        /// Marshals the result as a null-terminated UTF-16 string for the native caller; every
        /// string-returning callback in this class uses the same attribute.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPWStr)]
        private string SwigDirectorMethodgetName() {
          return getName();
        }

        [return: MarshalAs(UnmanagedType.LPWStr)]
        private string SwigDirectorMethodgetClassName() {
          return getClassName();
        }

        [return: MarshalAs(UnmanagedType.LPWStr)]
        private string SwigDirectorMethodgetSchemaName() {
          return getSchemaName();
        }

        /// <summary>
        /// Passes the int from the override straight through and, like the other value-returning
        /// pass-throughs, has no catch blocks.
        /// </summary>
        private int SwigDirectorMethodgetLocalIndex() {
          return getLocalIndex();
        }

        /// <summary>
        /// Uses the same catch routing as SwigDirectorMethodcopyFrom, applied to setLocalIndex.
        /// </summary>
        private void SwigDirectorMethodsetLocalIndex(int iIndex) {
          try {
            setLocalIndex(iIndex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (global::System.Exception e) {
            TG_Db_Globals.throw_native_exception_string(e.ToString());
          }
        }

        /// <summary>
        /// Because this callback has no catch blocks, an exception thrown by an isDefault override
        /// is not routed through the native-error helpers.
        /// </summary>
        private bool SwigDirectorMethodisDefault() {
          return isDefault();
        }

        /// <summary>
        /// This callback returns a value, so each catch must end in a throw for every path to
        /// either return or throw. After the helper call, throw e raises the caught exception
        /// again.
        /// </summary>
        private IntPtr SwigDirectorMethodgetECClassReference() {
            try
            {
                return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
            {
                TG_Db_Globals.throw_native_OdError(e);
                throw e;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
            {
                TG_Db_Globals.throw_native_OdError(e);
                throw e;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
            {
                TG_Db_Globals.throw_native_OdError(e);
                throw e;
            }
            catch (global::System.Exception e)
            {
                TG_Db_Globals.throw_native_exception_string(e.ToString());
                throw e;
            }
        }
        
        /// <summary>
        /// Returns the ulong schema id as the override gives it, matching delegate 11.
        /// </summary>
        private ulong SwigDirectorMethodgetECSchemaId() {
          return getECSchemaId();
        }

        /// <summary>
        /// The count is uint on both sides, matching delegate 12.
        /// </summary>
        private uint SwigDirectorMethodgetPropertyInstanceCount() {
          return getPropertyInstanceCount();
        }

        /// <summary>
        /// Wraps the incoming pointer with cMemoryOwn false, so this wrapper is not marked as owner
        /// of the native property instance it was handed.
        /// </summary>
        private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
          return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
        }

        /// <summary>
        /// Index overload, with the same catch-and-rethrow layout as
        /// SwigDirectorMethodgetECClassReference. A null result comes back as a zero handle through
        /// getCPtr.
        /// </summary>
        private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
            try
            {
                return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
            {
                TG_Db_Globals.throw_native_OdError(e);
                throw e;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
            {
                TG_Db_Globals.throw_native_OdError(e);
                throw e;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
            {
                TG_Db_Globals.throw_native_OdError(e);
                throw e;
            }
            catch (global::System.Exception e)
            {
                TG_Db_Globals.throw_native_exception_string(e.ToString());
                throw e;
            }
        }

        /// <summary>
        /// Name overload. strPropertyName arrives as UTF-16 text, and the result follows the same
        /// null-to-zero rule.
        /// </summary>
        private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
            try
            {
                return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
            {
                TG_Db_Globals.throw_native_OdError(e);
                throw e;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
            {
                TG_Db_Globals.throw_native_OdError(e);
                throw e;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
            {
                TG_Db_Globals.throw_native_OdError(e);
                throw e;
            }
            catch (global::System.Exception e)
            {
                TG_Db_Globals.throw_native_exception_string(e.ToString());
                throw e;
            }
        }

        /// <summary>
        /// Wraps the argument without ownership, as addPropertyInstance does, and returns the
        /// override's bool.
        /// </summary>
        private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
          return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
        }

        /// <summary>
        /// Index-and-instance overload. uIndex is forwarded unchanged, so any bounds handling is
        /// left to setPropertyInstance.
        /// </summary>
        private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
          return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
        }

        /// <summary>
        /// The name and index overloads of deletePropertyInstance each have their own slot, 18 and
        /// 19, chosen by swigMethodTypes18 and swigMethodTypes19.
        /// </summary>
        private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
          return deletePropertyInstance(strPropertyName);
        }

        private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
          return deletePropertyInstance(uIndex);
        }

        /// <summary>
        /// Converts pObj to an OdDgECCustomClassInstance wrapper through GetRXObject and returns
        /// the override's answer.
        /// </summary>
        private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
          return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
        }

        /// <summary>
        /// Lets a .NET override of getOrderIdSourceProperty answer native callers, with the result
        /// marshaled as UTF-16.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPWStr)]
        private string SwigDirectorMethodgetOrderIdSourceProperty() {
          return getOrderIdSourceProperty();
        }

        /// <summary>
        /// Receives strValue as UTF-16 and routes any failure from setOrderIdSourceProperty the
        /// same way the other void callbacks do.
        /// </summary>
        private void SwigDirectorMethodsetOrderIdSourceProperty([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
          try {
            setOrderIdSourceProperty(strValue);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (global::System.Exception e) {
            TG_Db_Globals.throw_native_exception_string(e.ToString());
          }
        }

        /// <summary>
        /// Target-side counterpart of SwigDirectorMethodgetOrderIdSourceProperty.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPWStr)]
        private string SwigDirectorMethodgetOrderIdTargetProperty() {
          return getOrderIdTargetProperty();
        }

        /// <summary>
        /// Target-side counterpart of SwigDirectorMethodsetOrderIdSourceProperty, with the same
        /// catch routing.
        /// </summary>
        private void SwigDirectorMethodsetOrderIdTargetProperty([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
          try {
            setOrderIdTargetProperty(strValue);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (global::System.Exception e) {
            TG_Db_Globals.throw_native_exception_string(e.ToString());
          }
        }

        /// <summary>
        /// Parameter-type lists for SwigDerivedClassHasMethod; array n belongs to delegate n and to
        /// field swigDelegaten. An empty array matches only the parameterless overload, so a method
        /// with the same name but other parameters does not count as an override.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
        private static Type[] swigMethodTypes1 = new Type[] {  };
        private static Type[] swigMethodTypes2 = new Type[] {  };
        private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
        private static Type[] swigMethodTypes4 = new Type[] {  };
        private static Type[] swigMethodTypes5 = new Type[] {  };
        private static Type[] swigMethodTypes6 = new Type[] {  };
        private static Type[] swigMethodTypes7 = new Type[] {  };
        private static Type[] swigMethodTypes8 = new Type[] { typeof(int) };
        private static Type[] swigMethodTypes9 = new Type[] {  };
        private static Type[] swigMethodTypes10 = new Type[] {  };
        private static Type[] swigMethodTypes11 = new Type[] {  };
        private static Type[] swigMethodTypes12 = new Type[] {  };
        private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
        private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
        private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
        private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
        private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
        private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
        private static Type[] swigMethodTypes21 = new Type[] {  };
        private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes23 = new Type[] {  };
        private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
        /// <summary>
        /// Native-facing callback signatures. Pointers travel as IntPtr, and strings travel as
        /// UTF-16 wherever MarshalAs says so. Each signature must match the SwigDirectorMethod it
        /// wraps, or the delegate construction in SwigDirectorConnect will not compile.
        /// </summary>
        public delegate IntPtr SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_1();
        public delegate IntPtr SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_2();
        public delegate void SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_3(IntPtr pSource);
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_4();
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_5();
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_6();
        public delegate int SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_7();
        public delegate void SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_8(int iIndex);
        public delegate bool SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_9();
        public delegate IntPtr SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_10();
        /// <summary>
        /// ulong for the schema id, matching SwigDirectorMethodgetECSchemaId.
        /// </summary>
        public delegate ulong SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_11();
        public delegate uint SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_12();
        public delegate bool SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_13(IntPtr pAttribute);
        public delegate IntPtr SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_14(uint uIndex);
        /// <summary>
        /// The string-parameter delegates carry MarshalAs on the parameter, so native callers pass
        /// UTF-16 text.
        /// </summary>
        public delegate IntPtr SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
        public delegate bool SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_16(IntPtr pPropertyInstance);
        /// <summary>
        /// Takes two parameters, index first and then pointer, in the order
        /// SwigDirectorMethodsetPropertyInstance__SWIG_1 expects.
        /// </summary>
        public delegate bool SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
        public delegate bool SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
        public delegate bool SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_19(uint uIndex);
        public delegate bool SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_20(IntPtr pObj);
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_21();
        public delegate void SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_23();
        /// <summary>
        /// Setter callback for the target name, paired with delegate 23 in the same way delegate 22
        /// pairs with 21.
        /// </summary>
        public delegate void SwigDelegateOdDgSupportsOrderedRelationshipsClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
    }
}
