/*
 * Wraps a native filer error processor so that managed code can call its default handling of read
 * errors and can replace that handling by subclassing. Each public call passes the wrapped native
 * pointer to an sdai_GlobalsPINVOKE entry, then throws any exception left pending by that call.
 * The constructor must run SwigDirectorConnect. It uses reflection to find the virtual methods a
 * subclass overrides and gives native code one delegate per overridden method. Native code then
 * reaches each override through the private SwigDirectorMethod adapters, which turn raw pointers
 * into wrapper objects and back. The nested IProcessorProvider wraps a native provider whose check
 * maps a schema to a processor.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;

/**
  <summary>
  Default implementation of filer error processor.
  </summary>
*/
public class OdDAI_CommonFilerErrorProcessor : OdDAI_FilerErrorProcessorPE {
  /// <summary>
  /// Hides the base class field and holds the pointer as it was given, while the base constructor
  /// receives the upcast pointer. Calls specific to this class pass this field.
  /// </summary>
  private new global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native object. cMemoryOwn decides whether Dispose deletes it. The base
  /// receives the upcast pointer, and this class keeps the original in its own field.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_CommonFilerErrorProcessor(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle, or a handle with a zero pointer for null, so native entries receive
  /// a missing object as a zero pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_CommonFilerErrorProcessor obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The ownership flag is cleared before the delete and
  /// the handle is zeroed after it, so a second call finds a zero handle and only reaches
  /// base.Dispose. A wrapper created with cMemoryOwn false never deletes; it only forgets the
  /// pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking this instance keeps two concurrent Dispose calls from both passing the zero check.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_CommonFilerErrorProcessor(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base wrapper then releases its own state, even when this handle was already zero.
      base.Dispose(disposing);
    }
  }

  /**
    <summary>
    <p>Gets a reference to the specified object as an OdDAI_CommonFilerErrorProcessor.
    .</p>
    <p>Parameters:</p>
    <table>
    <tr><td><code lang="C#">pObj</code></td><td>(input) Pointer to the OdRxObject instance.
</td></tr>
    <tr><td>Returns</td><td>reference.</td></tr>
    </table>
    </summary>
  */
  public static OdDAI_CommonFilerErrorProcessor cast(OdRxObject pObj) {
    // Asks native code for pObj viewed as this class. A null pObj goes in as a zero pointer.
    OdDAI_CommonFilerErrorProcessor ret_val = Helpers.GetRXObject<OdDAI_CommonFilerErrorProcessor>(sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Errors raised during the native call are left pending and thrown here after the call
    // returns. The same check follows every native call in this file.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  /// <summary>
  /// Returns the runtime class description of this type without needing an instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret_val = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  /// <summary>
  /// Reports the runtime class. When a subclass overrides isA, the explicitly named native entry is
  /// called. In the SWIG director scheme this runs the native default instead of routing back
  /// through the director to the override.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret_val = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_isASwigExplicitOdDAI_CommonFilerErrorProcessor(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_isA(swigCPtr)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  /// <summary>
  /// Looks up an extension object for protocolClass. The branch on SwigDerivedClassHasMethod
  /// follows the same rule as isA.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret_val = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_queryXSwigExplicitOdDAI_CommonFilerErrorProcessor(swigCPtr, OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  /// <summary>
  /// Creates a new native processor owned by this wrapper. The director is connected before any
  /// native callback can happen, so a subclass's overrides take effect from the first callback.
  /// </summary>
  public OdDAI_CommonFilerErrorProcessor() : this(sdai_GlobalsPINVOKE.new_OdDAI_CommonFilerErrorProcessor(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Builds delegates for the overridden methods and passes them to native code.
    SwigDirectorConnect();
    // Hands this object to DelegateHolder. Native code keeps only function pointers to the
    // delegates, and the garbage collector does not track those pointers.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Returns the processor that native code selects for forSchema.
  /// </summary>
  public static OdDAI_FilerErrorProcessorPE instance(OdDAI_Schema forSchema) {
    OdDAI_FilerErrorProcessorPE ret_val = Helpers.GetRXObject<OdDAI_FilerErrorProcessorPE>(sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_instance(OdDAI_Schema.getCPtr(forSchema)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  /// <summary>
  /// Registers processorPtr for a schema and returns the processor that native code hands back from
  /// the registration.
  /// </summary>
  public static OdDAI_FilerErrorProcessorPE registerCustomErrorProcessorForSchema(OdDAI_Schema arg0, OdDAI_FilerErrorProcessorPE processorPtr) {
    OdDAI_FilerErrorProcessorPE ret_val = Helpers.GetRXObject<OdDAI_FilerErrorProcessorPE>(sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_registerCustomErrorProcessorForSchema(OdDAI_Schema.getCPtr(arg0), OdDAI_FilerErrorProcessorPE.getCPtr(processorPtr)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  /// <summary>
  /// Removes the custom processor for a schema and returns the processor that native code hands
  /// back.
  /// </summary>
  public static OdDAI_FilerErrorProcessorPE unregisterCustomProcessorForSchema(OdDAI_Schema arg0) {
    OdDAI_FilerErrorProcessorPE ret_val = Helpers.GetRXObject<OdDAI_FilerErrorProcessorPE>(sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_unregisterCustomProcessorForSchema(OdDAI_Schema.getCPtr(arg0)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  /// <summary>
  /// Registers provider with native code and passes only its native pointer.
  /// unregisterCustomProcessorProvider takes the same provider to remove it.
  /// </summary>
  public static void registerCustomProcessorProvider(IProcessorProvider provider) {
    sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_registerCustomProcessorProvider(IProcessorProvider.getCPtr(provider));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void unregisterCustomProcessorProvider(IProcessorProvider provider) {
    sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_unregisterCustomProcessorProvider(IProcessorProvider.getCPtr(provider));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Called when reading of a model starts. The override check selects the explicitly named entry,
  /// so a subclass that calls base reaches the native default.
  /// </summary>
  public override void onStartReading(OdDAI_Model model) {
    if (SwigDerivedClassHasMethod("onStartReading", swigMethodTypes8))
      sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_onStartReadingSwigExplicitOdDAI_CommonFilerErrorProcessor(swigCPtr, OdDAI_Model.getCPtr(model));
    else
      sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_onStartReading(swigCPtr, OdDAI_Model.getCPtr(model));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// executionResult crosses to native code as its int value. The director adapter casts it back to
  /// OdResult.
  /// </summary>
  public override void onFinishReading(OdDAI_Model model, OdResult executionResult) {
    if (SwigDerivedClassHasMethod("onFinishReading", swigMethodTypes9))
      sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_onFinishReadingSwigExplicitOdDAI_CommonFilerErrorProcessor(swigCPtr, OdDAI_Model.getCPtr(model), (int)executionResult);
    else
      sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_onFinishReading(swigCPtr, OdDAI_Model.getCPtr(model), (int)executionResult);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Decides how to handle an entity whose type name is unknown. The native int is cast to
  /// OdDAI_HandleWorkOrder with no range check, so a value outside the enum is returned unchanged.
  /// </summary>
  public override OdDAI_HandleWorkOrder unknownTypeEntity(string entityTypeName, OdDAI_IWrongEntityFixTool fixTool) {
    int ret_val = (SwigDerivedClassHasMethod("unknownTypeEntity", swigMethodTypes3) ? sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_unknownTypeEntitySwigExplicitOdDAI_CommonFilerErrorProcessor(swigCPtr, entityTypeName, OdDAI_IWrongEntityFixTool.getCPtr(fixTool)) : sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_unknownTypeEntity(swigCPtr, entityTypeName, OdDAI_IWrongEntityFixTool.getCPtr(fixTool)));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDAI_HandleWorkOrder)ret_val;
  }

  /// <summary>
  /// Same flow as unknownTypeEntity, for an entity whose type cannot be instantiated.
  /// </summary>
  public override OdDAI_HandleWorkOrder nonInstantiableEntity(string entityTypeName, OdDAI_IWrongEntityFixTool fixTool) {
    int ret_val = (SwigDerivedClassHasMethod("nonInstantiableEntity", swigMethodTypes4) ? sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_nonInstantiableEntitySwigExplicitOdDAI_CommonFilerErrorProcessor(swigCPtr, entityTypeName, OdDAI_IWrongEntityFixTool.getCPtr(fixTool)) : sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_nonInstantiableEntity(swigCPtr, entityTypeName, OdDAI_IWrongEntityFixTool.getCPtr(fixTool)));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDAI_HandleWorkOrder)ret_val;
  }

  /// <summary>
  /// instanceToFill is in/out. Its native pointer is passed by reference, and native code may
  /// replace it.
  /// </summary>
  public override OdDAI_CorruptedParametersWorkOrder corruptedParametersCustomRead(ref OdDAI_ApplicationInstance instanceToFill, OdDAI_Model model, OdDAI_IBufferDataProvider readOnlyFileBuffer) {
    // Records the pointer before the call so the finally block can tell whether native code
    // changed it. A null instance goes in as a zero pointer.
    global::System.IntPtr cPtr_instanceToFill = (instanceToFill == null) ? global::System.IntPtr.Zero : OdDAI_ApplicationInstance.getCPtr(instanceToFill).Handle, cPtr_instanceToFill_initial = cPtr_instanceToFill;
    try {
      int ret_val = (SwigDerivedClassHasMethod("corruptedParametersCustomRead", swigMethodTypes5) ? sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_corruptedParametersCustomReadSwigExplicitOdDAI_CommonFilerErrorProcessor(swigCPtr, ref cPtr_instanceToFill, OdDAI_Model.getCPtr(model), OdDAI_IBufferDataProvider.getCPtr(readOnlyFileBuffer)) : sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_corruptedParametersCustomRead(swigCPtr, ref cPtr_instanceToFill, OdDAI_Model.getCPtr(model), OdDAI_IBufferDataProvider.getCPtr(readOnlyFileBuffer)));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdDAI_CorruptedParametersWorkOrder)ret_val;
    } finally {
      // Runs even when the pending-exception check throws. A zero pointer after the call sets the
      // argument to null, a different pointer gets a new wrapper, and an unchanged pointer keeps
      // the caller's original object. Example: in with A and out with zero gives null; in with
      // null and out with pointer P gives a wrapper of P.
      if (cPtr_instanceToFill == global::System.IntPtr.Zero)
        instanceToFill = null;
      else if (cPtr_instanceToFill != cPtr_instanceToFill_initial)
        instanceToFill = Helpers.GetRXObject<OdDAI_ApplicationInstance>(cPtr_instanceToFill, true, true);
    }
  }

  /// <summary>
  /// Called when a handle is met twice. Both instance arguments are in/out and make the same
  /// pointer round trip as in corruptedParametersCustomRead.
  /// </summary>
  public override OdDAI_HandleWorkOrder duplicateHandle(OdDAI_Model model, OdDbHandle handle, ref OdDAI_ApplicationInstance alreadyAdded, ref OdDAI_ApplicationInstance instanceToAdd) {
    global::System.IntPtr cPtr_alreadyAdded = (alreadyAdded == null) ? global::System.IntPtr.Zero : OdDAI_ApplicationInstance.getCPtr(alreadyAdded).Handle, cPtr_alreadyAdded_initial = cPtr_alreadyAdded;
    global::System.IntPtr cPtr_instanceToAdd = (instanceToAdd == null) ? global::System.IntPtr.Zero : OdDAI_ApplicationInstance.getCPtr(instanceToAdd).Handle, cPtr_instanceToAdd_initial = cPtr_instanceToAdd;
    try {
      int ret_val = (SwigDerivedClassHasMethod("duplicateHandle", swigMethodTypes6) ? sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_duplicateHandleSwigExplicitOdDAI_CommonFilerErrorProcessor(swigCPtr, OdDAI_Model.getCPtr(model), OdDbHandle.getCPtr(handle), ref cPtr_alreadyAdded, ref cPtr_instanceToAdd) : sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_duplicateHandle(swigCPtr, OdDAI_Model.getCPtr(model), OdDbHandle.getCPtr(handle), ref cPtr_alreadyAdded, ref cPtr_instanceToAdd));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdDAI_HandleWorkOrder)ret_val;
    } finally {
      // Each argument is restored separately, so one may become null while the other keeps its
      // original wrapper.
      if (cPtr_alreadyAdded == global::System.IntPtr.Zero)
        alreadyAdded = null;
      else if (cPtr_alreadyAdded != cPtr_alreadyAdded_initial)
        alreadyAdded = Helpers.GetRXObject<OdDAI_ApplicationInstance>(cPtr_alreadyAdded, true, true);
      if (cPtr_instanceToAdd == global::System.IntPtr.Zero)
        instanceToAdd = null;
      else if (cPtr_instanceToAdd != cPtr_instanceToAdd_initial)
        instanceToAdd = Helpers.GetRXObject<OdDAI_ApplicationInstance>(cPtr_instanceToAdd, true, true);
    }
  }

  /// <summary>
  /// Asks how to proceed after a syntax error, giving read-only access to the file buffer.
  /// </summary>
  public override OdDAI_HandleWorkOrder syntaxErrorAction(OdDAI_IBufferDataProvider readOnlyFileBuffer) {
    int ret_val = (SwigDerivedClassHasMethod("syntaxErrorAction", swigMethodTypes7) ? sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_syntaxErrorActionSwigExplicitOdDAI_CommonFilerErrorProcessor(swigCPtr, OdDAI_IBufferDataProvider.getCPtr(readOnlyFileBuffer)) : sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_syntaxErrorAction(swigCPtr, OdDAI_IBufferDataProvider.getCPtr(readOnlyFileBuffer)));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDAI_HandleWorkOrder)ret_val;
  }

  /// <summary>
  /// Returns the native class name of the object at ptr. The raw pointer is passed with no wrapper.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret_val = sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  private object locker = new object();

  /// <summary>
  /// Creates a native instance through a static native entry and returns it wrapped.
  /// </summary>
  public static OdDAI_CommonFilerErrorProcessor createObject() {
    OdDAI_CommonFilerErrorProcessor ret_val = Helpers.GetRXObject<OdDAI_CommonFilerErrorProcessor>(sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  /// <summary>
  /// Delegate type N matches swigMethodTypesN and swigDelegateN. It carries the raw native form of
  /// one overridable method: wrapper objects become IntPtr and enum results become int.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDAI_CommonFilerErrorProcessor_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDAI_CommonFilerErrorProcessor_1();
  public delegate void SwigDelegateOdDAI_CommonFilerErrorProcessor_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdDAI_CommonFilerErrorProcessor_3(string entityTypeName, global::System.IntPtr fixTool);
  public delegate int SwigDelegateOdDAI_CommonFilerErrorProcessor_4(string entityTypeName, global::System.IntPtr fixTool);
  /// <summary>
  /// instanceToFill arrives as packed data, which the adapter unpacks, not as a plain instance
  /// pointer.
  /// </summary>
  public delegate int SwigDelegateOdDAI_CommonFilerErrorProcessor_5(global::System.IntPtr instanceToFill, global::System.IntPtr model, global::System.IntPtr readOnlyFileBuffer);
  public delegate int SwigDelegateOdDAI_CommonFilerErrorProcessor_6(global::System.IntPtr model, global::System.IntPtr handle, global::System.IntPtr alreadyAdded, global::System.IntPtr instanceToAdd);
  public delegate int SwigDelegateOdDAI_CommonFilerErrorProcessor_7(global::System.IntPtr readOnlyFileBuffer);
  public delegate void SwigDelegateOdDAI_CommonFilerErrorProcessor_8(global::System.IntPtr model);
  public delegate void SwigDelegateOdDAI_CommonFilerErrorProcessor_9(global::System.IntPtr model, int executionResult);

/**
  <summary>
  Provider of the custom processors.
  </summary>
*/
public
 class IProcessorProvider : global::System.IDisposable {
  /// <summary>
  /// Pointer to the native provider. Dispose zeroes it.
  /// </summary>
  private  global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native provider on dispose.
  /// </summary>
  private bool swigCMemOwnBase;

  public IProcessorProvider(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(IProcessorProvider obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false. Both the finalizer and Dispose use the same release logic.
  /// </summary>
  ~IProcessorProvider() {
    Dispose(false);
  }

  /// <summary>
  /// Suppresses finalization after an explicit dispose, so the finalizer does not run Dispose
  /// again.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native provider at most once, as the outer class does. Ownership is cleared before
  /// the delete and the handle is zeroed after it.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_CommonFilerErrorProcessor_IProcessorProvider(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns the processor that the provider offers for schema, wrapped from the native result.
  /// </summary>
  public virtual OdDAI_FilerErrorProcessorPE check(OdDAI_Schema schema) {
    OdDAI_FilerErrorProcessorPE ret_val = Helpers.GetRXObject<OdDAI_FilerErrorProcessorPE>(sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_IProcessorProvider_check(swigCPtr, OdDAI_Schema.getCPtr(schema)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

}

  /// <summary>
  /// Hold the delegates given to native code. Each stays null unless a subclass overrides the
  /// matching method. Storing them here keeps them reachable as long as this object is.
  /// </summary>
  private OdDAI_CommonFilerErrorProcessor.SwigDelegateOdDAI_CommonFilerErrorProcessor_0 swigDelegate0;
  private OdDAI_CommonFilerErrorProcessor.SwigDelegateOdDAI_CommonFilerErrorProcessor_1 swigDelegate1;
  private OdDAI_CommonFilerErrorProcessor.SwigDelegateOdDAI_CommonFilerErrorProcessor_2 swigDelegate2;
  private OdDAI_CommonFilerErrorProcessor.SwigDelegateOdDAI_CommonFilerErrorProcessor_3 swigDelegate3;
  private OdDAI_CommonFilerErrorProcessor.SwigDelegateOdDAI_CommonFilerErrorProcessor_4 swigDelegate4;
  private OdDAI_CommonFilerErrorProcessor.SwigDelegateOdDAI_CommonFilerErrorProcessor_5 swigDelegate5;
  private OdDAI_CommonFilerErrorProcessor.SwigDelegateOdDAI_CommonFilerErrorProcessor_6 swigDelegate6;
  private OdDAI_CommonFilerErrorProcessor.SwigDelegateOdDAI_CommonFilerErrorProcessor_7 swigDelegate7;
  private OdDAI_CommonFilerErrorProcessor.SwigDelegateOdDAI_CommonFilerErrorProcessor_8 swigDelegate8;
  private OdDAI_CommonFilerErrorProcessor.SwigDelegateOdDAI_CommonFilerErrorProcessor_9 swigDelegate9;

  /// <summary>
  /// Parameter type lists used to find each overridable method by its exact signature. Index N
  /// matches delegate N.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(string), typeof(OdDAI_IWrongEntityFixTool) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(string), typeof(OdDAI_IWrongEntityFixTool) };
  /// <summary>
  /// MakeByRefType is needed because the method takes a ref parameter. GetMethod compares exact
  /// types, so a plain typeof(OdDAI_ApplicationInstance) would not find the override.
  /// </summary>
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(OdDAI_ApplicationInstance).MakeByRefType(), typeof(OdDAI_Model), typeof(OdDAI_IBufferDataProvider) };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(OdDAI_Model), typeof(OdDbHandle), typeof(OdDAI_ApplicationInstance).MakeByRefType(), typeof(OdDAI_ApplicationInstance).MakeByRefType() };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(OdDAI_IBufferDataProvider) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(OdDAI_Model) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(OdDAI_Model), typeof(OdResult) };
  /// <summary>
  /// Creates a delegate only for the methods a subclass overrides and passes all ten slots in one
  /// call, in index order, so each delegate's position identifies its method. Example: a subclass
  /// that overrides only syntaxErrorAction passes nulls in every slot except slot 7.
  /// </summary>
  void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDAI_CommonFilerErrorProcessor_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDAI_CommonFilerErrorProcessor_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDAI_CommonFilerErrorProcessor_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("unknownTypeEntity", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDAI_CommonFilerErrorProcessor_3(SwigDirectorMethodunknownTypeEntity);
    if (SwigDerivedClassHasMethod("nonInstantiableEntity", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDAI_CommonFilerErrorProcessor_4(SwigDirectorMethodnonInstantiableEntity);
    if (SwigDerivedClassHasMethod("corruptedParametersCustomRead", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDAI_CommonFilerErrorProcessor_5(SwigDirectorMethodcorruptedParametersCustomRead);
    if (SwigDerivedClassHasMethod("duplicateHandle", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDAI_CommonFilerErrorProcessor_6(SwigDirectorMethodduplicateHandle);
    if (SwigDerivedClassHasMethod("syntaxErrorAction", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDAI_CommonFilerErrorProcessor_7(SwigDirectorMethodsyntaxErrorAction);
    if (SwigDerivedClassHasMethod("onStartReading", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDAI_CommonFilerErrorProcessor_8(SwigDirectorMethodonStartReading);
    if (SwigDerivedClassHasMethod("onFinishReading", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDAI_CommonFilerErrorProcessor_9(SwigDirectorMethodonFinishReading);
    sdai_GlobalsPINVOKE.OdDAI_CommonFilerErrorProcessor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Finds the method on the runtime type by name and exact parameter types, public or not, and
  /// reports whether a subclass declares it. On a plain OdDAI_CommonFilerErrorProcessor the
  /// declaring type is this class or a base, and neither is a subclass of this class, so the result
  /// is false. For a subclass MyProcessor that overrides unknownTypeEntity, GetMethod returns
  /// MyProcessor's version and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_CommonFilerErrorProcessor));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls these adapters through the delegates. Each adapter wraps the incoming
  /// pointers, calls the virtual method so the override runs, and returns the result as a raw
  /// handle or int.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every managed exception and pass it to sdai_Globals, so it is raised on
  /// the native side instead of escaping through the delegate. The specific OdError types are
  /// caught first.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch(OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The fix tool is wrapped with cMemoryOwn false, so the wrapper does not own the native tool.
  /// </summary>
  private int SwigDirectorMethodunknownTypeEntity(string entityTypeName, global::System.IntPtr fixTool) {
    return (int)unknownTypeEntity(entityTypeName, new OdDAI_IWrongEntityFixTool(fixTool, false));
  }

  private int SwigDirectorMethodnonInstantiableEntity(string entityTypeName, global::System.IntPtr fixTool) {
    return (int)nonInstantiableEntity(entityTypeName, new OdDAI_IWrongEntityFixTool(fixTool, false));
  }

  /// <summary>
  /// The in/out argument comes packed. director_UnpackData yields the current instance pointer and
  /// a second pointer used to write a new value back.
  /// </summary>
  private int SwigDirectorMethodcorruptedParametersCustomRead(global::System.IntPtr instanceToFill, global::System.IntPtr model, global::System.IntPtr readOnlyFileBuffer) {
    global::System.IntPtr @instanceToFill_initial;
    global::System.IntPtr @instanceToFill_cPtr;
    OdSwigDirectorHelper.director_UnpackData(instanceToFill, out @instanceToFill_initial, out @instanceToFill_cPtr);
    // Wrapped so the override sees an OdDAI_ApplicationInstance that it can replace through ref.
    OdDAI_ApplicationInstance @instanceToFill_local = Helpers.GetRXObject<OdDAI_ApplicationInstance>(@instanceToFill_initial, true, true);
    try {
      return (int)corruptedParametersCustomRead(ref @instanceToFill_local, Helpers.GetRXObject<OdDAI_Model>(model, false, false), new OdDAI_IBufferDataProvider(readOnlyFileBuffer, false));
    } finally {
      // After the override returns, even on an exception, a changed instance is written back
      // through the update function, and the packed data is always freed. Setting the ref to null
      // gives a zero handle, which counts as a change when the initial pointer was nonzero.
      global::System.IntPtr @instanceToFill_final = OdDAI_ApplicationInstance.getCPtr(@instanceToFill_local).Handle;
      if (@instanceToFill_initial != @instanceToFill_final) OdSwigDirectorHelper.director_callUpdateFunction(@instanceToFill_cPtr, @instanceToFill_final);
      OdSwigDirectorHelper.director_freeData(instanceToFill);
    }
  }

  /// <summary>
  /// Same round trip as the corruptedParametersCustomRead adapter, done for each of the two in/out
  /// instances.
  /// </summary>
  private int SwigDirectorMethodduplicateHandle(global::System.IntPtr model, global::System.IntPtr handle, global::System.IntPtr alreadyAdded, global::System.IntPtr instanceToAdd) {
    global::System.IntPtr @alreadyAdded_initial;
    global::System.IntPtr @alreadyAdded_cPtr;
    OdSwigDirectorHelper.director_UnpackData(alreadyAdded, out @alreadyAdded_initial, out @alreadyAdded_cPtr);
    OdDAI_ApplicationInstance @alreadyAdded_local = Helpers.GetRXObject<OdDAI_ApplicationInstance>(@alreadyAdded_initial, true, true);
    global::System.IntPtr @instanceToAdd_initial;
    global::System.IntPtr @instanceToAdd_cPtr;
    OdSwigDirectorHelper.director_UnpackData(instanceToAdd, out @instanceToAdd_initial, out @instanceToAdd_cPtr);
    OdDAI_ApplicationInstance @instanceToAdd_local = Helpers.GetRXObject<OdDAI_ApplicationInstance>(@instanceToAdd_initial, true, true);
    try {
      return (int)duplicateHandle(Helpers.GetRXObject<OdDAI_Model>(model, false, false), new OdDbHandle(handle, false), ref @alreadyAdded_local, ref @instanceToAdd_local);
    } finally {
      // Each instance is compared, written back and freed separately, in argument order.
      global::System.IntPtr @alreadyAdded_final = OdDAI_ApplicationInstance.getCPtr(@alreadyAdded_local).Handle;
      if (@alreadyAdded_initial != @alreadyAdded_final) OdSwigDirectorHelper.director_callUpdateFunction(@alreadyAdded_cPtr, @alreadyAdded_final);
      OdSwigDirectorHelper.director_freeData(alreadyAdded);
      global::System.IntPtr @instanceToAdd_final = OdDAI_ApplicationInstance.getCPtr(@instanceToAdd_local).Handle;
      if (@instanceToAdd_initial != @instanceToAdd_final) OdSwigDirectorHelper.director_callUpdateFunction(@instanceToAdd_cPtr, @instanceToAdd_final);
      OdSwigDirectorHelper.director_freeData(instanceToAdd);
    }
  }

  /// <summary>
  /// The buffer is wrapped with cMemoryOwn false, so the wrapper does not own it.
  /// </summary>
  private int SwigDirectorMethodsyntaxErrorAction(global::System.IntPtr readOnlyFileBuffer) {
    return (int)syntaxErrorAction(new OdDAI_IBufferDataProvider(readOnlyFileBuffer, false));
  }

  private void SwigDirectorMethodonStartReading(global::System.IntPtr model) {
    try {
      onStartReading(Helpers.GetRXObject<OdDAI_Model>(model, false, false));
    } catch(OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// executionResult is cast back from int to OdResult before the override runs. Exceptions are
  /// forwarded as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodonFinishReading(global::System.IntPtr model, int executionResult) {
    try {
      onFinishReading(Helpers.GetRXObject<OdDAI_Model>(model, false, false), (OdResult)executionResult);
    } catch(OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

}
} // namespace QUALENIX.Sdai.sdai
