/*
 * Wraps a native DGN EC class instance in a managed handle and lets managed subclasses override
 * its virtual methods so that native code can call back into them. The wrapper keeps the raw
 * pointer in swigCPtr and hands an upcast pointer to the base class. Dispose deletes the native
 * object only while this wrapper owns it. Every call into TG_Db_GlobalsPINVOKE is followed by a
 * check of SWIGPendingException, so an error recorded by native code surfaces as a managed throw
 * once the call returns. For callbacks, SwigDirectorConnect uses reflection to find which of 23
 * virtual methods a subclass overrides, builds a delegate for each, and passes them all to the
 * native connect function; the SwigDirectorMethod bridges then turn native pointers into wrappers
 * and results back into pointers.
 */
namespace QUALENIX.Dgn.TG_Db {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Derives from OdDgECClassInstance, which supplies most of the instance API used by the
    /// bridges below, such as getName, clone and getPropertyInstance.
    /// </summary>
    public class OdDgIsDgnPlatformDeliveredSchemaClassInstance : OdDgECClassInstance {
        /// <summary>
        /// Raw pointer as passed to the constructor, not the upcast pointer that the base class
        /// holds; Dispose resets it to IntPtr.Zero so a later Dispose skips the delete.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// There is one field per overridable method, numbered 0 to 22 to match swigMethodTypes and
        /// the SwigDirectorConnect checks; each field stays null unless an override is found.
        /// Holding the delegates in fields keeps them reachable for as long as this object is,
        /// which matters because native code keeps only the function pointers made from them.
        /// </summary>
        OdDgIsDgnPlatformDeliveredSchemaClassInstance.SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_0 swigDelegate0;
        OdDgIsDgnPlatformDeliveredSchemaClassInstance.SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_1 swigDelegate1;
        OdDgIsDgnPlatformDeliveredSchemaClassInstance.SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_2 swigDelegate2;
        OdDgIsDgnPlatformDeliveredSchemaClassInstance.SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_3 swigDelegate3;
        OdDgIsDgnPlatformDeliveredSchemaClassInstance.SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_4 swigDelegate4;
        OdDgIsDgnPlatformDeliveredSchemaClassInstance.SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_5 swigDelegate5;
        OdDgIsDgnPlatformDeliveredSchemaClassInstance.SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_6 swigDelegate6;
        OdDgIsDgnPlatformDeliveredSchemaClassInstance.SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_7 swigDelegate7;
        OdDgIsDgnPlatformDeliveredSchemaClassInstance.SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_8 swigDelegate8;
        OdDgIsDgnPlatformDeliveredSchemaClassInstance.SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_9 swigDelegate9;
        OdDgIsDgnPlatformDeliveredSchemaClassInstance.SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_10 swigDelegate10;
        OdDgIsDgnPlatformDeliveredSchemaClassInstance.SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_11 swigDelegate11;
        OdDgIsDgnPlatformDeliveredSchemaClassInstance.SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_12 swigDelegate12;
        OdDgIsDgnPlatformDeliveredSchemaClassInstance.SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_13 swigDelegate13;
        OdDgIsDgnPlatformDeliveredSchemaClassInstance.SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_14 swigDelegate14;
        OdDgIsDgnPlatformDeliveredSchemaClassInstance.SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_15 swigDelegate15;
        OdDgIsDgnPlatformDeliveredSchemaClassInstance.SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_16 swigDelegate16;
        OdDgIsDgnPlatformDeliveredSchemaClassInstance.SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_17 swigDelegate17;
        OdDgIsDgnPlatformDeliveredSchemaClassInstance.SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_18 swigDelegate18;
        OdDgIsDgnPlatformDeliveredSchemaClassInstance.SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_19 swigDelegate19;
        OdDgIsDgnPlatformDeliveredSchemaClassInstance.SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_20 swigDelegate20;
        OdDgIsDgnPlatformDeliveredSchemaClassInstance.SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_21 swigDelegate21;
        OdDgIsDgnPlatformDeliveredSchemaClassInstance.SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_22 swigDelegate22;
        private object locker = new object();

        /// <summary>
        /// cPtr goes through the SWIGUpcast entry point before the base constructor receives it, so
        /// the base wrapper holds a pointer of its own type; cMemoryOwn decides whether Dispose may
        /// delete the native object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDgIsDgnPlatformDeliveredSchemaClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgIsDgnPlatformDeliveredSchemaClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Lets other wrappers pass this object to native calls; a null argument gives a HandleRef
        /// over IntPtr.Zero, so native code receives a null pointer and no exception is thrown
        /// here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDgIsDgnPlatformDeliveredSchemaClassInstance obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The work runs under lock(this), so two threads disposing at once cannot both reach the
        /// delete.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The ownership flag is cleared before the delete, so a second Dispose
                        // finds it false and does not free the same native memory twice.
                        swigCMemOwn = false;
                        TG_Db_GlobalsPINVOKE.delete_OdDgIsDgnPlatformDeliveredSchemaClassInstance(swigCPtr);
                    }
                    // The handle is zeroed whether or not this wrapper owned the object, so an
                    // unowned wrapper also drops its reference on disposal.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // The base class is disposed on every call, including when the handle was already
                // zero.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Asks native code to cast pObj to this class and returns the result wrapped.
        /// </summary>
        public
 static OdDgIsDgnPlatformDeliveredSchemaClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            OdDgIsDgnPlatformDeliveredSchemaClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgIsDgnPlatformDeliveredSchemaClassInstance>(TG_Db_GlobalsPINVOKE.OdDgIsDgnPlatformDeliveredSchemaClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            // The same check follows each native call in this class: the result is built first,
            // and the recorded exception is then raised in place of returning it.
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static, so it needs no instance and describes this class as a whole, whereas isA reports
        /// the class of a particular object.
        /// </summary>
        public
 static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgIsDgnPlatformDeliveredSchemaClassInstance_desc(), false, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// If the runtime type overrides isA, the SwigExplicit entry point is used, otherwise the
        /// plain one. Example: in a subclass whose isA override calls base.isA(),
        /// SwigDerivedClassHasMethod returns true and the explicit entry runs; for an object of
        /// this exact class it returns false. The reflection lookup repeats on every call.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgIsDgnPlatformDeliveredSchemaClassInstance_isASwigExplicitOdDgIsDgnPlatformDeliveredSchemaClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgIsDgnPlatformDeliveredSchemaClassInstance_isA(swigCPtr);
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Uses the same selection as isA, keyed on the one-parameter signature in
        /// swigMethodTypes0, so a queryX overload with other parameter types does not count as an
        /// override.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgIsDgnPlatformDeliveredSchemaClassInstance_queryXSwigExplicitOdDgIsDgnPlatformDeliveredSchemaClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgIsDgnPlatformDeliveredSchemaClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a new native instance and returns it wrapped.
        /// </summary>
        public
 static OdDgIsDgnPlatformDeliveredSchemaClassInstance createObject() {
            OdDgIsDgnPlatformDeliveredSchemaClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgIsDgnPlatformDeliveredSchemaClassInstance>(TG_Db_GlobalsPINVOKE.OdDgIsDgnPlatformDeliveredSchemaClassInstance_createObject(), true, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Virtual, so a subclass can override it; once callbacks are connected, native reads of
        /// the flag reach that override through SwigDirectorMethodgetCanBeStoredFlag.
        /// </summary>
        public virtual
 bool getCanBeStoredFlag() {
            bool ret = TG_Db_GlobalsPINVOKE.OdDgIsDgnPlatformDeliveredSchemaClassInstance_getCanBeStoredFlag(swigCPtr);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Unlike isA and queryX, this always calls the single native entry point, with no check
        /// for a managed override.
        /// </summary>
        public virtual
 void setCanBeStoredFlag(bool bValue) {
            TG_Db_GlobalsPINVOKE.OdDgIsDgnPlatformDeliveredSchemaClassInstance_setCanBeStoredFlag(swigCPtr, bValue);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static: reads a class reference from native code without an instance and wraps it in a
        /// new OdDgECClassReference, passing true as the second argument.
        /// </summary>
        public
 static OdDgECClassReference getDefaultClassReference() {
            OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgIsDgnPlatformDeliveredSchemaClassInstance_getDefaultClassReference(), true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Takes a bare native pointer rather than a wrapper, so it can be used on a pointer that
        /// has no managed object yet.
        /// </summary>
        protected static string getRealClassName(global::System.IntPtr ptr) {
            string ret = TG_Db_GlobalsPINVOKE.OdDgIsDgnPlatformDeliveredSchemaClassInstance_getRealClassName(ptr);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Registers managed overrides with the native object. For each of the 23 slots it creates
        /// a delegate only when SwigDerivedClassHasMethod reports an override, then passes all 23
        /// fields in one call, with null for untouched slots. Example: a subclass overriding only
        /// isEqualTo fills swigDelegate20 and leaves the other 22 null. swigCPtr must already be
        /// set, since it names the target.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_2(SwigDirectorMethodclone);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_3(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_4(SwigDirectorMethodgetName);
            if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_5(SwigDirectorMethodgetClassName);
            if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_6(SwigDirectorMethodgetSchemaName);
            if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_7(SwigDirectorMethodgetLocalIndex);
            if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_8(SwigDirectorMethodsetLocalIndex);
            if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_9(SwigDirectorMethodisDefault);
            if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_10(SwigDirectorMethodgetECClassReference);
            if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_11(SwigDirectorMethodgetECSchemaId);
            if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
            if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_13(SwigDirectorMethodaddPropertyInstance);
            // getPropertyInstance has two overloads, told apart by swigMethodTypes14 (uint) and
            // swigMethodTypes15 (string); each has its own slot, so overriding one leaves the
            // other slot null.
            if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
            if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
            // Likewise, setPropertyInstance is checked once for the one-argument form and once for
            // the index-plus-instance form.
            if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
            if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
            // Likewise, deletePropertyInstance is checked separately for the name form and the
            // index form.
            if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
            if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
            if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_20(SwigDirectorMethodisEqualTo);
            if (SwigDerivedClassHasMethod("getCanBeStoredFlag", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_21(SwigDirectorMethodgetCanBeStoredFlag);
            if (SwigDerivedClassHasMethod("setCanBeStoredFlag", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_22(SwigDirectorMethodsetCanBeStoredFlag);
            // The delegates are passed by position, so this order must match the parameter order
            // of the native connect function; swapping two arguments would bind native callbacks
            // to the wrong managed methods.
            TG_Db_GlobalsPINVOKE.OdDgIsDgnPlatformDeliveredSchemaClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
        }

        /// <summary>
        /// Looks up the method on the runtime type by name and exact parameter types, public or
        /// not, and reports whether its declaring type is a strict subclass of this class. Example:
        /// if a subclass overrides isA, GetMethod finds the subclass method and the result is true;
        /// for this exact class the declaring type is this class or a base, and IsSubclassOf is
        /// false for a type compared with itself.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            // GetMethod gives null when nothing matches, and DeclaringType is read without a
            // check, so each name passed in must exist with the types array given alongside it.
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgIsDgnPlatformDeliveredSchemaClassInstance));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Called from native code: wraps the incoming class pointer, calls queryX (possibly an
        /// override) and returns the raw handle of the result.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Reduces the OdRxClass from isA to its raw handle for the native caller.
        /// </summary>
        private IntPtr SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// clone is inherited and may be overridden; only the raw handle of its result goes back to
        /// native code.
        /// </summary>
        private IntPtr SwigDirectorMethodclone() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
        }

        /// <summary>
        /// A void callback has no return value to report failure through, so each managed exception
        /// is caught and passed to TG_Db_Globals.throw_native_OdError or
        /// throw_native_exception_string and does not escape into native code. The catch clauses
        /// are tried in order, so OdEdEmptyInput and OdEdOtherInput are handled before the general
        /// OdError and Exception clauses.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) { try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      // Exceptions outside the OdError clauses reach the native side only as text from ToString.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

        /// <summary>
        /// LPWStr returns the string to native code as a UTF-16 wide-character string; getName is
        /// inherited and may be overridden. Unlike the void callbacks, this bridge has no catch.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPWStr)]
        private string SwigDirectorMethodgetName() {
            return getName();
        }

        /// <summary>
        /// Same wide-string return as SwigDirectorMethodgetName, for the class name.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPWStr)]
        private string SwigDirectorMethodgetClassName() {
            return getClassName();
        }

        /// <summary>
        /// Same wide-string return, for the schema name.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPWStr)]
        private string SwigDirectorMethodgetSchemaName() {
            return getSchemaName();
        }

        /// <summary>
        /// Passes the int index straight through.
        /// </summary>
        private int SwigDirectorMethodgetLocalIndex() {
            return getLocalIndex();
        }

        /// <summary>
        /// Uses the same exception forwarding as SwigDirectorMethodcopyFrom, since this callback
        /// also returns nothing.
        /// </summary>
        private void SwigDirectorMethodsetLocalIndex(int iIndex) { try {
      setLocalIndex(iIndex);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

        private bool SwigDirectorMethodisDefault() {
            return isDefault();
        }

        /// <summary>
        /// Inside the lambda, any exception is first reported to native code and then rethrown, so
        /// the managed exception still leaves the callback after native code has been told about
        /// it.
        /// </summary>
        private IntPtr SwigDirectorMethodgetECClassReference() {
            var swigRetValCPtrDelegate = new System.Func<IntPtr>(() => {
        try {
                 HandleRef swigRetValCPtr;
                 swigRetValCPtr = OdDgECClassReference.getCPtr(getECClassReference());
                 return swigRetValCPtr.Handle;
        }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }
        catch (Exception ex) { TG_Db_Globals.throw_native_exception_string(ex.ToString()); throw ex; }
      });
            // The lambda is invoked at once; it only holds the try/catch around producing the
            // handle.
            return swigRetValCPtrDelegate();
        }

        /// <summary>
        /// Passes the 64-bit schema id straight through, matching the ulong delegate in slot 11.
        /// </summary>
        private ulong SwigDirectorMethodgetECSchemaId() {
            return getECSchemaId();
        }

        /// <summary>
        /// Passes the property count straight through as uint.
        /// </summary>
        private uint SwigDirectorMethodgetPropertyInstanceCount() {
            return getPropertyInstanceCount();
        }

        /// <summary>
        /// Wraps the native pointer in a new OdDgECPropertyInstance, with false as the second
        /// argument, before calling the managed method, and returns its bool result to native code.
        /// </summary>
        private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
            return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
        }

        /// <summary>
        /// Index overload, with the same report-then-rethrow handling as
        /// SwigDirectorMethodgetECClassReference; returns the raw handle of the instance found at
        /// uIndex.
        /// </summary>
        private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
            var swigRetValCPtrDelegate = new System.Func<IntPtr>(() => {
        try {
                 HandleRef swigRetValCPtr;
                 swigRetValCPtr = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
                 return swigRetValCPtr.Handle;
        }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }
        catch (Exception ex) { TG_Db_Globals.throw_native_exception_string(ex.ToString()); throw ex; }
      });
            return swigRetValCPtrDelegate();
        }

        /// <summary>
        /// Name overload: the property name arrives as a wide string through the LPWStr parameter
        /// attribute and is otherwise handled like the index overload.
        /// </summary>
        private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
            var swigRetValCPtrDelegate = new System.Func<IntPtr>(() => {
        try {
                 HandleRef swigRetValCPtr;
                 swigRetValCPtr = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
                 return swigRetValCPtr.Handle;
        }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; }
        catch (Exception ex) { TG_Db_Globals.throw_native_exception_string(ex.ToString()); throw ex; }
      });
            return swigRetValCPtrDelegate();
        }

        /// <summary>
        /// Wraps the pointer the same way as SwigDirectorMethodaddPropertyInstance, then calls the
        /// one-argument setPropertyInstance.
        /// </summary>
        private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
            return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
        }

        /// <summary>
        /// Index-plus-instance form; both arguments are forwarded in the order they arrive.
        /// </summary>
        private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
            return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
        }

        /// <summary>
        /// The name form and the index form below map one to one onto the two
        /// deletePropertyInstance overloads.
        /// </summary>
        private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
            return deletePropertyInstance(strPropertyName);
        }

        private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
            return deletePropertyInstance(uIndex);
        }

        /// <summary>
        /// Wraps the pointer as OdDgECCustomClassInstance, the parameter type listed in
        /// swigMethodTypes20, passing true, false as the flags to GetRXObject.
        /// </summary>
        private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
            return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
        }

        private bool SwigDirectorMethodgetCanBeStoredFlag() {
            return getCanBeStoredFlag();
        }

        /// <summary>
        /// Uses the same exception forwarding as the other void callbacks.
        /// </summary>
        private void SwigDirectorMethodsetCanBeStoredFlag(bool bValue) { try {
      setCanBeStoredFlag(bValue);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

        /// <summary>
        /// Parameter-type lists for SwigDerivedClassHasMethod; entry N belongs to swigDelegateN and
        /// to the check with the same number, and an empty array selects the overload that takes no
        /// parameters.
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
        /// <summary>
        /// Slots 13 and 16 share this type but are looked up under different names,
        /// addPropertyInstance and setPropertyInstance.
        /// </summary>
        private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
        private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
        private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
        /// <summary>
        /// The types must follow the parameter order of setPropertyInstance(uint,
        /// OdDgECPropertyInstance), or GetMethod finds no match.
        /// </summary>
        private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
        private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
        private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
        private static Type[] swigMethodTypes21 = new Type[] {  };
        private static Type[] swigMethodTypes22 = new Type[] { typeof(bool) };
    
/// <summary>
/// Native-callable signatures for the 23 slots, all using the stdcall convention; each mirrors the
/// SwigDirectorMethod bridge with the same parameters, and the number ties it to a delegate field
/// and a types array.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate IntPtr SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_0(IntPtr protocolClass);

[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate IntPtr SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_1();

[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate IntPtr SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_2();

[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_3(IntPtr pSource);

/// <summary>
/// The string-returning slots 4 to 6 carry the LPWStr return attribute as well, so the delegate
/// marshals the result the same way its bridge declares.
/// </summary>
[return: MarshalAs(UnmanagedType.LPWStr)]
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate string SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_4();

[return: MarshalAs(UnmanagedType.LPWStr)]
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate string SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_5();

[return: MarshalAs(UnmanagedType.LPWStr)]
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate string SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_6();

[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate int SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_7();

[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_8(int iIndex);

/// <summary>
/// bool results and parameters here use default marshalling, a four-byte BOOL, here and in slots 13
/// to 22.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate bool SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_9();

[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate IntPtr SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_10();

/// <summary>
/// 64-bit unsigned return, matching getECSchemaId.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate ulong SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_11();

[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate uint SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_12();

[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate bool SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_13(IntPtr pAttribute);

[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate IntPtr SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_14(uint uIndex);

/// <summary>
/// The name parameter is marshalled as a wide string, matching the attribute on the bridge it
/// points to.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate IntPtr SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);

[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate bool SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_16(IntPtr pPropertyInstance);

/// <summary>
/// The arguments arrive as index then pointer, the same order setPropertyInstance takes.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate bool SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_17(uint uIndex, IntPtr pPropertyInstance);

[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate bool SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);

[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate bool SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_19(uint uIndex);

[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate bool SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_20(IntPtr pObj);

[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate bool SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_21();

/// <summary>
/// The flag value is passed to setCanBeStoredFlag unchanged; the slot returns nothing.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void SwigDelegateOdDgIsDgnPlatformDeliveredSchemaClassInstance_22(bool bValue);

}
}
