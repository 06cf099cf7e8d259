/*
 * Makes the STEP importer subclassable from managed code. The parameterless constructor creates a
 * native importer, then uses reflection to find which of queryX, isA, copyFrom, import, properties
 * and writeStepFile a managed subclass overrides, and registers callbacks for those with the
 * native object. Native virtual calls then reach the override through the SwigDirectorMethod
 * wrappers, which convert pointers to wrappers and back. The public overrides pick an explicit
 * native entry point when an override exists, so an override calling the base method reaches the
 * native implementation instead of looping back into itself.
 */
namespace QUALENIX.Exchange.Dwg2Step {
  
  using QUALENIX.Exchange.Dwg2Step;
  using System;

  public class DWG_STEP_IMPORT_OdStepImporter : DWG_STEP_IMPORT_OdStepImport {
    /// <summary>
    /// Pointer to the native importer itself, separate from the converted pointers held by the base
    /// classes.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// The delegate fields keep the callbacks registered with native code reachable from this
    /// object, so the garbage collector does not free them while native code can still call them.
    /// </summary>
    private DWG_STEP_IMPORT_OdStepImporter.SwigDelegateDWG_STEP_IMPORT_OdStepImporter_0 swigDelegate0;
    private DWG_STEP_IMPORT_OdStepImporter.SwigDelegateDWG_STEP_IMPORT_OdStepImporter_1 swigDelegate1;
    private DWG_STEP_IMPORT_OdStepImporter.SwigDelegateDWG_STEP_IMPORT_OdStepImporter_2 swigDelegate2;
    private DWG_STEP_IMPORT_OdStepImporter.SwigDelegateDWG_STEP_IMPORT_OdStepImporter_3 swigDelegate3;
    private DWG_STEP_IMPORT_OdStepImporter.SwigDelegateDWG_STEP_IMPORT_OdStepImporter_4 swigDelegate4;
    private DWG_STEP_IMPORT_OdStepImporter.SwigDelegateDWG_STEP_IMPORT_OdStepImporter_5 swigDelegate5;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public DWG_STEP_IMPORT_OdStepImporter(IntPtr cPtr, bool cMemoryOwn) : base(Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImporter_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(DWG_STEP_IMPORT_OdStepImporter obj) {
      // A null importer maps to a zero pointer.
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is dropped before the delete so the base Dispose chain, reading the same
            // inherited flag, does not delete the object again.
            swigCMemOwn = false;
            Dwg2Step_GlobalsPINVOKE.delete_DWG_STEP_IMPORT_OdStepImporter(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public static DWG_STEP_IMPORT_OdStepImporter cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      // A null pObj reaches the native cast as a zero pointer; the result is wrapped as an
      // importer.
      DWG_STEP_IMPORT_OdStepImporter ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<DWG_STEP_IMPORT_OdStepImporter>(Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImporter_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      // Static class descriptor; it passes false as the first wrapping flag, unlike the
      // instance-creating calls that pass true.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImporter_desc(), false, true);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // The explicit entry point is used only when a subclass overrides isA, so a call to
      // base.isA() from that override reaches the native implementation rather than dispatching
      // back to the override.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImporter_isASwigExplicitDWG_STEP_IMPORT_OdStepImporter(swigCPtr) : Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImporter_isA(swigCPtr), false, true);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      // Same dispatch rule as isA: with a managed override present, the explicit entry point
      // avoids re-entering the override; the protocol class is passed as its raw pointer, zero for
      // null.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImporter_queryXSwigExplicitDWG_STEP_IMPORT_OdStepImporter(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImporter_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The new native object is owned by this wrapper (true), so disposing it deletes the native
    /// importer.
    /// </summary>
    public DWG_STEP_IMPORT_OdStepImporter() : this(Dwg2Step_GlobalsPINVOKE.new_DWG_STEP_IMPORT_OdStepImporter(), true) {
      // The pending-exception check comes before SwigDirectorConnect, so no callbacks are
      // registered on an object whose construction failed.
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      // After connecting, this instance is handed to DelegateHolder together with its delegates.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    public override DWG_STEP_IMPORT_OdStepImport_ImportResult import() {
      // Example: for a subclass overriding import, calling base.import() from the override takes
      // the explicit branch and runs the native import; with no override the normal entry point is
      // used.
      int ret = (SwigDerivedClassHasMethod("import", swigMethodTypes3) ? Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImporter_importSwigExplicitDWG_STEP_IMPORT_OdStepImporter(swigCPtr) : Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImporter_import(swigCPtr));
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (DWG_STEP_IMPORT_OdStepImport_ImportResult)ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary properties() {
      // The returned dictionary pointer is wrapped with the same flags as the base properties
      // method.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>(SwigDerivedClassHasMethod("properties", swigMethodTypes4) ? Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImporter_propertiesSwigExplicitDWG_STEP_IMPORT_OdStepImporter(swigCPtr) : Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImporter_properties(swigCPtr), true, true);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult writeStepFile(string fileName) {
      // fileName is passed unchanged to whichever native entry point the override check selects,
      // and the result code is cast to OdResult.
      int ret = (SwigDerivedClassHasMethod("writeStepFile", swigMethodTypes5) ? Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImporter_writeStepFileSwigExplicitDWG_STEP_IMPORT_OdStepImporter(swigCPtr, fileName) : Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImporter_writeStepFile(swigCPtr, fileName));
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    protected static string getRealClassName(IntPtr ptr) {
      string ret = Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImporter_getRealClassName(ptr);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static DWG_STEP_IMPORT_OdStepImporter createObject() {
      // Unlike the parameterless constructor, this path does not call SwigDirectorConnect itself;
      // the instance comes from the native createObject entry point.
      DWG_STEP_IMPORT_OdStepImporter ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<DWG_STEP_IMPORT_OdStepImporter>(Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImporter_createObject(), true, true);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only methods that a subclass overrides get a delegate; the others stay null, and all six are
    /// passed to native code in the fixed order 0 to 5 that director_connect expects.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDWG_STEP_IMPORT_OdStepImporter_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDWG_STEP_IMPORT_OdStepImporter_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDWG_STEP_IMPORT_OdStepImporter_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("import", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDWG_STEP_IMPORT_OdStepImporter_3(SwigDirectorMethodimport);
      if (SwigDerivedClassHasMethod("properties", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDWG_STEP_IMPORT_OdStepImporter_4(SwigDirectorMethodproperties);
      if (SwigDerivedClassHasMethod("writeStepFile", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDWG_STEP_IMPORT_OdStepImporter_5(SwigDirectorMethodwriteStepFile);
      // This must run after swigCPtr is set, because the callbacks are attached to that native
      // object.
      Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImporter_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // Looks up the method by name and exact parameter types on the runtime type, searching
      // public and non-public instance methods.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // Example: on a plain importer, isA is declared by DWG_STEP_IMPORT_OdStepImporter itself,
      // and IsSubclassOf returns false for the same type; on a subclass overriding isA, the
      // declaring type is that subclass, so the result is true.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(DWG_STEP_IMPORT_OdStepImporter));
      return hasDerivedMethod;
    }
    /// <summary>
    /// Native-facing callback signatures: OdRx objects cross as raw pointers and enum results as
    /// int, matching the SwigDirectorMethod wrappers below.
    /// </summary>
    public delegate IntPtr SwigDelegateDWG_STEP_IMPORT_OdStepImporter_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDWG_STEP_IMPORT_OdStepImporter_1();
    public delegate void SwigDelegateDWG_STEP_IMPORT_OdStepImporter_2(IntPtr pSource);
    public delegate int SwigDelegateDWG_STEP_IMPORT_OdStepImporter_3();
    public delegate IntPtr SwigDelegateDWG_STEP_IMPORT_OdStepImporter_4();
    /// <summary>
    /// The file name is marshaled as a UTF-16 wide string from the native side.
    /// </summary>
    public delegate int SwigDelegateDWG_STEP_IMPORT_OdStepImporter_5([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName);

    IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      // The incoming protocol-class pointer is wrapped, the virtual queryX is called, and the
      // handle of the returned object is passed back to native code.
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject <QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    IntPtr SwigDirectorMethodisA() {
      // The virtual call reaches the subclass's isA, and its class descriptor is returned as a raw
      // pointer.
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      // Managed exceptions are caught here and turned into native errors so they do not propagate
      // out of the callback into native code.
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        Dwg2Step_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        Dwg2Step_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        Dwg2Step_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        // Any other exception is passed on as its ToString text, so only the message and stack
        // text reach native code.
        Dwg2Step_Globals.throw_native_exception_string(e.ToString());
      }
    }

    int SwigDirectorMethodimport() {
      // The enum result goes back as its underlying int.
      return (int)import();
    }

    IntPtr SwigDirectorMethodproperties() {
      // Returns the handle of the dictionary from the managed properties override.
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary.getCPtr(properties()).Handle;
    }

    int SwigDirectorMethodwriteStepFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fileName) {
      // The OdResult from the override is returned to native code as its underlying int.
      return (int)writeStepFile(fileName);
    }
    // Type list for the director methods used for method lookup
    private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// These arrays are the parameter lists given to SwigDerivedClassHasMethod; the empty ones
    /// select the parameterless isA, import and properties, and each index matches the delegate of
    /// the same number.
    /// </summary>
    private static Type[] swigMethodTypes1 = new Type[] {  };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[] {  };
    private static Type[] swigMethodTypes4 = new Type[] {  };
    private static Type[] swigMethodTypes5 = new Type[] { typeof(string) };
  }
}
