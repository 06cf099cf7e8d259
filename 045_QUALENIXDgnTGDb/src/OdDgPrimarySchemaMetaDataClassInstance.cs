/*
 * Wraps a native primary-schema metadata class instance as a managed object, and lets managed
 * subclasses override its virtual methods so that native code calls back into them. Each public
 * method passes the stored native handle to a TG_Db_GlobalsPINVOKE entry point, then throws any
 * exception the native side left pending before it returns. Overrides are found by reflection:
 * only methods that a subclass redeclares get a delegate, and the full set of delegates goes to
 * native code in one connect call. Each callback wraps the incoming native pointers, calls the
 * managed virtual method, and turns managed exceptions back into native errors.
 */
namespace QUALENIX.Dgn.TG_Db {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Keeps two views of the same native object. The base class receives the pointer after
    /// OdDgPrimarySchemaMetaDataClassInstance_SWIGUpcast, while swigCPtr holds the pointer as
    /// passed in and is used for every native call declared here.
    /// </summary>
    public class OdDgPrimarySchemaMetaDataClassInstance : OdDgECClassInstance {
        /// <summary>
        /// Native pointer paired with this wrapper. It becomes IntPtr.Zero after Dispose, and
        /// Dispose uses that to detect a second call.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// The delegate fields hold the callbacks handed to native code. Keeping them referenced
        /// from this object stops the garbage collector from collecting a delegate whose function
        /// pointer native code may still call. A field stays null when the matching method is not
        /// overridden.
        /// </summary>
        private SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_0 swigDelegate0;
        private SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_1 swigDelegate1;
        private SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_2 swigDelegate2;
        private SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_3 swigDelegate3;
        private SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_4 swigDelegate4;
        private SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_5 swigDelegate5;
        private SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_6 swigDelegate6;
        private SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_7 swigDelegate7;
        private SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_8 swigDelegate8;
        private SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_9 swigDelegate9;
        private SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_10 swigDelegate10;
        private SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_11 swigDelegate11;
        private SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_12 swigDelegate12;
        private SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_13 swigDelegate13;
        private SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_14 swigDelegate14;
        private SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_15 swigDelegate15;
        private SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_16 swigDelegate16;
        private SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_17 swigDelegate17;
        private SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_18 swigDelegate18;
        private SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_19 swigDelegate19;
        private SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_20 swigDelegate20;
        private SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_21 swigDelegate21;
        private SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_22 swigDelegate22;
        private object locker = new object ();
        
        /// <summary>
        /// Hidden from editor completion because it takes a raw pointer. cMemoryOwn says whether
        /// disposing this wrapper deletes the native object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDgPrimarySchemaMetaDataClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgPrimarySchemaMetaDataClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
            // HandleRef ties the pointer to this wrapper, so the wrapper stays alive for the
            // length of any platform-invoke call that uses it.
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns the handle to pass to native calls. A null wrapper maps to a zero handle, so a
        /// null argument reaches native code as a zero pointer instead of throwing here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDgPrimarySchemaMetaDataClassInstance obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Deletes the native object at most once, and only if this wrapper owns it; then it clears
        /// the handle and always lets the base class run its own disposal. A second call finds a
        /// zero handle, skips the delete and goes straight to base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(this.swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the delete, so ownership reads false from
                        // here on, including while base.Dispose runs below.
                        swigCMemOwn = false;
                        TG_Db_GlobalsPINVOKE.delete_OdDgPrimarySchemaMetaDataClassInstance(swigCPtr);
                    }
                    // Zeroing the handle makes any later call through swigCPtr pass a zero
                    // pointer, instead of a pointer to an object that was deleted or released.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Asks native code to convert any OdRxObject to this type and wraps the result. A null
        /// pObj is passed on as a zero pointer through OdRxObject.getCPtr.
        /// </summary>
        public static OdDgPrimarySchemaMetaDataClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            OdDgPrimarySchemaMetaDataClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPrimarySchemaMetaDataClassInstance>(TG_Db_GlobalsPINVOKE.OdDgPrimarySchemaMetaDataClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            // Native failures are not thrown across the boundary. This check turns a failure that
            // is left pending into a managed exception after the native call returns.
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static descriptor of this class itself. isA, by contrast, reports the descriptor for a
        /// particular instance, and a subclass can override it.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgPrimarySchemaMetaDataClassInstance_desc(), false, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
          // A subclass that overrides isA reaches this body only through base.isA(), so the
          // explicitly named native entry is used here. Calling the ordinary virtual entry would
          // dispatch back through the callback delegate to the override and recurse. For a plain
          // instance SwigDerivedClassHasMethod is false, and the virtual entry is called.
          QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgPrimarySchemaMetaDataClassInstance_isASwigExplicitOdDgPrimarySchemaMetaDataClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgPrimarySchemaMetaDataClassInstance_isA(swigCPtr)), false, true);
          if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
          // Same dispatch choice as isA: the explicit native entry when a subclass overrides
          // queryX, the virtual one otherwise. A null protocolClass is passed as a zero pointer.
          QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgPrimarySchemaMetaDataClassInstance_queryXSwigExplicitOdDgPrimarySchemaMetaDataClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgPrimarySchemaMetaDataClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
          if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Creates a new native instance and wraps it with the same Helpers.GetRXObject flags that
        /// cast uses.
        /// </summary>
        public static OdDgPrimarySchemaMetaDataClassInstance createObject() {
            OdDgPrimarySchemaMetaDataClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPrimarySchemaMetaDataClassInstance>(TG_Db_GlobalsPINVOKE.OdDgPrimarySchemaMetaDataClassInstance_createObject(), true, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Virtual, so a subclass can override it. SwigDirectorConnect then routes native calls of
        /// this method to the override through swigDelegate21.
        /// </summary>
        public virtual bool getContainsUnitsFlag() {
            bool ret = TG_Db_GlobalsPINVOKE.OdDgPrimarySchemaMetaDataClassInstance_getContainsUnitsFlag(swigCPtr);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Setter counterpart. A subclass override is routed through swigDelegate22.
        /// </summary>
        public virtual void setContainsUnitsFlag(bool bValue) {
            TG_Db_GlobalsPINVOKE.OdDgPrimarySchemaMetaDataClassInstance_setContainsUnitsFlag(swigCPtr, bValue);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// The wrapper is built with true as its ownership argument, the same flag this class calls
        /// cMemoryOwn, so the returned reference owns what it wraps.
        /// </summary>
        public static OdDgECClassReference getDefaultClassReference() {
          OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgPrimarySchemaMetaDataClassInstance_getDefaultClassReference(), true);
          if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// Takes a raw pointer instead of a wrapper, so it can be called on a native object for
        /// which no managed wrapper exists.
        /// </summary>
        protected static string getRealClassName(global::System.IntPtr ptr) {
            string ret = TG_Db_GlobalsPINVOKE.OdDgPrimarySchemaMetaDataClassInstance_getRealClassName(ptr);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        // Director Methods

        private void SwigDirectorConnect() {
          // For each of the 23 overridable methods, a delegate is created only if a subclass
          // redeclares that method with exactly the parameter types in the matching
          // swigMethodTypes array. The rest stay null, and all 23 go to native code in a fixed
          // order. Delegate index, array index and native parameter position must line up;
          // reordering any one of them routes native calls to the wrong method.
          if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_0(SwigDirectorMethodqueryX);
          if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_1(SwigDirectorMethodisA);
          if (SwigDerivedClassHasMethod("clone", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_2(SwigDirectorMethodclone);
          if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_3(SwigDirectorMethodcopyFrom);
          if (SwigDerivedClassHasMethod("getName", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_4(SwigDirectorMethodgetName);
          if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_5(SwigDirectorMethodgetClassName);
          if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_6(SwigDirectorMethodgetSchemaName);
          if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_7(SwigDirectorMethodgetLocalIndex);
          if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_8(SwigDirectorMethodsetLocalIndex);
          if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_9(SwigDirectorMethodisDefault);
          if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_10(SwigDirectorMethodgetECClassReference);
          if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_11(SwigDirectorMethodgetECSchemaId);
          if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
          if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_13(SwigDirectorMethodaddPropertyInstance);
          // getPropertyInstance, setPropertyInstance and deletePropertyInstance are overloaded.
          // Each needs two lookups with different parameter arrays, and each overload gets its own
          // delegate.
          if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14)) swigDelegate14 = new SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
          if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15)) swigDelegate15 = new SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
          if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16)) swigDelegate16 = new SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
          if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17)) swigDelegate17 = new SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
          if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18)) swigDelegate18 = new SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
          if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19)) swigDelegate19 = new SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
          if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20)) swigDelegate20 = new SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_20(SwigDirectorMethodisEqualTo);
          if (SwigDerivedClassHasMethod("getContainsUnitsFlag", swigMethodTypes21)) swigDelegate21 = new SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_21(SwigDirectorMethodgetContainsUnitsFlag);
          if (SwigDerivedClassHasMethod("setContainsUnitsFlag", swigMethodTypes22)) swigDelegate22 = new SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_22(SwigDirectorMethodsetContainsUnitsFlag);
          TG_Db_GlobalsPINVOKE.OdDgPrimarySchemaMetaDataClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
        }
        
        /// <summary>
        /// Looks up the method by name and exact parameter types on the runtime type, public or
        /// not, instance members only, and reports whether the found declaration belongs to a
        /// strict subclass. For a plain instance the declaring type is this class or a base, and
        /// IsSubclassOf is false for both, since a type is not its own subclass. For a subclass
        /// that overrides isA, GetMethod returns the override declared on the subclass, so the
        /// result is true.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
          System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
          bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgPrimarySchemaMetaDataClassInstance));
          return hasDerivedMethod;
        }
        
        /// <summary>
        /// Native callback for queryX. It wraps the incoming class pointer with
        /// Helpers.GetRXObject, calls the managed override, and returns the raw handle of the
        /// object the override returns.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }
        
        /// <summary>
        /// Hands native code the raw handle of the descriptor that the override returns.
        /// </summary>
        private IntPtr SwigDirectorMethodisA() {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
        }
        
        /// <summary>
        /// clone is not declared in this class; reflection finds the subclass's version, and only
        /// the handle of the object it returns crosses back.
        /// </summary>
        private IntPtr SwigDirectorMethodclone() {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.clone()).Handle;
        }
        
        /// <summary>
        /// Void callbacks forward exceptions: each catch passes the managed exception to a
        /// TG_Db_Globals function for the native side, and the method then returns normally. The
        /// catches run from the input-specific types, to OdError, to any exception; for that last
        /// case only its ToString text is passed on.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
          try {
            this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (System.Exception e) {
            TG_Db_Globals.throw_native_exception_string(e.ToString());
          }
        }
        
        /// <summary>
        /// The string crosses to native code as a null-terminated UTF-16 string through LPWStr
        /// marshalling, matching delegates 4 to 6.
        /// </summary>
        [return:  MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetName() {
          return this.getName();
        }
        
        [return:  MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetClassName() {
          return this.getClassName();
        }
        
        [return:  MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetSchemaName() {
          return this.getSchemaName();
        }
        
        /// <summary>
        /// The index is passed through unchanged as an int, the same type the setter callback and
        /// delegates 7 and 8 use.
        /// </summary>
        private int SwigDirectorMethodgetLocalIndex() {
          return this.getLocalIndex();
        }
        
        /// <summary>
        /// Forwards exceptions from setLocalIndex the same way as the copyFrom callback.
        /// </summary>
        private void SwigDirectorMethodsetLocalIndex(int iIndex) {
          try {
            this.setLocalIndex(iIndex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (System.Exception e) {
            TG_Db_Globals.throw_native_exception_string(e.ToString());
          }
        }
        
        private bool SwigDirectorMethodisDefault() {
          return this.isDefault();
        }
        
        /// <summary>
        /// Callbacks that return a value run inside a lambda so that each catch can forward the
        /// error and then rethrow. C# requires every path of the lambda to return or throw, and the
        /// rethrow means no value is produced after an error has been forwarded.
        /// </summary>
        private IntPtr SwigDirectorMethodgetECClassReference() {
          return ((Func<IntPtr>)(() => {
            try {
              return OdDgECClassReference.getCPtr(this.getECClassReference()).Handle;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              TG_Db_Globals.throw_native_OdError(e);
              throw;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              TG_Db_Globals.throw_native_OdError(e);
              throw;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              TG_Db_Globals.throw_native_OdError(e);
              throw;
            } catch (Exception e) {
              TG_Db_Globals.throw_native_exception_string(e.ToString());
              throw;
            }
          })).Invoke();
        }
        
        /// <summary>
        /// The schema id crosses as an unsigned 64-bit value, matching delegate 11.
        /// </summary>
        private ulong SwigDirectorMethodgetECSchemaId() {
          return this.getECSchemaId();
        }
        
        /// <summary>
        /// The count is unsigned, like the index parameters of the overloads below.
        /// </summary>
        private uint SwigDirectorMethodgetPropertyInstanceCount() {
          return this.getPropertyInstanceCount();
        }
        
        /// <summary>
        /// Wraps the native attribute with false as its ownership argument, so this short-lived
        /// wrapper does not take charge of an object that native code passed in.
        /// </summary>
        private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
          return this.addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
        }
        
        /// <summary>
        /// Index overload. How an out-of-range index is handled is up to the override, and any
        /// exception it throws is forwarded as above.
        /// </summary>
        private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
          return ((Func<IntPtr>)(() => {
            try {
              return OdDgECPropertyInstance.getCPtr(this.getPropertyInstance(uIndex)).Handle;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              TG_Db_Globals.throw_native_OdError(e);
              throw;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              TG_Db_Globals.throw_native_OdError(e);
              throw;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              TG_Db_Globals.throw_native_OdError(e);
              throw;
            } catch (Exception e) {
              TG_Db_Globals.throw_native_exception_string(e.ToString());
              throw;
            }
          })).Invoke();
        }
        
        /// <summary>
        /// Name overload. The name arrives already converted from a native wide string by the
        /// parameter's marshalling attribute.
        /// </summary>
        private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
          return ((Func<IntPtr>)(() => {
            try {
              return OdDgECPropertyInstance.getCPtr(this.getPropertyInstance(strPropertyName)).Handle;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              TG_Db_Globals.throw_native_OdError(e);
              throw;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              TG_Db_Globals.throw_native_OdError(e);
              throw;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              TG_Db_Globals.throw_native_OdError(e);
              throw;
            } catch (Exception e) {
              TG_Db_Globals.throw_native_exception_string(e.ToString());
              throw;
            }
          })).Invoke();
        }
        
        /// <summary>
        /// Both setPropertyInstance callbacks wrap the incoming pointer without ownership, as
        /// addPropertyInstance does. The second one also passes the target index through.
        /// </summary>
        private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
          return this.setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
        }
        
        private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
          return this.setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
        }
        
        /// <summary>
        /// The deletePropertyInstance callbacks take a name or an index and return the override's
        /// result unchanged.
        /// </summary>
        private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
          return this.deletePropertyInstance(strPropertyName);
        }
        
        private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
          return this.deletePropertyInstance(uIndex);
        }
        
        /// <summary>
        /// Wraps the other object as OdDgECCustomClassInstance, the parameter type listed in
        /// swigMethodTypes20. It passes different Helpers.GetRXObject flags than the other
        /// callbacks do.
        /// </summary>
        private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
          return this.isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
        }
        
        /// <summary>
        /// Routes native reads of the units flag to the subclass override.
        /// </summary>
        private bool SwigDirectorMethodgetContainsUnitsFlag() {
          return this.getContainsUnitsFlag();
        }
        
        /// <summary>
        /// Setter callback, using the same exception forwarding as the other void callbacks.
        /// </summary>
        private void SwigDirectorMethodsetContainsUnitsFlag(bool bValue) {
          try {
            this.setContainsUnitsFlag(bValue);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            TG_Db_Globals.throw_native_OdError(e);
          } catch (System.Exception e) {
            TG_Db_Globals.throw_native_exception_string(e.ToString());
          }
        }

        /// <summary>
        /// The delegate signatures mirror the callbacks one to one by index. Native code calls them
        /// through function pointers made from the fields above, so any change to a callback's
        /// parameters or return type needs the same change here.
        /// </summary>
        public delegate IntPtr SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_1();
        public delegate IntPtr SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_2();
        public delegate void SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_3(IntPtr pSource);
        /// <summary>
        /// The return string marshals as UTF-16, matching the callback methods' own attributes.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_4();
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_5();
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_6();
        public delegate int SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_7();
        public delegate void SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_8(int iIndex);
        public delegate bool SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_9();
        public delegate IntPtr SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_10();
        public delegate ulong SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_11();
        public delegate uint SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_12();
        public delegate bool SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_13(IntPtr pAttribute);
        public delegate IntPtr SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_14(uint uIndex);
        public delegate IntPtr SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
        public delegate bool SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_16(IntPtr pPropertyInstance);
        public delegate bool SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
        public delegate bool SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
        public delegate bool SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_19(uint uIndex);
        public delegate bool SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_20(IntPtr pObj);
        public delegate bool SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_21();
        public delegate void SwigDelegateOdDgPrimarySchemaMetaDataClassInstance_22(bool bValue);

        /// <summary>
        /// Exact parameter lists used by SwigDerivedClassHasMethod, where entry N pairs with
        /// delegate N. A subclass method with other parameter types is not matched, so it gets no
        /// delegate.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
        private static Type[] swigMethodTypes1 = new Type[]{};
        private static Type[] swigMethodTypes2 = new Type[]{};
        private static Type[] swigMethodTypes3 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
        private static Type[] swigMethodTypes4 = new Type[]{};
        private static Type[] swigMethodTypes5 = new Type[]{};
        private static Type[] swigMethodTypes6 = new Type[]{};
        private static Type[] swigMethodTypes7 = new Type[]{};
        private static Type[] swigMethodTypes8 = new Type[]{typeof(int)};
        private static Type[] swigMethodTypes9 = new Type[]{};
        private static Type[] swigMethodTypes10 = new Type[]{};
        private static Type[] swigMethodTypes11 = new Type[]{};
        private static Type[] swigMethodTypes12 = new Type[]{};
        private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDgECPropertyInstance)};
        /// <summary>
        /// Entries 14 and 15 tell the two getPropertyInstance overloads apart by uint versus
        /// string, as entries 18 and 19 do for deletePropertyInstance. Entries 16 and 17 differ in
        /// argument count.
        /// </summary>
        private static Type[] swigMethodTypes14 = new Type[]{typeof(uint)};
        private static Type[] swigMethodTypes15 = new Type[]{typeof(string)};
        private static Type[] swigMethodTypes16 = new Type[]{typeof(OdDgECPropertyInstance)};
        private static Type[] swigMethodTypes17 = new Type[]{typeof(uint), typeof(OdDgECPropertyInstance)};
        private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
        private static Type[] swigMethodTypes19 = new Type[]{typeof(uint)};
        private static Type[] swigMethodTypes20 = new Type[]{typeof(OdDgECCustomClassInstance)};
        private static Type[] swigMethodTypes21 = new Type[]{};
        private static Type[] swigMethodTypes22 = new Type[]{typeof(bool)};
    }
}
