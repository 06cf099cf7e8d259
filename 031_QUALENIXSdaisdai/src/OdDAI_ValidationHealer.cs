/*
 * Wraps a native validation healer so managed code can create one, cast an object to it, ask for
 * its class and run heal on a model with the parameters that validation found invalid. Each public
 * call passes the stored native pointer to a sdai_GlobalsPINVOKE entry and then rethrows any
 * exception the native side left pending. The public parameterless constructor creates the native
 * object and then, through SwigDirectorConnect, gives the native side delegates for whichever of
 * queryX, isA, copyFrom and heal a subclass overrides, so native code can call back into those
 * overrides. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;
    
    /// <summary>
    /// Wrapper classes for OdDAI_ValidationHealer functionality
    /// </summary>
    public class OdDAI_ValidationHealer : OdRxObject
    {
        /// <summary>
        /// Internal SWIG handle to wrapped native code
        /// </summary>
        private HandleRef swigCPtr;
        private object locker = new object();
    
        /// <summary>
        /// Releases the native object once: the lock covers the check and the reset together, and
        /// base.Dispose runs whether or not a native handle was still held.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock(this) {
              if (swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                  // The ownership flag is cleared before the delete call, so a repeated Dispose
                  // cannot delete the same native object a second time.
                  swigCMemOwn = false;
                  sdai_GlobalsPINVOKE.delete_OdDAI_ValidationHealer(swigCPtr);
                }
                // A zeroed handle makes later Dispose calls skip the native part, and getCPtr then
                // hands out a zero pointer instead of a deleted one.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
              }
              base.Dispose(disposing);
            }
        }
    
    	/// <summary>
        /// Constructs new managed wrapper object based on native pointer ""pObj""
        /// </summary>
        /// <param name="pObj">An OdRxObject representing the native object.</param>
        /// <returns>Wrapper object</returns>
        public new static OdDAI_ValidationHealer cast(OdRxObject pObj)
        {
            OdDAI_ValidationHealer ret = Helpers.GetRXObject<OdDAI_ValidationHealer>(sdai_GlobalsPINVOKE.OdDAI_ValidationHealer_cast(OdRxObject.getCPtr(pObj)), true, true);
            // As after the other native calls here, an exception recorded as pending during the
            // native call is retrieved and thrown now, so native errors surface at the managed
            // call site.
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Returns object of the OdRxClass class that represents an object class of this object instance.
        /// </summary>
        new public static OdRxClass desc()
        {
            OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ValidationHealer_desc(), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
        /// <returns>OdRxClass</returns>
        public override OdRxClass isA()
        {
            // When a subclass overrides isA, the explicitly named native entry is used; otherwise
            // the ordinary one is used. This stops a base call made from an override from going
            // back through the director delegate into the same override.
            OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_ValidationHealer_isASwigExplicitOdDAI_ValidationHealer(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_ValidationHealer_isA(swigCPtr), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
        /// <param name="protocolClass">OdRxClass</param><returns>OdRxObject</returns>
        public override OdRxObject queryX(OdRxClass protocolClass)
        {
            // Uses the same override test as isA, with swigMethodTypes0 matching the single
            // OdRxClass parameter.
            OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_ValidationHealer_queryXSwigExplicitOdDAI_ValidationHealer(swigCPtr, OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_ValidationHealer_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
        /// <returns>OdDAI_ValidationHealer</returns>
        public static OdDAI_ValidationHealer createObject()
        {
            OdDAI_ValidationHealer ret = Helpers.GetRXObject<OdDAI_ValidationHealer>(sdai_GlobalsPINVOKE.OdDAI_ValidationHealer_createObject(), true, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
        /// <summary>
        /// Attempts to fix the model errors revealed by validation
        /// </summary>
        /// <param name="model">Model to be healed</param><param name="invalidParams">Invalid parameters to be fixed</param><returns>True if healing was successful for all parameters, and false otherwise</returns>
        public virtual OdDAI_Logical heal(OdDAI_Model model, OdDAI_ValidationTask.InvalidValidationParamsBase invalidParams)
        {
            // Sends the native pointers of the model and of the invalid parameters and wraps the
            // returned native logical value. Unlike isA and queryX, this always calls the ordinary
            // native entry.
            OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_ValidationHealer_heal(swigCPtr, OdDAI_Model.getCPtr(model), OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams)), true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
    	/// <summary>
        /// This method is for internal use only
        /// </summary>
	    protected static string getRealClassName(IntPtr ptr)
		{	
            string ret =  sdai_GlobalsPINVOKE.OdDAI_ValidationHealer_getRealClassName(ptr);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
	
		/// <summary>
		/// Used for internal purposes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDAI_ValidationHealer(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ValidationHealer_SWIGUpcast(cPtr), cMemoryOwn) {
            // The base class gets the pointer converted by the upcast entry, while this class
            // keeps the pointer exactly as passed in, so each level holds the address typed for
            // its own native calls.
            swigCPtr = new HandleRef(this, cPtr);
		}

        /// <summary>
		/// Used for internal purposes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDAI_ValidationHealer obj) {
            // A null wrapper maps to a zero pointer, which lets callers pass null straight through
            // to native calls.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    
        /// <summary>
        /// The chained constructor stores swigCPtr before this body runs, which SwigDirectorConnect
        /// needs because it sends that pointer to the native side. Delegates are made before they
        /// are handed to DelegateHolder.
        /// </summary>
        public OdDAI_ValidationHealer() : this(sdai_GlobalsPINVOKE.new_OdDAI_ValidationHealer(), true) {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
			DelegateHolder.OnHoldSwigDirectorDelegates(this);
            MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }
        /// <summary>
        /// Each callback delegate is created only for a method that a derived type declares itself.
        /// The fields of the other delegates stay null and are passed as null.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
              swigDelegate0 = new SwigDelegateOdDAI_ValidationHealer_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
              swigDelegate1 = new SwigDelegateOdDAI_ValidationHealer_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
              swigDelegate2 = new SwigDelegateOdDAI_ValidationHealer_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("heal", swigMethodTypes3))
              swigDelegate3 = new SwigDelegateOdDAI_ValidationHealer_3(SwigDirectorMethodheal);
            sdai_GlobalsPINVOKE.OdDAI_ValidationHealer_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
        }
    
        /// <summary>
        /// Finds the instance method with exactly the given parameter types and reports whether its
        /// declaring type derives from this class. For a subclass that overrides heal, the lookup
        /// returns the subclass method and the result is true. For a method left alone, the
        /// declaring type is this class or an ancestor, and the result is false, because
        /// IsSubclassOf is false for the type itself.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_ValidationHealer));
            return hasDerivedMethod;
        }

        public delegate IntPtr SwigDelegateOdDAI_ValidationHealer_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateOdDAI_ValidationHealer_1();
        public delegate void SwigDelegateOdDAI_ValidationHealer_2(IntPtr pSource);
        public delegate IntPtr SwigDelegateOdDAI_ValidationHealer_3(IntPtr model, IntPtr invalidParams);
        private SwigDelegateOdDAI_ValidationHealer_0 swigDelegate0;
        private SwigDelegateOdDAI_ValidationHealer_1 swigDelegate1;
        private SwigDelegateOdDAI_ValidationHealer_2 swigDelegate2;
        private SwigDelegateOdDAI_ValidationHealer_3 swigDelegate3;

        /// <summary>
        /// These arrays must match the parameter types of the methods they name. A mismatch makes
        /// the reflection lookup find a different method, or none at all.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
        private static Type[] swigMethodTypes1 = new Type[] {  };
        private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
        private static Type[] swigMethodTypes3 = new Type[] { typeof(OdDAI_Model), typeof(OdDAI_ValidationTask.InvalidValidationParamsBase) };
        /// <summary>
        /// Wraps the incoming native pointer, calls the virtual queryX and returns the native
        /// pointer of its result.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
            return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
        }

        private IntPtr SwigDirectorMethodisA() {
            return OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Exceptions cannot be left to cross back into native code. Each one is turned into a
        /// native error: the OdError kinds are passed as they are, and any other exception is
        /// passed as its ToString text.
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

        private IntPtr SwigDirectorMethodheal(IntPtr model, IntPtr invalidParams) {
            // The lambda is invoked at once. It lets the catch clauses sit around an expression
            // that must return a pointer.
            return new Func<IntPtr>( () => { try {
          // The invalid parameters are wrapped with GetObject instead of GetRXObject, matching
          // their type, which is not handled as an RX object here.
          HandleRef ret = OdDAI_Logical.getCPtr(heal(Helpers.GetRXObject<OdDAI_Model>(model, false, false), Helpers.GetObject<OdDAI_ValidationTask.InvalidValidationParamsBase>(invalidParams, false, false)));
          return ret.Handle;
            } catch (OdEdEmptyInput e) {
          sdai_Globals.throw_native_OdError(e);
          // Rethrowing after the native error is set ends this catch path with a throw, since
          // every path of the Func<IntPtr> lambda must either return or throw.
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
    }
}
