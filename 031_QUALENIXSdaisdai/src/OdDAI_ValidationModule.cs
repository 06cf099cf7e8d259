/*
 * Wraps a native validation module. Managed code can read its task holder, load validation tasks
 * from a file into a list while errors go to a logger, and read the grouping name of its rules.
 * Calls pass the stored native pointer to sdai_GlobalsPINVOKE and rethrow any exception the native
 * side left pending. When a subclass is built through the public constructor, SwigDirectorConnect
 * finds by reflection which of the ten methods it names the subclass declares, and registers a
 * delegate for each so native code can call those overrides. The copyFrom, deleteModule, initApp,
 * uninitApp and loadFile callbacks turn managed exceptions into native errors.
 */
namespace QUALENIX.Sdai.sdai
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;
    
    /// <summary>
    /// Wrapper classes for OdDAI_ValidationModule functionality
    /// </summary>
    public class OdDAI_ValidationModule : OdRxModule
    {
        /// <summary>
        /// Internal SWIG handle to wrapped native code
        /// </summary>
        private HandleRef swigCPtr;
        private object locker = new object();
    
        /// <summary>
        /// The lock covers the check and the reset together. Clearing swigCMemOwn before the native
        /// delete, and zeroing the handle afterwards, makes a repeated Dispose do nothing native,
        /// while base.Dispose still runs each time.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock(this) {
              if (swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                  swigCMemOwn = false;
                  sdai_GlobalsPINVOKE.delete_OdDAI_ValidationModule(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
              }
              base.Dispose(disposing);
            }
        }
    
		/// <summary>
        /// Used for internal purposes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDAI_ValidationModule(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ValidationModule_SWIGUpcast(cPtr), cMemoryOwn) {
            // The base class receives the upcast pointer, while this class keeps the original one
            // for its own native calls.
            swigCPtr = new HandleRef(this, cPtr);
		}

        /// <summary>
		/// Used for internal purposes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDAI_ValidationModule obj) {
            // Returns a zero pointer for a null wrapper, so null can be passed straight on to
            // native calls.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    
        /// <summary>
        /// The chained constructor has already stored swigCPtr when this body runs, and
        /// SwigDirectorConnect passes that pointer to the native side. Delegates are created before
        /// they are handed to DelegateHolder.
        /// </summary>
        public OdDAI_ValidationModule() : this(sdai_GlobalsPINVOKE.new_OdDAI_ValidationModule(), true) {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
			DelegateHolder.OnHoldSwigDirectorDelegates(this);
            MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

    /// <summary>
    /// This method returns a taskHolder containing list of loaded tasks.
    /// </summary>
    /// <returns>Task Holder</returns>
        public OdDAI_ValidationTasksHolder taskHolder()
        {
            // The holder is built with false as its second argument, while the list from loadFile
            // gets true. In this file's own pointer constructor that argument is cMemoryOwn, and
            // Dispose deletes the native object only when it is set.
            OdDAI_ValidationTasksHolder ret = new OdDAI_ValidationTasksHolder(sdai_GlobalsPINVOKE.OdDAI_ValidationModule_taskHolder(swigCPtr), false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
        /// <summary>
        /// This method loads the single file and returns result of loading.
        /// </summary>
        /// <param name="path">File name</param><param name="errorsLog">Error logger</param><returns>List of loaded validation tasks</returns>
        public virtual std_list_OdSmartPtr_OdDAI_ValidationTask loadFile(string path, OdDAI_ValidationLogger errorsLog)
        {
            // If a subclass declares loadFile, the explicitly named native entry is called, so
            // that a base call from the override does not loop back through the director delegate
            // into the override. Otherwise the ordinary entry is used.
            std_list_OdSmartPtr_OdDAI_ValidationTask ret = new std_list_OdSmartPtr_OdDAI_ValidationTask(SwigDerivedClassHasMethod("loadFile", swigMethodTypes8) ? sdai_GlobalsPINVOKE.OdDAI_ValidationModule_loadFileSwigExplicitOdDAI_ValidationModule(swigCPtr, path, OdDAI_ValidationLogger.getCPtr(errorsLog)) : sdai_GlobalsPINVOKE.OdDAI_ValidationModule_loadFile(swigCPtr, path, OdDAI_ValidationLogger.getCPtr(errorsLog)), true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
        /// <summary>
        /// Method should return a description of rules group (any string)
        /// </summary>
        /// <returns>Name of rules that contained in module</returns>
        public virtual string groupingName()
        {
            // This always uses the ordinary native entry, with no override test like the one in
            // loadFile.
            string ret = sdai_GlobalsPINVOKE.OdDAI_ValidationModule_groupingName(swigCPtr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
    	/// <summary>
        /// This method is for internal use only
        /// </summary>
	    protected static string getRealClassName(IntPtr ptr)
		{	
            string ret =  sdai_GlobalsPINVOKE.OdDAI_ValidationModule_getRealClassName(ptr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
	
        /// <summary>
        /// A delegate is created only for each method that a subclass declares itself. The fields
        /// of the other delegates stay null, and all ten are passed in the fixed order that the
        /// delegate numbering follows.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
              swigDelegate0 = new SwigDelegateOdDAI_ValidationModule_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
              swigDelegate1 = new SwigDelegateOdDAI_ValidationModule_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
              swigDelegate2 = new SwigDelegateOdDAI_ValidationModule_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("sysData", swigMethodTypes3))
              swigDelegate3 = new SwigDelegateOdDAI_ValidationModule_3(SwigDirectorMethodsysData);
            if (SwigDerivedClassHasMethod("deleteModule", swigMethodTypes4))
              swigDelegate4 = new SwigDelegateOdDAI_ValidationModule_4(SwigDirectorMethoddeleteModule);
            if (SwigDerivedClassHasMethod("initApp", swigMethodTypes5))
              swigDelegate5 = new SwigDelegateOdDAI_ValidationModule_5(SwigDirectorMethodinitApp);
            if (SwigDerivedClassHasMethod("uninitApp", swigMethodTypes6))
              swigDelegate6 = new SwigDelegateOdDAI_ValidationModule_6(SwigDirectorMethoduninitApp);
            if (SwigDerivedClassHasMethod("moduleName", swigMethodTypes7))
              swigDelegate7 = new SwigDelegateOdDAI_ValidationModule_7(SwigDirectorMethodmoduleName);
            if (SwigDerivedClassHasMethod("loadFile", swigMethodTypes8))
              swigDelegate8 = new SwigDelegateOdDAI_ValidationModule_8(SwigDirectorMethodloadFile);
            if (SwigDerivedClassHasMethod("groupingName", swigMethodTypes9))
              swigDelegate9 = new SwigDelegateOdDAI_ValidationModule_9(SwigDirectorMethodgroupingName);
            sdai_GlobalsPINVOKE.OdDAI_ValidationModule_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
        }
    
        /// <summary>
        /// Looks up the instance method with exactly these parameter types, and returns true only
        /// if it is declared in a type derived from this class. A method inherited unchanged has
        /// this class or an ancestor as its declaring type, so the result is false.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_ValidationModule));
            return hasDerivedMethod;
        }

        public delegate IntPtr SwigDelegateOdDAI_ValidationModule_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateOdDAI_ValidationModule_1();
        public delegate void SwigDelegateOdDAI_ValidationModule_2(IntPtr pSource);
        public delegate IntPtr SwigDelegateOdDAI_ValidationModule_3();
        public delegate void SwigDelegateOdDAI_ValidationModule_4();
        public delegate void SwigDelegateOdDAI_ValidationModule_5();
        public delegate void SwigDelegateOdDAI_ValidationModule_6();
        /// <summary>
        /// The returned string is marshalled as a null-terminated UTF-16 string, the same as the
        /// moduleName callback that uses this delegate.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdDAI_ValidationModule_7();
        /// <summary>
        /// The file path arrives as a null-terminated UTF-16 string, and the logger arrives as a
        /// raw native pointer.
        /// </summary>
        public delegate IntPtr SwigDelegateOdDAI_ValidationModule_8([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string path, IntPtr errorsLog);
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        public delegate string SwigDelegateOdDAI_ValidationModule_9();
        private SwigDelegateOdDAI_ValidationModule_0 swigDelegate0;
        private SwigDelegateOdDAI_ValidationModule_1 swigDelegate1;
        private SwigDelegateOdDAI_ValidationModule_2 swigDelegate2;
        private SwigDelegateOdDAI_ValidationModule_3 swigDelegate3;
        private SwigDelegateOdDAI_ValidationModule_4 swigDelegate4;
        private SwigDelegateOdDAI_ValidationModule_5 swigDelegate5;
        private SwigDelegateOdDAI_ValidationModule_6 swigDelegate6;
        private SwigDelegateOdDAI_ValidationModule_7 swigDelegate7;
        private SwigDelegateOdDAI_ValidationModule_8 swigDelegate8;
        private SwigDelegateOdDAI_ValidationModule_9 swigDelegate9;

        /// <summary>
        /// Each array must match the exact parameter list of the method with the same number. For
        /// example, swigMethodTypes8 holds string and OdDAI_ValidationLogger so that the reflection
        /// lookup finds loadFile(string, OdDAI_ValidationLogger).
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
        private static Type[] swigMethodTypes1 = new Type[] {  };
        private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
        private static Type[] swigMethodTypes3 = new Type[] {  };
        private static Type[] swigMethodTypes4 = new Type[] {  };
        private static Type[] swigMethodTypes5 = new Type[] {  };
        private static Type[] swigMethodTypes6 = new Type[] {  };
        private static Type[] swigMethodTypes7 = new Type[] {  };
        private static Type[] swigMethodTypes8 = new Type[] { typeof(string), typeof(OdDAI_ValidationLogger) };
        private static Type[] swigMethodTypes9 = new Type[] {  };
        /// <summary>
        /// Wraps the native class pointer, calls the virtual queryX and returns its result as a
        /// native pointer.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
            return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
        }

        private IntPtr SwigDirectorMethodisA() {
            return OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Exceptions must not pass back into native code. The OdError kinds are passed on as
        /// native errors, and any other exception is passed as its ToString text.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
            try {
        copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
            } catch (OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
            } catch (OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
            } catch (OdError e) {
        sdai_Globals.throw_native_OdError(e);
            } catch (Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// The pointer from sysData is returned unchanged, with no wrapping and no exception
        /// conversion.
        /// </summary>
        private IntPtr SwigDirectorMethodsysData() {
            return sysData();
        }

        /// <summary>
        /// Uses the same exception conversion as copyFrom, so a failure in an overridden
        /// deleteModule reaches native code as a native error.
        /// </summary>
        private void SwigDirectorMethoddeleteModule() {
            try {
        deleteModule();
            } catch (OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
            } catch (OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
            } catch (OdError e) {
        sdai_Globals.throw_native_OdError(e);
            } catch (Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Uses the same conversion for initApp, so a failing override reports a native error
        /// instead of a managed exception.
        /// </summary>
        private void SwigDirectorMethodinitApp() {
            try {
        initApp();
            } catch (OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
            } catch (OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
            } catch (OdError e) {
        sdai_Globals.throw_native_OdError(e);
            } catch (Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Handles uninitApp the same way as initApp.
        /// </summary>
        private void SwigDirectorMethoduninitApp() {
            try {
        uninitApp();
            } catch (OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
            } catch (OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
            } catch (OdError e) {
        sdai_Globals.throw_native_OdError(e);
            } catch (Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Returns the override's module name, which is marshalled back as a UTF-16 string.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        private string SwigDirectorMethodmoduleName() {
            return moduleName();
        }

        /// <summary>
        /// The lambda is invoked at once, which wraps the pointer-returning call in the exception
        /// conversion. Each catch path then rethrows, so every path of the Func&lt;IntPtr&gt;
        /// either returns or throws.
        /// </summary>
        private IntPtr SwigDirectorMethodloadFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string path, IntPtr errorsLog) {
            return new Func<IntPtr>( () => { try {
          // The logger pointer is wrapped with false as the second argument, the slot that is
          // cMemoryOwn in this class's own constructor. The returned list is handed back as its
          // native pointer.
          HandleRef ret = std_list_OdSmartPtr_OdDAI_ValidationTask.getCPtr(loadFile(path, new OdDAI_ValidationLogger(errorsLog, false)));
          return ret.Handle;
            } catch (OdEdEmptyInput e) {
          sdai_Globals.throw_native_OdError(e);
          throw e;
            } catch (OdEdOtherInput e) {
          sdai_Globals.throw_native_OdError(e);
          throw e;
            } catch (OdError e) {
          sdai_Globals.throw_native_OdError(e);
          throw e;
            } catch (Exception e) {
          sdai_Globals.throw_native_exception_string(e.ToString());
          throw e;
            } } ).Invoke();
        }

        /// <summary>
        /// Returns the override's grouping name, which is marshalled back as a UTF-16 string, as
        /// the delegate declares.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        private string SwigDirectorMethodgroupingName() {
            return groupingName();
        }
    }
}
