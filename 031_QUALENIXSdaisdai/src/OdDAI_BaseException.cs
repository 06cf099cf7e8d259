/*
 * Wraps a native exception object and lets managed subclasses override its errorId, description
 * and functionId. Each constructor creates or copies the native exception, rethrows any pending
 * native exception, then connects the director: for each of the three virtual methods it checks
 * whether the runtime type overrides it and, only if so, hands native code a delegate that calls
 * back into the managed override. Disposal follows the ownership flag, deleting the native object
 * only when this wrapper owns it. The accessors forward to native code and rethrow pending
 * exceptions.
 */
namespace QUALENIX.Sdai.sdai
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// <para>Base class for all QualenixSDAI exceptions.</para>
	/// <para>Corresponding C++ library: sdai</para>
	/// <para>&lt;group Adeskit_SDAI_Classes&gt;</para>
	/// </summary>
	public class OdDAI_BaseException : QUALENIX.Kernel.TD_RootIntegrated.OdError {
		private global::System.Runtime.InteropServices.HandleRef swigCPtr;
		/// <summary>
		/// Each delegate stays null unless a subclass overrides the matching method; holding it in
		/// a field keeps it referenced by this object while native code may call it.
		/// </summary>
		private SwigDelegateOdDAI_BaseException_0 swigDelegate0;
		private SwigDelegateOdDAI_BaseException_1 swigDelegate1;
		private SwigDelegateOdDAI_BaseException_2 swigDelegate2;
		private object locker = new object();

#pragma warning disable 1591

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public OdDAI_BaseException(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_BaseException_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_BaseException obj) {
			// A null wrapper yields a zero handle rather than throwing.
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}

		protected override void Dispose(bool disposing) {
			lock(this) {
				// swigCPtr is zeroed after the first pass, so a later Dispose never deletes the
				// native exception again.
				if(swigCPtr.Handle != global::System.IntPtr.Zero) {
					if (swigCMemOwn) {
            swigCMemOwn = false;
    sdai_GlobalsPINVOKE.delete_OdDAI_BaseException(swigCPtr);
          }
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
        base.Dispose(disposing);
			}
		}

#pragma warning restore 1591

		public OdDAI_BaseException(uint minor, string errorDescription, string functionId) : this(sdai_GlobalsPINVOKE.new_OdDAI_BaseException__SWIG_0(minor, errorDescription, functionId), true) {
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Runs only after the pending-exception check, so a failed native construction throws before
      // any delegates are connected.
      SwigDirectorConnect();
			QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
			QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	  }

		public OdDAI_BaseException(QUALENIX.Sdai.sdai.OdDAI_BaseException arg0) : this(sdai_GlobalsPINVOKE.new_OdDAI_BaseException__SWIG_1(OdDAI_BaseException.getCPtr(arg0)), true) {
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
			QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
			QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	  }

		public OdDAI_BaseException Assign(OdDAI_BaseException arg0) {
			// The returned wrapper is created without ownership, so disposing it does not delete
			// the native object.
			OdDAI_BaseException ret = new OdDAI_BaseException(sdai_GlobalsPINVOKE.OdDAI_BaseException_Assign(swigCPtr, OdDAI_BaseException.getCPtr(arg0)), false);
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual uint errorId() {
			uint returnValue = sdai_GlobalsPINVOKE.OdDAI_BaseException_errorId(swigCPtr);
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return returnValue;
		}

		public virtual string description() {
			string returnValue = sdai_GlobalsPINVOKE.OdDAI_BaseException_description(swigCPtr);
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return returnValue;
		}

		public virtual string functionId() {
			string returnValue = sdai_GlobalsPINVOKE.OdDAI_BaseException_functionId(swigCPtr);
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return returnValue;
		}

		/// <summary>
		/// Protected so subclasses can construct a native exception with no arguments and still
		/// have their overrides connected.
		/// </summary>
		protected OdDAI_BaseException() : this(sdai_GlobalsPINVOKE.new_OdDAI_BaseException__SWIG_2(), true) {
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
			QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
			QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	  }

    /// <summary>
    /// Each check is independent: a subclass that overrides only description gets swigDelegate1 set
    /// while swigDelegate0 and swigDelegate2 stay null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("errorId", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDAI_BaseException_0(SwigDirectorMethoderrorId);
      if (SwigDerivedClassHasMethod("description", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDAI_BaseException_1(SwigDirectorMethoddescription);
      if (SwigDerivedClassHasMethod("functionId", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDAI_BaseException_2(SwigDirectorMethodfunctionId);
      // All three slots are passed together; null slots mean native code keeps its own
      // implementation for that method.
      sdai_GlobalsPINVOKE.OdDAI_BaseException_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
    }

    private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes)
    {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false for OdDAI_BaseException itself, so an inherited, non-overridden
      // method yields false; for class D overriding errorId, DeclaringType is D and the result is
      // true.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_BaseException));
      return hasDerivedMethod;
    }

    private uint SwigDirectorMethoderrorId() {
      // The virtual call dispatches to the subclass override, which is the reason this delegate
      // exists.
      return errorId();
    }

    private string SwigDirectorMethoddescription() {
      return description();
    }

    private string SwigDirectorMethodfunctionId() {
      return functionId();
    }

    /// <summary>
    /// Empty type arrays make GetMethod select the parameterless overload of each method.
    /// </summary>
    private static System.Type[] swigMethodTypes0 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes2 = new System.Type[] {  };
    public delegate uint SwigDelegateOdDAI_BaseException_0();
    public delegate string SwigDelegateOdDAI_BaseException_1();
    public delegate string SwigDelegateOdDAI_BaseException_2();
  }
}
