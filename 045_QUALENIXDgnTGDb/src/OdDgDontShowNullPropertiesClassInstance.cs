/*
 * Wraps a native EC class instance object in a managed class that keeps a typed pointer to it and
 * lets managed subclasses override its virtual methods. Static members call native entry points
 * for casting, class description, creation and the default class reference. After each native
 * call, a pending exception recorded during that call is rethrown in managed code. For overriding,
 * reflection finds which methods a subclass redeclares; only those get delegates, which are handed
 * to native code in one connect call. Incoming native calls then reach managed overrides through
 * the private SwigDirectorMethod adapters.
 */
namespace QUALENIX.Dgn.TG_Db {
    /// <summary>
    /// Adds no managed state of its own beyond the native pointer and the override delegates; all
    /// data lives in the native object reached through swigCPtr.
    /// </summary>
    public class OdDgDontShowNullPropertiesClassInstance : OdDgECClassInstance {
        /// <summary>
        /// Pointer typed as this class, kept apart from the upcast pointer the base class holds;
        /// HandleRef also keeps this wrapper reachable during a native call that uses it.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;


          /// <summary>
          /// One slot per overridable native method; a slot stays null when no subclass overrides
          /// that method. Once a delegate is passed to native code, the field keeps it alive,
          /// because a collected delegate would leave native code calling a dead function pointer.
          /// </summary>
          private SwigDelegateOdDgDontShowNullPropertiesClassInstance_0 swigDelegate0;
          private SwigDelegateOdDgDontShowNullPropertiesClassInstance_1 swigDelegate1;
          private SwigDelegateOdDgDontShowNullPropertiesClassInstance_2 swigDelegate2;
          private SwigDelegateOdDgDontShowNullPropertiesClassInstance_3 swigDelegate3;
          private SwigDelegateOdDgDontShowNullPropertiesClassInstance_4 swigDelegate4;
          private SwigDelegateOdDgDontShowNullPropertiesClassInstance_5 swigDelegate5;
          private SwigDelegateOdDgDontShowNullPropertiesClassInstance_6 swigDelegate6;
          private SwigDelegateOdDgDontShowNullPropertiesClassInstance_7 swigDelegate7;
          private SwigDelegateOdDgDontShowNullPropertiesClassInstance_8 swigDelegate8;
          private SwigDelegateOdDgDontShowNullPropertiesClassInstance_9 swigDelegate9;
          private SwigDelegateOdDgDontShowNullPropertiesClassInstance_10 swigDelegate10;
          private SwigDelegateOdDgDontShowNullPropertiesClassInstance_11 swigDelegate11;
          private SwigDelegateOdDgDontShowNullPropertiesClassInstance_12 swigDelegate12;
          private SwigDelegateOdDgDontShowNullPropertiesClassInstance_13 swigDelegate13;
          private SwigDelegateOdDgDontShowNullPropertiesClassInstance_14 swigDelegate14;
          private SwigDelegateOdDgDontShowNullPropertiesClassInstance_15 swigDelegate15;
          private SwigDelegateOdDgDontShowNullPropertiesClassInstance_16 swigDelegate16;
          private SwigDelegateOdDgDontShowNullPropertiesClassInstance_17 swigDelegate17;
          private SwigDelegateOdDgDontShowNullPropertiesClassInstance_18 swigDelegate18;
          private SwigDelegateOdDgDontShowNullPropertiesClassInstance_19 swigDelegate19;
          private SwigDelegateOdDgDontShowNullPropertiesClassInstance_20 swigDelegate20;

        object locker = new object();

        /// <summary>
        /// Passes the upcast pointer to the base wrapper and keeps the original pointer here, so
        /// both levels of the hierarchy address the same native object with the right type;
        /// cMemoryOwn decides whether Dispose deletes it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDgDontShowNullPropertiesClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDontShowNullPropertiesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of
        /// the call failing on a member access.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgDontShowNullPropertiesClassInstance obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Releases the native object at most once; a second call finds the handle already zero and
        /// only forwards to the base.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // The ownership flag is cleared before the native delete, so a repeated or
                    // nested Dispose cannot delete the same object twice; a wrapper that does not
                    // own its object only drops the pointer.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TG_Db_GlobalsPINVOKE.delete_OdDgDontShowNullPropertiesClassInstance(swigCPtr);
                    }
                    // Zeroing the handle marks this wrapper as released, so later getCPtr calls
                    // hand native code a null pointer.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Runs inside the same lock, so the base releases its own pointer only after this
                // level has finished.
                base.Dispose(disposing);
            }
        }


        /// <summary>
        /// Asks native code to cast pObj to this class; a null pObj reaches native code as a zero
        /// pointer. The result is wrapped through GetRXObject, and this call passes true as its
        /// second argument where desc and isA pass false.
        /// </summary>
        public static new OdDgDontShowNullPropertiesClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            // The pending-exception check follows every native call in this class, so an error
            // raised natively surfaces as a managed exception here instead of being lost.
            OdDgDontShowNullPropertiesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDontShowNullPropertiesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDontShowNullPropertiesClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the native class description shared by the type, not by any one instance, which
        /// is why it is static.
        /// </summary>
        public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDontShowNullPropertiesClassInstance_desc(), false, true); if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// When a subclass redeclares isA, the explicit native entry runs this class's own
        /// implementation, so a base.isA() call from the override returns here and does not
        /// dispatch back into the override and recurse; without an override the ordinary virtual
        /// entry is used.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDontShowNullPropertiesClassInstance_isASwigExplicitOdDgDontShowNullPropertiesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDontShowNullPropertiesClassInstance_isA(swigCPtr)), false, true); if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Chooses between the explicit and virtual native entries the same way as isA;
        /// protocolClass is passed as its native pointer, zero when null.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDontShowNullPropertiesClassInstance_queryXSwigExplicitOdDgDontShowNullPropertiesClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDontShowNullPropertiesClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true); if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a new native object of this class and wraps it through GetRXObject with true as
        /// the second argument, the same as cast.
        /// </summary>
        public static OdDgDontShowNullPropertiesClassInstance createObject() {
            OdDgDontShowNullPropertiesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDontShowNullPropertiesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDontShowNullPropertiesClassInstance_createObject(), true, true); if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Wraps the returned native class reference with ownership set to true, so disposing the
        /// returned wrapper deletes that native reference.
        /// </summary>
        public static OdDgECClassReference getDefaultClassReference() {
            OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgDontShowNullPropertiesClassInstance_getDefaultClassReference(), true); if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Takes a raw pointer instead of a wrapper, so it can name the native class of an object
        /// before any managed wrapper exists for it.
        /// </summary>
        protected static string getRealClassName(global::System.IntPtr ptr) {
            string ret = TG_Db_GlobalsPINVOKE.OdDgDontShowNullPropertiesClassInstance_getRealClassName(ptr); if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    /// <summary>
    /// Builds one delegate for each method a subclass redeclares and leaves the other slots null.
    /// All 21 slots are then passed to native code together, in a fixed order where delegate N
    /// matches swigMethodTypesN and the Nth native callback.
    /// </summary>
    private void SwigDirectorConnect() {
      // Each check compares name and exact parameter types, so an overload counts only when its
      // own signature is redeclared; getPropertyInstance with uint (14) and with string (15) are
      // tested separately.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDgDontShowNullPropertiesClassInstance_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDgDontShowNullPropertiesClassInstance_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDgDontShowNullPropertiesClassInstance_2(SwigDirectorMethodclone);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDgDontShowNullPropertiesClassInstance_3(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDgDontShowNullPropertiesClassInstance_4(SwigDirectorMethodgetName);
      if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDgDontShowNullPropertiesClassInstance_5(SwigDirectorMethodgetClassName);
      if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDgDontShowNullPropertiesClassInstance_6(SwigDirectorMethodgetSchemaName);
      if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDgDontShowNullPropertiesClassInstance_7(SwigDirectorMethodgetLocalIndex);
      if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDgDontShowNullPropertiesClassInstance_8(SwigDirectorMethodsetLocalIndex);
      if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDgDontShowNullPropertiesClassInstance_9(SwigDirectorMethodisDefault);
      if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDgDontShowNullPropertiesClassInstance_10(SwigDirectorMethodgetECClassReference);
      if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDgDontShowNullPropertiesClassInstance_11(SwigDirectorMethodgetECSchemaId);
      if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDgDontShowNullPropertiesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
      if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDgDontShowNullPropertiesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
      if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDgDontShowNullPropertiesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDgDontShowNullPropertiesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDgDontShowNullPropertiesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDgDontShowNullPropertiesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDgDontShowNullPropertiesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDgDontShowNullPropertiesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDgDontShowNullPropertiesClassInstance_20(SwigDirectorMethodisEqualTo);
      // Null entries tell native code to keep its own implementation for those methods; the
      // non-null ones route calls back into the managed overrides.
      TG_Db_GlobalsPINVOKE.OdDgDontShowNullPropertiesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
    }

    /// <summary>
    /// Finds the instance method, public or not, with exactly these parameter types on the runtime
    /// type, and returns true only when it was declared in a strict subclass. Example: a subclass
    /// overriding getName yields the subclass as declaring type, so true; without an override the
    /// declaring type is this class or an ancestor, and IsSubclassOf gives false, including for
    /// this class itself.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      return GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdDgDontShowNullPropertiesClassInstance));
    }

    /// <summary>
    /// Wraps the incoming native class pointer for the managed queryX and returns the native handle
    /// of the result, or zero when the result is null.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the native handle of the managed isA result, or zero when it is null, because
    /// getCPtr maps null to a zero handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }
    /// <summary>
    /// Hands native code the handle of the managed clone, zero when it is null.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodclone() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
    }
    /// <summary>
    /// Calls the managed copyFrom and turns any exception it throws into a native error, since a
    /// managed exception cannot unwind through the native caller.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      // Catch clauses run from the specific error types down to Exception, so each type is passed
      // on through throw_native_OdError and anything else as its ToString text.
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
    /// The LPWStr attribute makes the returned string cross as a UTF-16 wide string, matching the
    /// native delegate signature; the same holds for getClassName and getSchemaName.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetName() {
      return getName();
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetClassName() {
      return getClassName();
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetSchemaName() {
      return getSchemaName();
    }
    /// <summary>
    /// Plain value types cross as they are, so this adapter and the other integer, boolean and
    /// ulong adapters only forward the call.
    /// </summary>
    private int SwigDirectorMethodgetLocalIndex() {
      return getLocalIndex();
    }
    /// <summary>
    /// Uses the same exception translation as copyFrom, because this adapter has no return value to
    /// carry a failure back.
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
    /// Forwards the result of isDefault unchanged to native code.
    /// </summary>
    private bool SwigDirectorMethodisDefault() {
      return isDefault();
    }
    /// <summary>
    /// Wraps the call in a Func so the try block can both return the handle and translate
    /// exceptions; a null reference becomes a zero pointer for native code.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetECClassReference() {
      return new System.Func<global::System.IntPtr>(() => {
                            try {
                              QUALENIX.Dgn.TG_Db.OdDgECClassReference tmpReturn = getECClassReference();
                              // Same null-to-zero mapping as getCPtr, written out because the
                              // static getCPtr of OdDgECClassReference is called only on a
                              // non-null result.
                              global::System.Runtime.InteropServices.HandleRef cPtr = (tmpReturn != null) ? QUALENIX.Dgn.TG_Db.OdDgECClassReference.getCPtr(tmpReturn) : new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                              return cPtr.Handle;
                            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                              TG_Db_Globals.throw_native_OdError(e); throw e;
                            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                              TG_Db_Globals.throw_native_OdError(e); throw e;
                            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                              TG_Db_Globals.throw_native_OdError(e); throw e;
                            } catch (global::System.Exception e) {
                              TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;
                            }
                          }
                        ).Invoke();
    }
    /// <summary>
    /// Forwards the ulong schema id as it is; the delegate type uses ulong as well, so no
    /// conversion happens.
    /// </summary>
    private ulong SwigDirectorMethodgetECSchemaId() {
      return getECSchemaId();
    }
    /// <summary>
    /// Forwards the property count, which crosses as an unsigned 32-bit value.
    /// </summary>
    private uint SwigDirectorMethodgetPropertyInstanceCount() {
      return getPropertyInstanceCount();
    }
    /// <summary>
    /// Wraps the native attribute pointer with ownership false, so the wrapper the override
    /// receives never deletes the native object when it is disposed.
    /// </summary>
    private bool SwigDirectorMethodaddPropertyInstance(global::System.IntPtr pAttribute) {
      return addPropertyInstance(new QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pAttribute, false));
    }
    /// <summary>
    /// Index overload; returns the handle of the property found by the override, or zero when it
    /// returns null, with the same exception translation as getECClassReference.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
      return new System.Func<global::System.IntPtr>(() => {
                            try {
                              QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance tmpReturn = getPropertyInstance(uIndex);
                              global::System.Runtime.InteropServices.HandleRef cPtr = (tmpReturn != null) ? QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance.getCPtr(tmpReturn) : new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                              return cPtr.Handle;
                            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                              TG_Db_Globals.throw_native_OdError(e); throw e;
                            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                              TG_Db_Globals.throw_native_OdError(e); throw e;
                            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                              TG_Db_Globals.throw_native_OdError(e); throw e;
                            } catch (global::System.Exception e) {
                              TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;
                            }
                          }
                        ).Invoke();
    }
    /// <summary>
    /// Name overload; the name arrives as a UTF-16 wide string and is looked up by the override,
    /// with null mapped to a zero pointer.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
      return new System.Func<global::System.IntPtr>(() => {
                            try {
                              QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance tmpReturn = getPropertyInstance(strPropertyName);
                              global::System.Runtime.InteropServices.HandleRef cPtr = (tmpReturn != null) ? QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance.getCPtr(tmpReturn) : new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                              return cPtr.Handle;
                            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                              TG_Db_Globals.throw_native_OdError(e); throw e;
                            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                              TG_Db_Globals.throw_native_OdError(e); throw e;
                            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                              TG_Db_Globals.throw_native_OdError(e); throw e;
                            } catch (global::System.Exception e) {
                              TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;
                            }
                          }
                        ).Invoke();
    }
    /// <summary>
    /// As with addPropertyInstance, the argument is wrapped without taking ownership of the native
    /// object.
    /// </summary>
    private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(global::System.IntPtr pPropertyInstance) {
      return setPropertyInstance(new QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pPropertyInstance, false));
    }
    /// <summary>
    /// Index-and-object overload; the index is forwarded as is and the object is wrapped without
    /// ownership.
    /// </summary>
    private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, global::System.IntPtr pPropertyInstance) {
      return setPropertyInstance(uIndex, new QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pPropertyInstance, false));
    }
    /// <summary>
    /// Forwards the property name, received as a wide string, to the managed
    /// deletePropertyInstance.
    /// </summary>
    private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
      return deletePropertyInstance(strPropertyName);
    }
    /// <summary>
    /// Forwards the index overload of deletePropertyInstance.
    /// </summary>
    private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
      return deletePropertyInstance(uIndex);
    }
    /// <summary>
    /// Wraps the other object as OdDgECCustomClassInstance through GetRXObject, passing true as the
    /// second argument where the other adapters pass false.
    /// </summary>
    private bool SwigDirectorMethodisEqualTo(global::System.IntPtr pObj) {
      return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgECCustomClassInstance>(pObj, true, false));
    }

      /// <summary>
      /// Parameter type lists used by SwigDerivedClassHasMethod; list N describes the managed
      /// signature whose override feeds delegate N.
      /// </summary>
      private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
      private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
      private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(int) };
      private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance) };
      /// <summary>
      /// Lists 14 and 15 differ only in uint versus string, which is what separates the two
      /// getPropertyInstance overloads.
      /// </summary>
      private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint) };
      private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string) };
      private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance) };
      /// <summary>
      /// Both parameters must match in order, so an override of setPropertyInstance(uint,
      /// OdDgECPropertyInstance) is found only with this exact pair.
      /// </summary>
      private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance) };
      private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
      private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
      private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(QUALENIX.Dgn.TG_Db.OdDgECCustomClassInstance) };
    /// <summary>
    /// Callback shapes as native code sees them: object arguments and results cross as raw pointers
    /// and are wrapped or unwrapped by the adapters above.
    /// </summary>
    public
    delegate global::System.IntPtr SwigDelegateOdDgDontShowNullPropertiesClassInstance_0(global::System.IntPtr protocolClass);
    public
    delegate global::System.IntPtr SwigDelegateOdDgDontShowNullPropertiesClassInstance_1();
    public
    delegate global::System.IntPtr SwigDelegateOdDgDontShowNullPropertiesClassInstance_2();
    public
    delegate void SwigDelegateOdDgDontShowNullPropertiesClassInstance_3(global::System.IntPtr pSource);
    /// <summary>
    /// String results of these delegates are marshaled as UTF-16 wide strings, matching the
    /// attributes on the getName, getClassName and getSchemaName adapters.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public
    delegate string SwigDelegateOdDgDontShowNullPropertiesClassInstance_4();
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public
    delegate string SwigDelegateOdDgDontShowNullPropertiesClassInstance_5();
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public
    delegate string SwigDelegateOdDgDontShowNullPropertiesClassInstance_6();
    public
    delegate int SwigDelegateOdDgDontShowNullPropertiesClassInstance_7();
    /// <summary>
    /// Delegates 8 to 19 carry indexes, counts and ids as int, uint or ulong, and results as bool
    /// or pointer, matching the adapters one to one.
    /// </summary>
    public
    delegate void SwigDelegateOdDgDontShowNullPropertiesClassInstance_8(int iIndex);
    public
    delegate bool SwigDelegateOdDgDontShowNullPropertiesClassInstance_9();
    public
    delegate global::System.IntPtr SwigDelegateOdDgDontShowNullPropertiesClassInstance_10();
    public
    delegate ulong SwigDelegateOdDgDontShowNullPropertiesClassInstance_11();
    public
    delegate uint SwigDelegateOdDgDontShowNullPropertiesClassInstance_12();
    public
    delegate bool SwigDelegateOdDgDontShowNullPropertiesClassInstance_13(global::System.IntPtr pAttribute);
    public
    delegate global::System.IntPtr SwigDelegateOdDgDontShowNullPropertiesClassInstance_14(uint uIndex);
    public
    delegate global::System.IntPtr SwigDelegateOdDgDontShowNullPropertiesClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
    public
    delegate bool SwigDelegateOdDgDontShowNullPropertiesClassInstance_16(global::System.IntPtr pPropertyInstance);
    public
    delegate bool SwigDelegateOdDgDontShowNullPropertiesClassInstance_17(uint uIndex, global::System.IntPtr pPropertyInstance);
    public
    delegate bool SwigDelegateOdDgDontShowNullPropertiesClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
    public
    delegate bool SwigDelegateOdDgDontShowNullPropertiesClassInstance_19(uint uIndex);
    /// <summary>
    /// Last slot, for isEqualTo; its pointer argument is wrapped as OdDgECCustomClassInstance
    /// before the managed override sees it.
    /// </summary>
    public
    delegate bool SwigDelegateOdDgDontShowNullPropertiesClassInstance_20(global::System.IntPtr pObj);

  }
}
