/*
 * Wraps a native STEP core module behind a managed class, forwarding calls to native entry points
 * and routing native virtual calls back to managed overrides. The public constructor creates and
 * owns a native object, then connects directors. For each of ten virtual methods, reflection
 * checks whether a subclass overrides it, and only those overrides get a delegate handed to native
 * code. The public overrides use the same reflection test to choose between the explicit native
 * base entry and the virtually dispatched one. After each forwarding call, a pending native
 * exception is rethrown in managed code. Director callbacks turn managed exceptions into native
 * errors.
 */
namespace QUALENIX.Step.StepCore
{
    /// <summary>
    /// Subclasses may override initApp, uninitApp, registerSchemaModule, isCDAEnabled and the other
    /// director methods, and native code will then call the managed override.
    /// </summary>
    public class OdStepCoreModule : QUALENIX.Sdai.sdai.OdDAIHostModule
    {
        /// <summary>
        /// Points at the derived native object, while the base class receives the upcast pointer;
        /// reset to a zero handle once disposed.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// The delegates are held in fields so they stay reachable while native code keeps function
        /// pointers to them; a field left null means that method was not overridden.
        /// </summary>
        private OdStepCoreModule.SwigDelegateOdStepCoreModule_0 swigDelegate0;
        private OdStepCoreModule.SwigDelegateOdStepCoreModule_1 swigDelegate1;
        private OdStepCoreModule.SwigDelegateOdStepCoreModule_2 swigDelegate2;
        private OdStepCoreModule.SwigDelegateOdStepCoreModule_3 swigDelegate3;
        private OdStepCoreModule.SwigDelegateOdStepCoreModule_4 swigDelegate4;
        private OdStepCoreModule.SwigDelegateOdStepCoreModule_5 swigDelegate5;
        private OdStepCoreModule.SwigDelegateOdStepCoreModule_6 swigDelegate6;
        private OdStepCoreModule.SwigDelegateOdStepCoreModule_7 swigDelegate7;
        private OdStepCoreModule.SwigDelegateOdStepCoreModule_8 swigDelegate8;
        private OdStepCoreModule.SwigDelegateOdStepCoreModule_9 swigDelegate9;
        private object locker = new object();

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdStepCoreModule(global::System.IntPtr cPtr, bool cMemoryOwn) : base(QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.OdStepCoreModule_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdStepCoreModule obj) {
          // A null wrapper maps to a zero handle, so native calls receive a null pointer instead
          // of failing here.
          return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock(this) {
                // Runs the deletion at most once: the ownership flag is cleared before the native
                // delete, and the handle is zeroed, so a repeated Dispose skips this block.
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                  if (swigCMemOwn) {
                    swigCMemOwn = false;
                    QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.delete_OdStepCoreModule(swigCPtr);
                  }
                  swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // The base is disposed on every path, including when the handle was already zero.
                base.Dispose(disposing);
            }
        }

        public override void initApp() {
          // When a subclass overrides initApp, the explicit entry runs the native base
          // implementation directly. A base.initApp() call from that override therefore does not
          // dispatch back into the override through the director.
          if (SwigDerivedClassHasMethod("initApp", swigMethodTypes5))
            QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.OdStepCoreModule_initAppSwigExplicitOdStepCoreModule(swigCPtr);
          else
            QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.OdStepCoreModule_initApp(swigCPtr);
          // A native failure is recorded as a pending exception rather than thrown across the
          // boundary; it is raised here after the call returns.
          if (QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void uninitApp() {
          if (SwigDerivedClassHasMethod("uninitApp", swigMethodTypes6))
            QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.OdStepCoreModule_uninitAppSwigExplicitOdStepCoreModule(swigCPtr);
          else
            QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.OdStepCoreModule_uninitApp(swigCPtr);
          if (QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public override QUALENIX.Kernel.TD_RootIntegrated.OdResult registerSchemaModule(QUALENIX.Sdai.sdai.OdExpSchemaModule expSchemaModule) {
          // The native call returns a plain int, which is cast back to OdResult below; the schema
          // module is passed by its raw handle.
          int ret = SwigDerivedClassHasMethod("registerSchemaModule", swigMethodTypes8) ? QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.OdStepCoreModule_registerSchemaModuleSwigExplicitOdStepCoreModule(swigCPtr, QUALENIX.Sdai.sdai.OdExpSchemaModule.getCPtr(expSchemaModule)) : QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.OdStepCoreModule_registerSchemaModule(swigCPtr, QUALENIX.Sdai.sdai.OdExpSchemaModule.getCPtr(expSchemaModule));
          if (QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
        }

        public override bool isCDAEnabled() {
          bool ret = SwigDerivedClassHasMethod("isCDAEnabled", swigMethodTypes9) ? QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.OdStepCoreModule_isCDAEnabledSwigExplicitOdStepCoreModule(swigCPtr) : QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.OdStepCoreModule_isCDAEnabled(swigCPtr);
          if (QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Asks native code for the class name of an arbitrary native pointer, checking for a
        /// pending exception like the instance calls.
        /// </summary>
        protected static string getRealClassName(global::System.IntPtr ptr) {
          string ret = QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.OdStepCoreModule_getRealClassName(ptr);
          if (QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Creates a new native object and owns it (true), so Dispose deletes it.
        /// </summary>
        public OdStepCoreModule() : this(QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.new_OdStepCoreModule(), true) {
          if (QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          // Must run after the chained constructor has set swigCPtr, because director_connect is
          // given that pointer.
          SwigDirectorConnect();

          // Passes this instance to DelegateHolder along with its director delegates.
          QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
          QUALENIX.Kernel.TD_RootIntegrated.MemoryManager currentMemoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
          currentMemoryManager.GetCurrentTransaction();
        }

        /// <summary>
        /// Example: a subclass overriding only initApp gets swigDelegate5 set, and the other nine
        /// remain null when passed to director_connect.
        /// </summary>
        private void SwigDirectorConnect() {
          if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
            swigDelegate0 = new SwigDelegateOdStepCoreModule_0(SwigDirectorMethodqueryX);
          if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
            swigDelegate1 = new SwigDelegateOdStepCoreModule_1(SwigDirectorMethodisA);
          if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
            swigDelegate2 = new SwigDelegateOdStepCoreModule_2(SwigDirectorMethodcopyFrom);
          if (SwigDerivedClassHasMethod("sysData", swigMethodTypes3))
            swigDelegate3 = new SwigDelegateOdStepCoreModule_3(SwigDirectorMethodsysData);
          if (SwigDerivedClassHasMethod("deleteModule", swigMethodTypes4))
            swigDelegate4 = new SwigDelegateOdStepCoreModule_4(SwigDirectorMethoddeleteModule);
          if (SwigDerivedClassHasMethod("initApp", swigMethodTypes5))
            swigDelegate5 = new SwigDelegateOdStepCoreModule_5(SwigDirectorMethodinitApp);
          if (SwigDerivedClassHasMethod("uninitApp", swigMethodTypes6))
            swigDelegate6 = new SwigDelegateOdStepCoreModule_6(SwigDirectorMethoduninitApp);
          if (SwigDerivedClassHasMethod("moduleName", swigMethodTypes7))
            swigDelegate7 = new SwigDelegateOdStepCoreModule_7(SwigDirectorMethodmoduleName);
          if (SwigDerivedClassHasMethod("registerSchemaModule", swigMethodTypes8))
            swigDelegate8 = new SwigDelegateOdStepCoreModule_8(SwigDirectorMethodregisterSchemaModule);
          if (SwigDerivedClassHasMethod("isCDAEnabled", swigMethodTypes9))
            swigDelegate9 = new SwigDelegateOdStepCoreModule_9(SwigDirectorMethodisCDAEnabled);
          // All ten delegate slots are passed positionally, in the same order as the indices of
          // swigMethodTypes and the delegate types.
          QUALENIX.Step.StepCore.StepCore_GlobalsPINVOKE.OdStepCoreModule_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
        }

        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
          // Looks up the method by exact name and parameter types, public or not, on the runtime
          // type of this instance.
          global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
          // True only when the declaring type derives from OdStepCoreModule. For a plain
          // OdStepCoreModule, the method is declared here or in a base, so the result is false.
          bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStepCoreModule));
          return hasDerivedMethod;
        }

        private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
          // Wraps the incoming native class pointer as an OdRxClass, calls the managed queryX, and
          // returns the raw handle of its result to native code.
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        private global::System.IntPtr SwigDirectorMethodisA() {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
          // Exceptions must not propagate into the native caller's frames, so each one is caught
          // here and reissued as a native error.
          try {
            {
              this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
            }
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            // The specific OdError subtypes are listed before OdError itself so each is caught by
            // its own clause; all three forward the exception object.
            QUALENIX.Step.StepCore.StepCore_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            QUALENIX.Step.StepCore.StepCore_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            QUALENIX.Step.StepCore.StepCore_Globals.throw_native_OdError(e);
          } catch (System.Exception exc) {
            // Any other exception reaches native code only as its ToString text.
            QUALENIX.Step.StepCore.StepCore_Globals.throw_native_exception_string(exc.ToString());
          }
        }

        private global::System.IntPtr SwigDirectorMethodsysData() {
          // The pointer from sysData is returned to native code unchanged.
          return sysData();
        }

        private void SwigDirectorMethoddeleteModule() {
          try {
            {
              // Same exception translation as in the copyFrom callback, applied to deleteModule.
              this.deleteModule();
            }
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            QUALENIX.Step.StepCore.StepCore_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            QUALENIX.Step.StepCore.StepCore_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            QUALENIX.Step.StepCore.StepCore_Globals.throw_native_OdError(e);
          } catch (System.Exception exc) {
            QUALENIX.Step.StepCore.StepCore_Globals.throw_native_exception_string(exc.ToString());
          }
        }

        private void SwigDirectorMethodinitApp() {
          try {
            {
              // When a subclass overrides initApp, this calls that override, which may in turn
              // reach the explicit native entry through base.initApp().
              this.initApp();
            }
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            QUALENIX.Step.StepCore.StepCore_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            QUALENIX.Step.StepCore.StepCore_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            QUALENIX.Step.StepCore.StepCore_Globals.throw_native_OdError(e);
          } catch (System.Exception exc) {
            QUALENIX.Step.StepCore.StepCore_Globals.throw_native_exception_string(exc.ToString());
          }
        }

        private void SwigDirectorMethoduninitApp() {
          try {
            {
              // Exceptions from uninitApp are translated for native code the same way as for
              // initApp.
              this.uninitApp();
            }
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            QUALENIX.Step.StepCore.StepCore_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            QUALENIX.Step.StepCore.StepCore_Globals.throw_native_OdError(e);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            QUALENIX.Step.StepCore.StepCore_Globals.throw_native_OdError(e);
          } catch (System.Exception exc) {
            QUALENIX.Step.StepCore.StepCore_Globals.throw_native_exception_string(exc.ToString());
          }
        }

        /// <summary>
        /// The name is marshalled to native code as a wide-character string, matching the delegate
        /// type's return attribute.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        private string SwigDirectorMethodmoduleName() {
          return moduleName();
        }

        private int SwigDirectorMethodregisterSchemaModule(global::System.IntPtr expSchemaModule) {
          // The enum result is narrowed to int to match the native callback signature.
          return (int)registerSchemaModule(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdExpSchemaModule>(expSchemaModule, false, false));
        }

        private bool SwigDirectorMethodisCDAEnabled() {
          // Returns the managed isCDAEnabled result directly to native code.
          return isCDAEnabled();
        }

        /// <summary>
        /// Exact parameter lists used by SwigDerivedClassHasMethod; index n here matches delegate
        /// n, so an overload with other parameters is not treated as an override.
        /// </summary>
        private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
        private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
        private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
        private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdExpSchemaModule) };
        private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };

        /// <summary>
        /// Callback signatures handed to native code, with object arguments passed as raw IntPtr
        /// handles and wrapped by the director methods.
        /// </summary>
        public delegate global::System.IntPtr SwigDelegateOdStepCoreModule_0(global::System.IntPtr protocolClass);
        public delegate global::System.IntPtr SwigDelegateOdStepCoreModule_1();
        public delegate void SwigDelegateOdStepCoreModule_2(global::System.IntPtr pSource);
        public delegate global::System.IntPtr SwigDelegateOdStepCoreModule_3();
        public delegate void SwigDelegateOdStepCoreModule_4();
        public delegate void SwigDelegateOdStepCoreModule_5();
        public delegate void SwigDelegateOdStepCoreModule_6();
        /// <summary>
        /// Must match the LPWStr marshalling on SwigDirectorMethodmoduleName so the native side
        /// reads the string correctly.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdStepCoreModule_7();
        /// <summary>
        /// Returns the result code as int, as produced by SwigDirectorMethodregisterSchemaModule.
        /// </summary>
        public delegate int SwigDelegateOdStepCoreModule_8(global::System.IntPtr expSchemaModule);
        public delegate bool SwigDelegateOdStepCoreModule_9();
    }
}
