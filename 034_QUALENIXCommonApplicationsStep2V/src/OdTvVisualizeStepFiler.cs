/*
 * Wraps a native filer object that builds visualization databases from a file path, a stream or a
 * database object, appends such input to existing databases as models, and reads or writes native
 * properties. It also lets managed subclasses override the filer's virtual methods. Managed
 * callers go through the public overrides, which pass swigCPtr to a native entry point and mostly
 * turn an error recorded on the native side into a managed throw. For a method a subclass
 * overrides, the wrapper calls the explicit native entry point, and the native object calls the
 * subclass back through a director delegate registered when the object is built. The director
 * callbacks turn raw pointers into wrappers, call the virtual method so the override runs, and
 * hand a pointer or code back. The swigMethodTypes arrays share their index with the delegate
 * slots and pin each overload to its exact parameter list for the reflection check.
 */
namespace QUALENIX.CommonApplications.Step2Visualize {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// An instance comes from one of two constructors. The default constructor creates a new native
/// object that this wrapper owns and connects the callbacks for the overridden methods. The pointer
/// constructor wraps an existing native pointer and connects no callbacks at all, so overrides on
/// such a wrapper are reached only from managed calls.
/// </summary>
public class OdTvVisualizeStepFiler : QUALENIX.Visualize.TV_Visualize.OdTvVisualizeFiler {
  /// <summary>
  /// Pointer to the native object typed as this derived class. The base class gets the upcast form
  /// of the same pointer, which need not be the same numeric value. Dispose resets it to zero, and
  /// any native call made from this class after that receives a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate type matches one native callback signature. Its field keeps the delegate
  /// referenced for as long as this wrapper is reachable, which matters because native code keeps
  /// only the function pointer and the garbage collector cannot see that. The field stays null when
  /// the runtime type does not override the method. Slot 0 answers properties() and returns a
  /// dictionary pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_0(); private SwigDelegateOdTvVisualizeStepFiler_0 swigDelegate0;
  /// <summary>
  /// Slots 1 to 3 answer the path-based loadFrom overloads. The path is marshalled as a wide,
  /// null-terminated string, and the optional profiling object and the result code arrive as raw
  /// pointers. Each shorter signature drops the trailing parameters of the longer one.
  /// </summary>
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_1([MarshalAs(UnmanagedType.LPWStr)] string filePath, IntPtr pProfileRes, IntPtr rc); private SwigDelegateOdTvVisualizeStepFiler_1 swigDelegate1;
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_2([MarshalAs(UnmanagedType.LPWStr)] string filePath, IntPtr pProfileRes); private SwigDelegateOdTvVisualizeStepFiler_2 swigDelegate2;
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_3([MarshalAs(UnmanagedType.LPWStr)] string filePath); private SwigDelegateOdTvVisualizeStepFiler_3 swigDelegate3;
  /// <summary>
  /// Slots 4 to 6 answer the stream-based loadFrom overloads. pBuffer is the native stream pointer
  /// that SwigDirectorMethodloadFrom__SWIG_3 to __SWIG_5 wrap before calling the override.
  /// </summary>
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_4(IntPtr pBuffer, IntPtr pProfileRes, IntPtr rc); private SwigDelegateOdTvVisualizeStepFiler_4 swigDelegate4;
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_5(IntPtr pBuffer, IntPtr pProfileRes); private SwigDelegateOdTvVisualizeStepFiler_5 swigDelegate5;
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_6(IntPtr pBuffer); private SwigDelegateOdTvVisualizeStepFiler_6 swigDelegate6;
  /// <summary>
  /// Slots 7 to 9 answer the loadFrom overloads that take a database object passed as an OdRxObject
  /// pointer instead of a path or a stream.
  /// </summary>
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_7(IntPtr pDatabase, IntPtr pProfileRes, IntPtr rc); private SwigDelegateOdTvVisualizeStepFiler_7 swigDelegate7;
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_8(IntPtr pDatabase, IntPtr pProfileRes); private SwigDelegateOdTvVisualizeStepFiler_8 swigDelegate8;
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_9(IntPtr pDatabase); private SwigDelegateOdTvVisualizeStepFiler_9 swigDelegate9;
  /// <summary>
  /// Slots 10 and 11 answer generate, with and without the profiling pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_10(IntPtr pProfileRes); private SwigDelegateOdTvVisualizeStepFiler_10 swigDelegate10;
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_11(); private SwigDelegateOdTvVisualizeStepFiler_11 swigDelegate11;
  /// <summary>
  /// Slots 12 to 20 answer appendFrom in three groups of three: path, stream and database object,
  /// each with the full argument list, without the result code, and without both trailing
  /// arguments. databaseId is the native pointer of the target database id.
  /// </summary>
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_12(IntPtr databaseId, [MarshalAs(UnmanagedType.LPWStr)] string filePath, IntPtr pProfileRes, IntPtr rc); private SwigDelegateOdTvVisualizeStepFiler_12 swigDelegate12;
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_13(IntPtr databaseId, [MarshalAs(UnmanagedType.LPWStr)] string filePath, IntPtr pProfileRes); private SwigDelegateOdTvVisualizeStepFiler_13 swigDelegate13;
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_14(IntPtr databaseId, [MarshalAs(UnmanagedType.LPWStr)] string filePath); private SwigDelegateOdTvVisualizeStepFiler_14 swigDelegate14;
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_15(IntPtr databaseId, IntPtr pBuffer, IntPtr pProfileRes, IntPtr rc); private SwigDelegateOdTvVisualizeStepFiler_15 swigDelegate15;
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_16(IntPtr databaseId, IntPtr pBuffer, IntPtr pProfileRes); private SwigDelegateOdTvVisualizeStepFiler_16 swigDelegate16;
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_17(IntPtr databaseId, IntPtr pBuffer); private SwigDelegateOdTvVisualizeStepFiler_17 swigDelegate17;
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_18(IntPtr databaseId, IntPtr pDatabase, IntPtr pProfileRes, IntPtr rc); private SwigDelegateOdTvVisualizeStepFiler_18 swigDelegate18;
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_19(IntPtr databaseId, IntPtr pDatabase, IntPtr pProfileRes); private SwigDelegateOdTvVisualizeStepFiler_19 swigDelegate19;
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_20(IntPtr databaseId, IntPtr pDatabase); private SwigDelegateOdTvVisualizeStepFiler_20 swigDelegate20;
  /// <summary>
  /// Slots 21 to 23 answer the appendFrom overloads that also take a model id. Their callbacks
  /// return the pointer of an OdTvBlockId, not of a model id as slots 12 to 20 do.
  /// </summary>
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_21(IntPtr databaseId, [MarshalAs(UnmanagedType.LPWStr)] string filePath, IntPtr modelId, IntPtr pProfileRes, IntPtr rc); private SwigDelegateOdTvVisualizeStepFiler_21 swigDelegate21;
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_22(IntPtr databaseId, [MarshalAs(UnmanagedType.LPWStr)] string filePath, IntPtr modelId, IntPtr pProfileRes); private SwigDelegateOdTvVisualizeStepFiler_22 swigDelegate22;
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_23(IntPtr databaseId, [MarshalAs(UnmanagedType.LPWStr)] string filePath, IntPtr modelId); private SwigDelegateOdTvVisualizeStepFiler_23 swigDelegate23;
  /// <summary>
  /// Slots 24 to 27 answer the native-property session methods. The start and end callbacks pass
  /// the OdTvResult across as a plain int.
  /// </summary>
  public delegate bool SwigDelegateOdTvVisualizeStepFiler_24(); private SwigDelegateOdTvVisualizeStepFiler_24 swigDelegate24;
  public delegate int SwigDelegateOdTvVisualizeStepFiler_25([MarshalAs(UnmanagedType.LPWStr)] string sFilePath, bool bPartial); private SwigDelegateOdTvVisualizeStepFiler_25 swigDelegate25;
  public delegate bool SwigDelegateOdTvVisualizeStepFiler_26([MarshalAs(UnmanagedType.LPWStr)] string sFilePath); private SwigDelegateOdTvVisualizeStepFiler_26 swigDelegate26;
  public delegate int SwigDelegateOdTvVisualizeStepFiler_27(); private SwigDelegateOdTvVisualizeStepFiler_27 swigDelegate27;
  /// <summary>
  /// Slots 28 and 29 take the native object handle as a 64-bit unsigned value and return a
  /// member-iterator pointer, the first also taking the result-code pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_28(ulong dbHandle, IntPtr rc); private SwigDelegateOdTvVisualizeStepFiler_28 swigDelegate28;
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_29(ulong dbHandle); private SwigDelegateOdTvVisualizeStepFiler_29 swigDelegate29;
  /// <summary>
  /// Slots 30 to 32 answer getNativePropertyValue. bReadOnly crosses as a bool, and the returned
  /// pointer is the handle of the OdRxValue that the override produces.
  /// </summary>
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_30(ulong dbHandle, IntPtr pProperty, bool bReadOnly, IntPtr rc); private SwigDelegateOdTvVisualizeStepFiler_30 swigDelegate30;
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_31(ulong dbHandle, IntPtr pProperty, bool bReadOnly); private SwigDelegateOdTvVisualizeStepFiler_31 swigDelegate31;
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_32(ulong dbHandle, IntPtr pProperty); private SwigDelegateOdTvVisualizeStepFiler_32 swigDelegate32;
  /// <summary>
  /// Slots 33 to 35 answer getNativeCollectionPropertyIterator and return the handle of a value
  /// iterator over a collection property.
  /// </summary>
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_33(ulong dbHandle, IntPtr pCollectionProperty, bool bReadOnly, IntPtr rc); private SwigDelegateOdTvVisualizeStepFiler_33 swigDelegate33;
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_34(ulong dbHandle, IntPtr pCollectionProperty, bool bReadOnly); private SwigDelegateOdTvVisualizeStepFiler_34 swigDelegate34;
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_35(ulong dbHandle, IntPtr pCollectionProperty); private SwigDelegateOdTvVisualizeStepFiler_35 swigDelegate35;
  /// <summary>
  /// Slot 36 receives the property as a packed director-data pointer rather than a bare property
  /// pointer. This lets SwigDirectorMethodsetNativePropertyValue report a replaced property back to
  /// the native caller.
  /// </summary>
  public delegate int SwigDelegateOdTvVisualizeStepFiler_36(ulong dbHandle, IntPtr pProperty, IntPtr value); private SwigDelegateOdTvVisualizeStepFiler_36 swigDelegate36;
  /// <summary>
  /// Slots 37 and 38 answer getNativeDatabase, the first also taking the result-code pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_37(IntPtr rc); private SwigDelegateOdTvVisualizeStepFiler_37 swigDelegate37;
  public delegate IntPtr SwigDelegateOdTvVisualizeStepFiler_38(); private SwigDelegateOdTvVisualizeStepFiler_38 swigDelegate38;

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base constructor receives the pointer after
  /// OdTvVisualizeStepFiler_SWIGUpcast converts it to the base type, and cMemoryOwn is stored by
  /// the base and later read by Dispose to decide whether this wrapper deletes the native object.
  /// No director delegates are connected on this path.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvVisualizeStepFiler(IntPtr cPtr, bool cMemoryOwn) : base(Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef pairs the pointer with this wrapper, so the wrapper stays reachable until each
    // native call that receives swigCPtr has returned.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle used to pass this object into native calls. A null wrapper yields a zero
  /// handle, so callers can pass a null filer through without a separate check.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvVisualizeStepFiler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. All of the work runs under a lock on this instance,
  /// so two threads disposing together cannot both reach the delete call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. A wrapper built with cMemoryOwn false
        // just drops its pointer.
        if(swigCMemOwn) {
          // The flag is cleared before delete_OdTvVisualizeStepFiler runs, so a later Dispose
          // finds it false and does not delete a second time.
          swigCMemOwn = false;
          Step2Visualize_GlobalsPINVOKE.delete_OdTvVisualizeStepFiler(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so later calls
        // through swigCPtr pass zero rather than the old address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class then disposes its own upcast pointer, still inside the same lock, so this
      // class and its base are released in that order.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object through new_OdTvVisualizeStepFiler and owns it, because true is
  /// passed as the ownership flag. The chained constructor has already set swigCPtr, which
  /// SwigDirectorConnect needs, so the steps in this body must stay after it.
  /// </summary>
  public OdTvVisualizeStepFiler() : this(Step2Visualize_GlobalsPINVOKE.new_OdTvVisualizeStepFiler(), true) {
  // An error raised during native construction is recorded rather than thrown across the native
  // boundary. It is rethrown here, before any callback is connected, so a failed construction
  // never registers delegates.
  if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connects delegates only for the methods the runtime type overrides. A plain instance of this
    // class connects none of them and behaves as the native filer alone.
    SwigDirectorConnect();
    // Passes this instance to DelegateHolder right after the delegate fields are filled, so the
    // holder sees the connected delegates.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // Asks the memory manager for its current transaction after the callbacks are set up; the
    // returned value is not kept in this constructor.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mm.GetCurrentTransaction();
  }

  /// <summary>
  /// Returns the native properties dictionary. Like every virtual wrapper in this class, the
  /// ternary calls the explicit entry point when a subclass overrides the method. A subclass that
  /// calls base.properties() then runs this class's native implementation, instead of the native
  /// virtual call being routed through the director back into its own override and recursing.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary properties() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>(SwigDerivedClassHasMethod("properties", swigMethodTypes0) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_propertiesSwigExplicitOdTvVisualizeStepFiler(swigCPtr) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_properties(swigCPtr), true, true);
    // A native error recorded during the call is parked in SWIGPendingException and rethrown here.
    // The wrapper already built from the returned pointer is then dropped rather than returned.
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Loads from a file path and returns the id of the resulting database. rc is passed by reference
  /// into the native call, so the native code writes the result code straight into the caller's
  /// variable. The profiling object goes in as its raw handle from OdTvFilerTimeProfiling.getCPtr.
  /// </summary>
  public override QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId loadFrom(string filePath, QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling pProfileRes, ref QUALENIX.Visualize.TV_Visualize.OdTvResult rc) {
    // The returned pointer is wrapped in a new OdTvDatabaseId with the flag true, in the position
    // where this class's own pointer constructor takes its ownership flag.
    QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId ret = new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(SwigDerivedClassHasMethod("loadFrom", swigMethodTypes1) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_0(swigCPtr, filePath, QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes), ref rc) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_loadFrom__SWIG_0(swigCPtr, filePath, QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes), ref rc), true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same load without a result code. swigMethodTypes2 makes the reflection check look only for a
  /// two-argument override, so overriding this overload does not reroute the three-argument or
  /// one-argument ones.
  /// </summary>
  public override QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId loadFrom(string filePath, QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling pProfileRes) {
    QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId ret = new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(SwigDerivedClassHasMethod("loadFrom", swigMethodTypes2) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_1(swigCPtr, filePath, QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes)) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_loadFrom__SWIG_1(swigCPtr, filePath, QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes)), true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Path-only load. Native errors reach the caller only through the pending-exception check below,
  /// because there is no result-code argument.
  /// </summary>
  public override QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId loadFrom(string filePath) {
    QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId ret = new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(SwigDerivedClassHasMethod("loadFrom", swigMethodTypes3) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_2(swigCPtr, filePath) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_loadFrom__SWIG_2(swigCPtr, filePath), true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Loads from a stream instead of a path. OdStreamBuf.getCPtr supplies the native stream pointer,
  /// and the stream is read by the native side during this call.
  /// </summary>
  public override QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId loadFrom(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pBuffer, QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling pProfileRes, ref QUALENIX.Visualize.TV_Visualize.OdTvResult rc) {
    QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId ret = new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(SwigDerivedClassHasMethod("loadFrom", swigMethodTypes4) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pBuffer), QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes), ref rc) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_loadFrom__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pBuffer), QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes), ref rc), true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stream load with profiling but no result code. The reflection check uses swigMethodTypes5, so
  /// it is independent of the other stream overloads.
  /// </summary>
  public override QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId loadFrom(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pBuffer, QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling pProfileRes) {
    QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId ret = new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(SwigDerivedClassHasMethod("loadFrom", swigMethodTypes5) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_4(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pBuffer), QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes)) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_loadFrom__SWIG_4(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pBuffer), QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes)), true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stream-only load; the reflection check uses swigMethodTypes6 and the explicit or plain entry
  /// point __SWIG_5.
  /// </summary>
  public override QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId loadFrom(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pBuffer) {
    QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId ret = new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(SwigDerivedClassHasMethod("loadFrom", swigMethodTypes6) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_5(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pBuffer)) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_loadFrom__SWIG_5(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pBuffer)), true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the visualization database from a database object passed as an OdRxObject rather than
  /// from a file or stream, with profiling and a by-reference result code.
  /// </summary>
  public override QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId loadFrom(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDatabase, QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling pProfileRes, ref QUALENIX.Visualize.TV_Visualize.OdTvResult rc) {
    QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId ret = new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(SwigDerivedClassHasMethod("loadFrom", swigMethodTypes7) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_6(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDatabase), QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes), ref rc) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_loadFrom__SWIG_6(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDatabase), QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes), ref rc), true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Database-object load without a result code, checked against swigMethodTypes8.
  /// </summary>
  public override QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId loadFrom(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDatabase, QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling pProfileRes) {
    QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId ret = new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(SwigDerivedClassHasMethod("loadFrom", swigMethodTypes8) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_7(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDatabase), QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes)) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_loadFrom__SWIG_7(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDatabase), QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes)), true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Database-object load with no optional arguments, checked against swigMethodTypes9.
  /// </summary>
  public override QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId loadFrom(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDatabase) {
    QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId ret = new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(SwigDerivedClassHasMethod("loadFrom", swigMethodTypes9) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_8(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDatabase)) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_loadFrom__SWIG_8(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDatabase)), true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Produces a database without any input source. The only argument is the optional profiling
  /// object, passed as its raw handle.
  /// </summary>
  public override QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId generate(QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling pProfileRes) {
    QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId ret = new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(SwigDerivedClassHasMethod("generate", swigMethodTypes10) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_generateSwigExplicitOdTvVisualizeStepFiler__SWIG_0(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes)) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_generate__SWIG_0(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes)), true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless generate. Its type list swigMethodTypes11 is empty, so the method name alone
  /// tells it apart from the properties and other parameterless checks.
  /// </summary>
  public override QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId generate() {
    QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId ret = new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(SwigDerivedClassHasMethod("generate", swigMethodTypes11) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_generateSwigExplicitOdTvVisualizeStepFiler__SWIG_1(swigCPtr) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_generate__SWIG_1(swigCPtr), true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Appends a file's content into the database identified by databaseId and returns the id of the
  /// resulting model. The database id goes in as its native handle, and rc is written through by
  /// reference as in loadFrom.
  /// </summary>
  public override QUALENIX.Visualize.TV_Visualize.OdTvModelId appendFrom(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId databaseId, string filePath, QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling pProfileRes, ref QUALENIX.Visualize.TV_Visualize.OdTvResult rc) {
    QUALENIX.Visualize.TV_Visualize.OdTvModelId ret = new QUALENIX.Visualize.TV_Visualize.OdTvModelId(SwigDerivedClassHasMethod("appendFrom", swigMethodTypes12) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_0(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(databaseId), filePath, QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes), ref rc) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_appendFrom__SWIG_0(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(databaseId), filePath, QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes), ref rc), true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Append from a path with profiling but without a result code; the returned model id is wrapped
  /// with the flag true.
  /// </summary>
  public override QUALENIX.Visualize.TV_Visualize.OdTvModelId appendFrom(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId databaseId, string filePath, QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling pProfileRes) {
    QUALENIX.Visualize.TV_Visualize.OdTvModelId ret = new QUALENIX.Visualize.TV_Visualize.OdTvModelId(SwigDerivedClassHasMethod("appendFrom", swigMethodTypes13) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_1(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(databaseId), filePath, QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes)) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_appendFrom__SWIG_1(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(databaseId), filePath, QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes)), true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Append from a path with only the target database id.
  /// </summary>
  public override QUALENIX.Visualize.TV_Visualize.OdTvModelId appendFrom(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId databaseId, string filePath) {
    QUALENIX.Visualize.TV_Visualize.OdTvModelId ret = new QUALENIX.Visualize.TV_Visualize.OdTvModelId(SwigDerivedClassHasMethod("appendFrom", swigMethodTypes14) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_2(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(databaseId), filePath) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_appendFrom__SWIG_2(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(databaseId), filePath), true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Append from a stream into an existing database, with profiling and a by-reference result code.
  /// </summary>
  public override QUALENIX.Visualize.TV_Visualize.OdTvModelId appendFrom(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId databaseId, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pBuffer, QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling pProfileRes, ref QUALENIX.Visualize.TV_Visualize.OdTvResult rc) {
    QUALENIX.Visualize.TV_Visualize.OdTvModelId ret = new QUALENIX.Visualize.TV_Visualize.OdTvModelId(SwigDerivedClassHasMethod("appendFrom", swigMethodTypes15) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_3(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(databaseId), QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pBuffer), QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes), ref rc) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_appendFrom__SWIG_3(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(databaseId), QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pBuffer), QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes), ref rc), true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stream append without a result code, checked against swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Visualize.TV_Visualize.OdTvModelId appendFrom(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId databaseId, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pBuffer, QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling pProfileRes) {
    QUALENIX.Visualize.TV_Visualize.OdTvModelId ret = new QUALENIX.Visualize.TV_Visualize.OdTvModelId(SwigDerivedClassHasMethod("appendFrom", swigMethodTypes16) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_4(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(databaseId), QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pBuffer), QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes)) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_appendFrom__SWIG_4(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(databaseId), QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pBuffer), QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes)), true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stream append with no optional arguments, checked against swigMethodTypes17.
  /// </summary>
  public override QUALENIX.Visualize.TV_Visualize.OdTvModelId appendFrom(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId databaseId, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf pBuffer) {
    QUALENIX.Visualize.TV_Visualize.OdTvModelId ret = new QUALENIX.Visualize.TV_Visualize.OdTvModelId(SwigDerivedClassHasMethod("appendFrom", swigMethodTypes17) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_5(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(databaseId), QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pBuffer)) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_appendFrom__SWIG_5(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(databaseId), QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(pBuffer)), true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Append from a database object passed as an OdRxObject, with profiling and a by-reference
  /// result code.
  /// </summary>
  public override QUALENIX.Visualize.TV_Visualize.OdTvModelId appendFrom(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId databaseId, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDatabase, QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling pProfileRes, ref QUALENIX.Visualize.TV_Visualize.OdTvResult rc) {
    QUALENIX.Visualize.TV_Visualize.OdTvModelId ret = new QUALENIX.Visualize.TV_Visualize.OdTvModelId(SwigDerivedClassHasMethod("appendFrom", swigMethodTypes18) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_6(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(databaseId), QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDatabase), QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes), ref rc) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_appendFrom__SWIG_6(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(databaseId), QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDatabase), QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes), ref rc), true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Database-object append without a result code, checked against swigMethodTypes19.
  /// </summary>
  public override QUALENIX.Visualize.TV_Visualize.OdTvModelId appendFrom(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId databaseId, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDatabase, QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling pProfileRes) {
    QUALENIX.Visualize.TV_Visualize.OdTvModelId ret = new QUALENIX.Visualize.TV_Visualize.OdTvModelId(SwigDerivedClassHasMethod("appendFrom", swigMethodTypes19) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_7(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(databaseId), QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDatabase), QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes)) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_appendFrom__SWIG_7(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(databaseId), QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDatabase), QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes)), true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Database-object append with no optional arguments, checked against swigMethodTypes20.
  /// </summary>
  public override QUALENIX.Visualize.TV_Visualize.OdTvModelId appendFrom(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId databaseId, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pDatabase) {
    QUALENIX.Visualize.TV_Visualize.OdTvModelId ret = new QUALENIX.Visualize.TV_Visualize.OdTvModelId(SwigDerivedClassHasMethod("appendFrom", swigMethodTypes20) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_8(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(databaseId), QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDatabase)) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_appendFrom__SWIG_8(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(databaseId), QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pDatabase)), true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether native properties can be used. The native bool is returned as is, after the
  /// pending-exception check.
  /// </summary>
  public override bool hasNativePropertiesSupport() {
    bool ret = SwigDerivedClassHasMethod("hasNativePropertiesSupport", swigMethodTypes24) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_hasNativePropertiesSupportSwigExplicitOdTvVisualizeStepFiler(swigCPtr) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_hasNativePropertiesSupport(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Starts a native-property session for a file, with bPartial passed through. The native side
  /// returns a plain int that is cast to OdTvResult without a range check, so a code outside the
  /// named members arrives as an unnamed enum value.
  /// </summary>
  public override QUALENIX.Visualize.TV_Visualize.OdTvResult startActionsWithNativeProperties(string sFilePath, bool bPartial) {
    int ret = SwigDerivedClassHasMethod("startActionsWithNativeProperties", swigMethodTypes25) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_startActionsWithNativePropertiesSwigExplicitOdTvVisualizeStepFiler(swigCPtr, sFilePath, bPartial) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_startActionsWithNativeProperties(swigCPtr, sFilePath, bPartial);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Visualize.TV_Visualize.OdTvResult)ret;
  }

  /// <summary>
  /// Tells whether a native-property session has been started for the given path; the string is
  /// marshalled as for loadFrom.
  /// </summary>
  public override bool isActionsWithNativePropertiesStarted(string sFilePath) {
    bool ret = SwigDerivedClassHasMethod("isActionsWithNativePropertiesStarted", swigMethodTypes26) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_isActionsWithNativePropertiesStartedSwigExplicitOdTvVisualizeStepFiler(swigCPtr, sFilePath) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_isActionsWithNativePropertiesStarted(swigCPtr, sFilePath);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ends the native-property session; the int result is cast to OdTvResult the same way as in
  /// startActionsWithNativeProperties.
  /// </summary>
  public override QUALENIX.Visualize.TV_Visualize.OdTvResult endActionsWithNativeProperties() {
    int ret = SwigDerivedClassHasMethod("endActionsWithNativeProperties", swigMethodTypes27) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_endActionsWithNativePropertiesSwigExplicitOdTvVisualizeStepFiler(swigCPtr) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_endActionsWithNativeProperties(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Visualize.TV_Visualize.OdTvResult)ret;
  }

  /// <summary>
  /// Returns an iterator over the native properties of the object identified by dbHandle. Unlike
  /// the neighbouring wrappers, the pointer is wrapped through Helpers.GetObject with flags true
  /// and false instead of GetRXObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxMemberIterator getNativePropertiesIterator(ulong dbHandle, ref QUALENIX.Visualize.TV_Visualize.OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxMemberIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxMemberIterator>(SwigDerivedClassHasMethod("getNativePropertiesIterator", swigMethodTypes28) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_getNativePropertiesIteratorSwigExplicitOdTvVisualizeStepFiler__SWIG_0(swigCPtr, dbHandle, ref rc) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_getNativePropertiesIterator__SWIG_0(swigCPtr, dbHandle, ref rc), true, false);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same iterator without a result code, wrapped the same way through Helpers.GetObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxMemberIterator getNativePropertiesIterator(ulong dbHandle) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxMemberIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxMemberIterator>(SwigDerivedClassHasMethod("getNativePropertiesIterator", swigMethodTypes29) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_getNativePropertiesIteratorSwigExplicitOdTvVisualizeStepFiler__SWIG_1(swigCPtr, dbHandle) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_getNativePropertiesIterator__SWIG_1(swigCPtr, dbHandle), true, false);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetches one property value of the object identified by dbHandle and returns it as a new
  /// OdRxValue built with the flag false. bReadOnly is passed through unchanged.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getNativePropertyValue(ulong dbHandle, QUALENIX.Kernel.TD_RootIntegrated.OdRxProperty pProperty, bool bReadOnly, ref QUALENIX.Visualize.TV_Visualize.OdTvResult rc) {
    return new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getNativePropertyValue", swigMethodTypes30) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_getNativePropertyValueSwigExplicitOdTvVisualizeStepFiler__SWIG_0(swigCPtr, dbHandle, QUALENIX.Kernel.TD_RootIntegrated.OdRxProperty.getCPtr(pProperty), bReadOnly, ref rc) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_getNativePropertyValue__SWIG_0(swigCPtr, dbHandle, QUALENIX.Kernel.TD_RootIntegrated.OdRxProperty.getCPtr(pProperty), bReadOnly, ref rc), false);
  }

  /// <summary>
  /// Value fetch without a result code, checked against swigMethodTypes31.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getNativePropertyValue(ulong dbHandle, QUALENIX.Kernel.TD_RootIntegrated.OdRxProperty pProperty, bool bReadOnly) {
    return new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getNativePropertyValue", swigMethodTypes31) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_getNativePropertyValueSwigExplicitOdTvVisualizeStepFiler__SWIG_1(swigCPtr, dbHandle, QUALENIX.Kernel.TD_RootIntegrated.OdRxProperty.getCPtr(pProperty), bReadOnly) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_getNativePropertyValue__SWIG_1(swigCPtr, dbHandle, QUALENIX.Kernel.TD_RootIntegrated.OdRxProperty.getCPtr(pProperty), bReadOnly), false);
  }

  /// <summary>
  /// Value fetch with only the handle and the property, checked against swigMethodTypes32.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getNativePropertyValue(ulong dbHandle, QUALENIX.Kernel.TD_RootIntegrated.OdRxProperty pProperty) {
    return new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getNativePropertyValue", swigMethodTypes32) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_getNativePropertyValueSwigExplicitOdTvVisualizeStepFiler__SWIG_2(swigCPtr, dbHandle, QUALENIX.Kernel.TD_RootIntegrated.OdRxProperty.getCPtr(pProperty)) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_getNativePropertyValue__SWIG_2(swigCPtr, dbHandle, QUALENIX.Kernel.TD_RootIntegrated.OdRxProperty.getCPtr(pProperty)), false);
  }

  /// <summary>
  /// Returns an iterator over the values of a collection property. The pointer is wrapped through
  /// GetRXObject with both flags true, unlike the member iterator above.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValueIterator getNativeCollectionPropertyIterator(ulong dbHandle, QUALENIX.Kernel.TD_RootIntegrated.OdRxCollectionProperty pCollectionProperty, bool bReadOnly, ref QUALENIX.Visualize.TV_Visualize.OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValueIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxValueIterator>(SwigDerivedClassHasMethod("getNativeCollectionPropertyIterator", swigMethodTypes33) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_getNativeCollectionPropertyIteratorSwigExplicitOdTvVisualizeStepFiler__SWIG_0(swigCPtr, dbHandle, QUALENIX.Kernel.TD_RootIntegrated.OdRxCollectionProperty.getCPtr(pCollectionProperty), bReadOnly, ref rc) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_getNativeCollectionPropertyIterator__SWIG_0(swigCPtr, dbHandle, QUALENIX.Kernel.TD_RootIntegrated.OdRxCollectionProperty.getCPtr(pCollectionProperty), bReadOnly, ref rc), true, true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Collection iterator without a result code, checked against swigMethodTypes34.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValueIterator getNativeCollectionPropertyIterator(ulong dbHandle, QUALENIX.Kernel.TD_RootIntegrated.OdRxCollectionProperty pCollectionProperty, bool bReadOnly) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValueIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxValueIterator>(SwigDerivedClassHasMethod("getNativeCollectionPropertyIterator", swigMethodTypes34) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_getNativeCollectionPropertyIteratorSwigExplicitOdTvVisualizeStepFiler__SWIG_1(swigCPtr, dbHandle, QUALENIX.Kernel.TD_RootIntegrated.OdRxCollectionProperty.getCPtr(pCollectionProperty), bReadOnly) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_getNativeCollectionPropertyIterator__SWIG_1(swigCPtr, dbHandle, QUALENIX.Kernel.TD_RootIntegrated.OdRxCollectionProperty.getCPtr(pCollectionProperty), bReadOnly), true, true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Collection iterator with only the handle and the property, checked against swigMethodTypes35.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValueIterator getNativeCollectionPropertyIterator(ulong dbHandle, QUALENIX.Kernel.TD_RootIntegrated.OdRxCollectionProperty pCollectionProperty) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValueIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxValueIterator>(SwigDerivedClassHasMethod("getNativeCollectionPropertyIterator", swigMethodTypes35) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_getNativeCollectionPropertyIteratorSwigExplicitOdTvVisualizeStepFiler__SWIG_2(swigCPtr, dbHandle, QUALENIX.Kernel.TD_RootIntegrated.OdRxCollectionProperty.getCPtr(pCollectionProperty)) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_getNativeCollectionPropertyIterator__SWIG_2(swigCPtr, dbHandle, QUALENIX.Kernel.TD_RootIntegrated.OdRxCollectionProperty.getCPtr(pCollectionProperty)), true, true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a property value and may replace the property object itself. The native call gets the
  /// property pointer by reference and can write a different pointer, or zero, back into
  /// pProperty_ptr.
  /// </summary>
  public override QUALENIX.Visualize.TV_Visualize.OdTvResult setNativePropertyValue(ulong dbHandle, ref QUALENIX.Kernel.TD_RootIntegrated.OdRxProperty pProperty, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue value) {
    // A null property is sent as a zero pointer.
    global::System.IntPtr pProperty_ptr = pProperty != null ? QUALENIX.Kernel.TD_RootIntegrated.OdRxProperty.getCPtr(pProperty).Handle : global::System.IntPtr.Zero;
      // The pointer before the call is kept so the finally block can tell whether the native call
      // changed it.
      global::System.IntPtr pProperty_orig_ptr = pProperty_ptr;
    try { 

      // The int result is cast to OdTvResult. The finally block below runs before the caller sees
      // it, also when the pending exception is thrown.
      int ret = SwigDerivedClassHasMethod("setNativePropertyValue", swigMethodTypes36) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_setNativePropertyValueSwigExplicitOdTvVisualizeStepFiler(swigCPtr, dbHandle, ref pProperty_ptr, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(value)) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_setNativePropertyValue(swigCPtr, dbHandle, ref pProperty_ptr, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(value));
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Visualize.TV_Visualize.OdTvResult)ret; } finally { 
        // Zero back from native code clears the caller's reference. Example: pProperty wraps
        // pointer A. If the call writes zero, pProperty becomes null; if it writes pointer B, a
        // new wrapper for B replaces it; if it leaves A, the caller keeps the very same wrapper
        // object.
        if (pProperty_ptr == IntPtr.Zero) {
          pProperty = null;
        } else {
          if (pProperty_ptr != pProperty_orig_ptr) {
            // A changed, non-zero pointer is wrapped afresh through GetRXObject with both flags
            // true.
            pProperty = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxProperty>(pProperty_ptr, true, true);
          }
        }
      }
  }

  /// <summary>
  /// Returns the native database object behind the filer, wrapped through GetRXObject with flags
  /// false and true, and writes the result code through rc.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject getNativeDatabase(ref QUALENIX.Visualize.TV_Visualize.OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("getNativeDatabase", swigMethodTypes37) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_getNativeDatabaseSwigExplicitOdTvVisualizeStepFiler__SWIG_0(swigCPtr, ref rc) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_getNativeDatabase__SWIG_0(swigCPtr, ref rc), false, true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same lookup without a result code, checked against the empty swigMethodTypes38.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject getNativeDatabase() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("getNativeDatabase", swigMethodTypes38) ? Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_getNativeDatabaseSwigExplicitOdTvVisualizeStepFiler__SWIG_1(swigCPtr) : Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_getNativeDatabase__SWIG_1(swigCPtr), false, true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a log string for a session and a STEP file object. This method is not virtual, so it
  /// calls one native entry point directly with no reflection check. pSession follows the same
  /// by-reference pattern as setNativePropertyValue: zero back nulls the caller's variable, and a
  /// different pointer replaces its wrapper.
  /// </summary>
  public string getLog(ref QUALENIX.Sdai.sdai.OdDAI_Session pSession, QUALENIX.Sdai.sdai.OdStepFile pFile) {
    global::System.IntPtr pSession_ptr = pSession != null ? QUALENIX.Sdai.sdai.OdDAI_Session.getCPtr(pSession).Handle : global::System.IntPtr.Zero;
      global::System.IntPtr pSession_orig_ptr = pSession_ptr;
    try { 

      // The file object goes in as its raw handle, and the session pointer by reference, so the
      // native side may swap the session.
      string ret = Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_getLog(swigCPtr, ref pSession_ptr, QUALENIX.Sdai.sdai.OdStepFile.getCPtr(pFile));
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret; } finally { 
        // The same three outcomes as in setNativePropertyValue apply: null on zero, a new wrapper
        // on a changed pointer, and the original wrapper when the pointer is unchanged.
        if (pSession_ptr == IntPtr.Zero) {
          pSession = null;
        } else {
          if (pSession_ptr != pSession_orig_ptr) {
            pSession = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Session>(pSession_ptr, true, true);
          }
        }
      }
  }

  /// <summary>
  /// Builds a delegate for each virtual method the runtime type overrides, then hands all 39 slots
  /// to the native object in one call. Slots for methods that are not overridden stay null, and a
  /// null delegate marshals as a null function pointer.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check uses the same method name and type array as the matching public wrapper, so the
    // callback slot and the explicit-call choice always agree for any one overload.
    if (SwigDerivedClassHasMethod("properties", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdTvVisualizeStepFiler_0(SwigDirectorMethodproperties);
    if (SwigDerivedClassHasMethod("loadFrom", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdTvVisualizeStepFiler_1(SwigDirectorMethodloadFrom__SWIG_0);
    if (SwigDerivedClassHasMethod("loadFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdTvVisualizeStepFiler_2(SwigDirectorMethodloadFrom__SWIG_1);
    if (SwigDerivedClassHasMethod("loadFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdTvVisualizeStepFiler_3(SwigDirectorMethodloadFrom__SWIG_2);
    if (SwigDerivedClassHasMethod("loadFrom", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdTvVisualizeStepFiler_4(SwigDirectorMethodloadFrom__SWIG_3);
    if (SwigDerivedClassHasMethod("loadFrom", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdTvVisualizeStepFiler_5(SwigDirectorMethodloadFrom__SWIG_4);
    if (SwigDerivedClassHasMethod("loadFrom", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdTvVisualizeStepFiler_6(SwigDirectorMethodloadFrom__SWIG_5);
    if (SwigDerivedClassHasMethod("loadFrom", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdTvVisualizeStepFiler_7(SwigDirectorMethodloadFrom__SWIG_6);
    if (SwigDerivedClassHasMethod("loadFrom", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdTvVisualizeStepFiler_8(SwigDirectorMethodloadFrom__SWIG_7);
    if (SwigDerivedClassHasMethod("loadFrom", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdTvVisualizeStepFiler_9(SwigDirectorMethodloadFrom__SWIG_8);
    if (SwigDerivedClassHasMethod("generate", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdTvVisualizeStepFiler_10(SwigDirectorMethodgenerate__SWIG_0);
    if (SwigDerivedClassHasMethod("generate", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdTvVisualizeStepFiler_11(SwigDirectorMethodgenerate__SWIG_1);
    if (SwigDerivedClassHasMethod("appendFrom", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdTvVisualizeStepFiler_12(SwigDirectorMethodappendFrom__SWIG_0);
    if (SwigDerivedClassHasMethod("appendFrom", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdTvVisualizeStepFiler_13(SwigDirectorMethodappendFrom__SWIG_1);
    if (SwigDerivedClassHasMethod("appendFrom", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdTvVisualizeStepFiler_14(SwigDirectorMethodappendFrom__SWIG_2);
    if (SwigDerivedClassHasMethod("appendFrom", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdTvVisualizeStepFiler_15(SwigDirectorMethodappendFrom__SWIG_3);
    if (SwigDerivedClassHasMethod("appendFrom", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdTvVisualizeStepFiler_16(SwigDirectorMethodappendFrom__SWIG_4);
    if (SwigDerivedClassHasMethod("appendFrom", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdTvVisualizeStepFiler_17(SwigDirectorMethodappendFrom__SWIG_5);
    if (SwigDerivedClassHasMethod("appendFrom", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdTvVisualizeStepFiler_18(SwigDirectorMethodappendFrom__SWIG_6);
    if (SwigDerivedClassHasMethod("appendFrom", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdTvVisualizeStepFiler_19(SwigDirectorMethodappendFrom__SWIG_7);
    if (SwigDerivedClassHasMethod("appendFrom", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdTvVisualizeStepFiler_20(SwigDirectorMethodappendFrom__SWIG_8);
    // Slots 21 to 23 are connected through reflection on the name appendFrom with the five, four
    // and three parameter lists in swigMethodTypes21 to 23.
    if (SwigDerivedClassHasMethod("appendFrom", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdTvVisualizeStepFiler_21(SwigDirectorMethodappendFrom__SWIG_9);
    if (SwigDerivedClassHasMethod("appendFrom", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdTvVisualizeStepFiler_22(SwigDirectorMethodappendFrom__SWIG_10);
    if (SwigDerivedClassHasMethod("appendFrom", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdTvVisualizeStepFiler_23(SwigDirectorMethodappendFrom__SWIG_11);
    if (SwigDerivedClassHasMethod("hasNativePropertiesSupport", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdTvVisualizeStepFiler_24(SwigDirectorMethodhasNativePropertiesSupport);
    if (SwigDerivedClassHasMethod("startActionsWithNativeProperties", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdTvVisualizeStepFiler_25(SwigDirectorMethodstartActionsWithNativeProperties);
    if (SwigDerivedClassHasMethod("isActionsWithNativePropertiesStarted", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdTvVisualizeStepFiler_26(SwigDirectorMethodisActionsWithNativePropertiesStarted);
    if (SwigDerivedClassHasMethod("endActionsWithNativeProperties", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdTvVisualizeStepFiler_27(SwigDirectorMethodendActionsWithNativeProperties);
    if (SwigDerivedClassHasMethod("getNativePropertiesIterator", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdTvVisualizeStepFiler_28(SwigDirectorMethodgetNativePropertiesIterator__SWIG_0);
    if (SwigDerivedClassHasMethod("getNativePropertiesIterator", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdTvVisualizeStepFiler_29(SwigDirectorMethodgetNativePropertiesIterator__SWIG_1);
    if (SwigDerivedClassHasMethod("getNativePropertyValue", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdTvVisualizeStepFiler_30(SwigDirectorMethodgetNativePropertyValue__SWIG_0);
    if (SwigDerivedClassHasMethod("getNativePropertyValue", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdTvVisualizeStepFiler_31(SwigDirectorMethodgetNativePropertyValue__SWIG_1);
    if (SwigDerivedClassHasMethod("getNativePropertyValue", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdTvVisualizeStepFiler_32(SwigDirectorMethodgetNativePropertyValue__SWIG_2);
    if (SwigDerivedClassHasMethod("getNativeCollectionPropertyIterator", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdTvVisualizeStepFiler_33(SwigDirectorMethodgetNativeCollectionPropertyIterator__SWIG_0);
    if (SwigDerivedClassHasMethod("getNativeCollectionPropertyIterator", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdTvVisualizeStepFiler_34(SwigDirectorMethodgetNativeCollectionPropertyIterator__SWIG_1);
    if (SwigDerivedClassHasMethod("getNativeCollectionPropertyIterator", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdTvVisualizeStepFiler_35(SwigDirectorMethodgetNativeCollectionPropertyIterator__SWIG_2);
    if (SwigDerivedClassHasMethod("setNativePropertyValue", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdTvVisualizeStepFiler_36(SwigDirectorMethodsetNativePropertyValue);
    if (SwigDerivedClassHasMethod("getNativeDatabase", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdTvVisualizeStepFiler_37(SwigDirectorMethodgetNativeDatabase__SWIG_0);
    if (SwigDerivedClassHasMethod("getNativeDatabase", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdTvVisualizeStepFiler_38(SwigDirectorMethodgetNativeDatabase__SWIG_1);
    // The argument order fixes which native virtual method each delegate answers, so it must
    // follow the slot numbers exactly. Adding or removing a slot means changing the delegate
    // fields, the type arrays and the native connect function together.
    Step2Visualize_GlobalsPINVOKE.OdTvVisualizeStepFiler_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38);
  }

  /// <summary>
  /// Tells whether the runtime type has its own declaration of one overload. GetMethod searches
  /// public and non-public instance methods with exactly the given parameter types and returns the
  /// most derived declaration. IsSubclassOf is false for this class itself, so only a strictly
  /// derived declaring type counts.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: on a plain OdTvVisualizeStepFiler, loadFrom(string) is declared here, so the result
    // is false. On a subclass that overrides only loadFrom(string), the check is true for
    // swigMethodTypes3 and false for swigMethodTypes1 and swigMethodTypes2.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvVisualizeStepFiler));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code when properties() is overridden. The virtual call runs the override,
  /// and only the raw dictionary handle goes back; there are no catch clauses here.
  /// </summary>
  private IntPtr SwigDirectorMethodproperties() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary.getCPtr(properties()).Handle;
  }

  /// <summary>
  /// Callback for the three-argument path overload. The profiling pointer becomes a wrapper built
  /// with the flag false, or null when it is zero, so the override must accept a null profiling
  /// object.
  /// </summary>
  private IntPtr SwigDirectorMethodloadFrom__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string filePath, IntPtr pProfileRes, IntPtr rc) {
    // rc_val starts as rc cast to OdTvResult and is the variable the override reads and updates
    // through its ref parameter.
    QUALENIX.Visualize.TV_Visualize.OdTvResult rc_val = (QUALENIX.Visualize.TV_Visualize.OdTvResult)rc;
    try {
      // The body runs inside a lambda that is invoked at once; its return value becomes swig_r.
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        // getCPtr takes the handle of the returned OdTvDatabaseId, and that raw pointer value is
        // what native code receives.
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(loadFrom(filePath, pProfileRes == IntPtr.Zero ? null : new QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling(pProfileRes, false), ref rc_val));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          // Errors of the OdEdEmptyInput, OdEdOtherInput and OdError types are handed to
          // throw_native_OdError and then rethrown in managed code. The narrower types are listed
          // first so each one reaches its own clause before the general Exception clause.
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          // Any other exception goes to native code as its full ToString text, which includes the
          // type, message and stack trace, and is then rethrown.
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
      // Runs whether the override returned or threw, converting rc_val back and assigning it to
      // the rc parameter.
      rc = (IntPtr)rc_val;
    }
  }

  /// <summary>
  /// Same callback shape without a result code, so its finally block has nothing to convert back.
  /// </summary>
  private IntPtr SwigDirectorMethodloadFrom__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string filePath, IntPtr pProfileRes) {
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(loadFrom(filePath, pProfileRes == IntPtr.Zero ? null : new QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling(pProfileRes, false)));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
    }
  }

  /// <summary>
  /// Path-only callback. The string is the only argument, so no wrapper is built before the
  /// override runs.
  /// </summary>
  private IntPtr SwigDirectorMethodloadFrom__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string filePath) {
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(loadFrom(filePath));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
    }
  }

  /// <summary>
  /// Stream callback: pBuffer is wrapped through GetRXObject with both flags false before the
  /// override sees it, and the result code goes through rc_val as in the path variant.
  /// </summary>
  private IntPtr SwigDirectorMethodloadFrom__SWIG_3(IntPtr pBuffer, IntPtr pProfileRes, IntPtr rc) {
    QUALENIX.Visualize.TV_Visualize.OdTvResult rc_val = (QUALENIX.Visualize.TV_Visualize.OdTvResult)rc;
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(loadFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(pBuffer, false, false), pProfileRes == IntPtr.Zero ? null : new QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling(pProfileRes, false), ref rc_val));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
      rc = (IntPtr)rc_val;
    }
  }

  /// <summary>
  /// Stream callback without a result code; the zero-to-null rule for the profiling pointer still
  /// applies.
  /// </summary>
  private IntPtr SwigDirectorMethodloadFrom__SWIG_4(IntPtr pBuffer, IntPtr pProfileRes) {
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(loadFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(pBuffer, false, false), pProfileRes == IntPtr.Zero ? null : new QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling(pProfileRes, false)));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
    }
  }

  /// <summary>
  /// Stream-only callback; only pBuffer is wrapped.
  /// </summary>
  private IntPtr SwigDirectorMethodloadFrom__SWIG_5(IntPtr pBuffer) {
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(loadFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(pBuffer, false, false)));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
    }
  }

  /// <summary>
  /// Database-object callback; pDatabase is wrapped as a plain OdRxObject with both flags false,
  /// and rc_val carries the result code.
  /// </summary>
  private IntPtr SwigDirectorMethodloadFrom__SWIG_6(IntPtr pDatabase, IntPtr pProfileRes, IntPtr rc) {
    QUALENIX.Visualize.TV_Visualize.OdTvResult rc_val = (QUALENIX.Visualize.TV_Visualize.OdTvResult)rc;
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(loadFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDatabase, false, false), pProfileRes == IntPtr.Zero ? null : new QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling(pProfileRes, false), ref rc_val));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
      rc = (IntPtr)rc_val;
    }
  }

  /// <summary>
  /// Database-object callback without a result code.
  /// </summary>
  private IntPtr SwigDirectorMethodloadFrom__SWIG_7(IntPtr pDatabase, IntPtr pProfileRes) {
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(loadFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDatabase, false, false), pProfileRes == IntPtr.Zero ? null : new QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling(pProfileRes, false)));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
    }
  }

  /// <summary>
  /// Database-object callback with no optional arguments.
  /// </summary>
  private IntPtr SwigDirectorMethodloadFrom__SWIG_8(IntPtr pDatabase) {
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(loadFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDatabase, false, false)));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
    }
  }

  /// <summary>
  /// Callback for generate with a profiling pointer. Zero becomes a null argument, so overrides of
  /// generate must accept null.
  /// </summary>
  private IntPtr SwigDirectorMethodgenerate__SWIG_0(IntPtr pProfileRes) {
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(generate(pProfileRes == IntPtr.Zero ? null : new QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling(pProfileRes, false)));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
    }
  }

  /// <summary>
  /// Parameterless generate callback; it only converts the returned database id into its handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgenerate__SWIG_1() {
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(generate());
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
    }
  }

  /// <summary>
  /// The appendFrom callbacks wrap databaseId in a new OdTvDatabaseId built with the flag false and
  /// return the handle of the OdTvModelId the override produces. This variant also carries the
  /// profiling object and the result code.
  /// </summary>
  private IntPtr SwigDirectorMethodappendFrom__SWIG_0(IntPtr databaseId, [MarshalAs(UnmanagedType.LPWStr)] string filePath, IntPtr pProfileRes, IntPtr rc) {
    QUALENIX.Visualize.TV_Visualize.OdTvResult rc_val = (QUALENIX.Visualize.TV_Visualize.OdTvResult)rc;
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(appendFrom(new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(databaseId, false), filePath, pProfileRes == IntPtr.Zero ? null : new QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling(pProfileRes, false), ref rc_val));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
      rc = (IntPtr)rc_val;
    }
  }

  /// <summary>
  /// Path append callback without a result code.
  /// </summary>
  private IntPtr SwigDirectorMethodappendFrom__SWIG_1(IntPtr databaseId, [MarshalAs(UnmanagedType.LPWStr)] string filePath, IntPtr pProfileRes) {
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(appendFrom(new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(databaseId, false), filePath, pProfileRes == IntPtr.Zero ? null : new QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling(pProfileRes, false)));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
    }
  }

  /// <summary>
  /// Path append callback with only the database id and the path.
  /// </summary>
  private IntPtr SwigDirectorMethodappendFrom__SWIG_2(IntPtr databaseId, [MarshalAs(UnmanagedType.LPWStr)] string filePath) {
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(appendFrom(new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(databaseId, false), filePath));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
    }
  }

  /// <summary>
  /// Stream append callback: databaseId and pBuffer are both wrapped before the override runs, and
  /// rc_val carries the result code.
  /// </summary>
  private IntPtr SwigDirectorMethodappendFrom__SWIG_3(IntPtr databaseId, IntPtr pBuffer, IntPtr pProfileRes, IntPtr rc) {
    QUALENIX.Visualize.TV_Visualize.OdTvResult rc_val = (QUALENIX.Visualize.TV_Visualize.OdTvResult)rc;
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(appendFrom(new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(databaseId, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(pBuffer, false, false), pProfileRes == IntPtr.Zero ? null : new QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling(pProfileRes, false), ref rc_val));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
      rc = (IntPtr)rc_val;
    }
  }

  /// <summary>
  /// Stream append callback without a result code.
  /// </summary>
  private IntPtr SwigDirectorMethodappendFrom__SWIG_4(IntPtr databaseId, IntPtr pBuffer, IntPtr pProfileRes) {
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(appendFrom(new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(databaseId, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(pBuffer, false, false), pProfileRes == IntPtr.Zero ? null : new QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling(pProfileRes, false)));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
    }
  }

  /// <summary>
  /// Stream append callback with only the database id and the stream.
  /// </summary>
  private IntPtr SwigDirectorMethodappendFrom__SWIG_5(IntPtr databaseId, IntPtr pBuffer) {
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(appendFrom(new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(databaseId, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf>(pBuffer, false, false)));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
    }
  }

  /// <summary>
  /// Database-object append callback with profiling and the result code.
  /// </summary>
  private IntPtr SwigDirectorMethodappendFrom__SWIG_6(IntPtr databaseId, IntPtr pDatabase, IntPtr pProfileRes, IntPtr rc) {
    QUALENIX.Visualize.TV_Visualize.OdTvResult rc_val = (QUALENIX.Visualize.TV_Visualize.OdTvResult)rc;
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(appendFrom(new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(databaseId, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDatabase, false, false), pProfileRes == IntPtr.Zero ? null : new QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling(pProfileRes, false), ref rc_val));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
      rc = (IntPtr)rc_val;
    }
  }

  /// <summary>
  /// Database-object append callback without a result code.
  /// </summary>
  private IntPtr SwigDirectorMethodappendFrom__SWIG_7(IntPtr databaseId, IntPtr pDatabase, IntPtr pProfileRes) {
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(appendFrom(new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(databaseId, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDatabase, false, false), pProfileRes == IntPtr.Zero ? null : new QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling(pProfileRes, false)));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
    }
  }

  /// <summary>
  /// Database-object append callback with only the two objects.
  /// </summary>
  private IntPtr SwigDirectorMethodappendFrom__SWIG_8(IntPtr databaseId, IntPtr pDatabase) {
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(appendFrom(new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(databaseId, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pDatabase, false, false)));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
    }
  }

  /// <summary>
  /// The model-id callbacks also wrap modelId with the flag false and return the handle of an
  /// OdTvBlockId, so overrides of these overloads return a block id.
  /// </summary>
  private IntPtr SwigDirectorMethodappendFrom__SWIG_9(IntPtr databaseId, [MarshalAs(UnmanagedType.LPWStr)] string filePath, IntPtr modelId, IntPtr pProfileRes, IntPtr rc) {
    QUALENIX.Visualize.TV_Visualize.OdTvResult rc_val = (QUALENIX.Visualize.TV_Visualize.OdTvResult)rc;
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Visualize.TV_Visualize.OdTvBlockId.getCPtr(appendFrom(new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(databaseId, false), filePath, new QUALENIX.Visualize.TV_Visualize.OdTvModelId(modelId, false), pProfileRes == IntPtr.Zero ? null : new QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling(pProfileRes, false), ref rc_val));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
      rc = (IntPtr)rc_val;
    }
  }

  /// <summary>
  /// Model-id append callback without a result code.
  /// </summary>
  private IntPtr SwigDirectorMethodappendFrom__SWIG_10(IntPtr databaseId, [MarshalAs(UnmanagedType.LPWStr)] string filePath, IntPtr modelId, IntPtr pProfileRes) {
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Visualize.TV_Visualize.OdTvBlockId.getCPtr(appendFrom(new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(databaseId, false), filePath, new QUALENIX.Visualize.TV_Visualize.OdTvModelId(modelId, false), pProfileRes == IntPtr.Zero ? null : new QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling(pProfileRes, false)));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
    }
  }

  /// <summary>
  /// Model-id append callback with only the database id, path and model id.
  /// </summary>
  private IntPtr SwigDirectorMethodappendFrom__SWIG_11(IntPtr databaseId, [MarshalAs(UnmanagedType.LPWStr)] string filePath, IntPtr modelId) {
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Visualize.TV_Visualize.OdTvBlockId.getCPtr(appendFrom(new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(databaseId, false), filePath, new QUALENIX.Visualize.TV_Visualize.OdTvModelId(modelId, false)));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
    }
  }

  /// <summary>
  /// Plain forwarding: the bool needs no conversion, and there are no catch clauses.
  /// </summary>
  private bool SwigDirectorMethodhasNativePropertiesSupport() {
    return hasNativePropertiesSupport();
  }

  /// <summary>
  /// The OdTvResult from the override goes back as its underlying int; the second cast changes
  /// nothing.
  /// </summary>
  private int SwigDirectorMethodstartActionsWithNativeProperties([MarshalAs(UnmanagedType.LPWStr)] string sFilePath, bool bPartial) {
    int ret = (int)startActionsWithNativeProperties(sFilePath, bPartial);
    return (int)ret;
  }

  /// <summary>
  /// Forwards the path as received, marshalled from the wide string, and returns the override's
  /// bool.
  /// </summary>
  private bool SwigDirectorMethodisActionsWithNativePropertiesStarted([MarshalAs(UnmanagedType.LPWStr)] string sFilePath) {
    return isActionsWithNativePropertiesStarted(sFilePath);
  }

  /// <summary>
  /// Same int conversion as the start callback.
  /// </summary>
  private int SwigDirectorMethodendActionsWithNativeProperties() {
    int ret = (int)endActionsWithNativeProperties();
    return (int)ret;
  }

  /// <summary>
  /// Unlike the load and append callbacks, this one has no catch clauses around the override. The
  /// finally block still converts rc_val back.
  /// </summary>
  private IntPtr SwigDirectorMethodgetNativePropertiesIterator__SWIG_0(ulong dbHandle, IntPtr rc) {
    QUALENIX.Visualize.TV_Visualize.OdTvResult rc_val = (QUALENIX.Visualize.TV_Visualize.OdTvResult)rc;
    try {
      // The handle of the iterator the override returns is what goes back to native code.
      HandleRef swig_r = QUALENIX.Kernel.TD_RootIntegrated.OdRxMemberIterator.getCPtr(getNativePropertiesIterator(dbHandle, ref rc_val));
      return swig_r.Handle;
    } finally {
      rc = (IntPtr)rc_val;
    }
  }

  /// <summary>
  /// Iterator callback without a result code; it forwards dbHandle and returns the iterator handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetNativePropertiesIterator__SWIG_1(ulong dbHandle) {
    HandleRef swig_r = QUALENIX.Kernel.TD_RootIntegrated.OdRxMemberIterator.getCPtr(getNativePropertiesIterator(dbHandle));
    return swig_r.Handle;
  }

  /// <summary>
  /// pProperty is wrapped through GetRXObject with flags true and false before the override runs.
  /// The value handle returned is taken from the OdRxValue the override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodgetNativePropertyValue__SWIG_0(ulong dbHandle, IntPtr pProperty, bool bReadOnly, IntPtr rc) {
    QUALENIX.Visualize.TV_Visualize.OdTvResult rc_val = (QUALENIX.Visualize.TV_Visualize.OdTvResult)rc;
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getNativePropertyValue(dbHandle, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxProperty>(pProperty, true, false), bReadOnly, ref rc_val));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
      rc = (IntPtr)rc_val;
    }
  }

  /// <summary>
  /// Value callback without a result code; it keeps the same catch clauses as the load callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodgetNativePropertyValue__SWIG_1(ulong dbHandle, IntPtr pProperty, bool bReadOnly) {
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getNativePropertyValue(dbHandle, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxProperty>(pProperty, true, false), bReadOnly));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
    }
  }

  /// <summary>
  /// Value callback with only the handle and the property.
  /// </summary>
  private IntPtr SwigDirectorMethodgetNativePropertyValue__SWIG_2(ulong dbHandle, IntPtr pProperty) {
    try {
      global::System.IntPtr swig_r = (new global::System.Func<global::System.IntPtr>(() => 
        { try { 
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getNativePropertyValue(dbHandle, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxProperty>(pProperty, true, false)));
        return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Step2Visualize_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          Step2Visualize_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } })).Invoke();
      return swig_r;
    } finally {
    }
  }

  /// <summary>
  /// Collection iterator callback: the collection property is wrapped with flags true and false,
  /// and there are no catch clauses.
  /// </summary>
  private IntPtr SwigDirectorMethodgetNativeCollectionPropertyIterator__SWIG_0(ulong dbHandle, IntPtr pCollectionProperty, bool bReadOnly, IntPtr rc) {
    QUALENIX.Visualize.TV_Visualize.OdTvResult rc_val = (QUALENIX.Visualize.TV_Visualize.OdTvResult)rc;
    try {
      HandleRef swig_r = QUALENIX.Kernel.TD_RootIntegrated.OdRxValueIterator.getCPtr(getNativeCollectionPropertyIterator(dbHandle, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxCollectionProperty>(pCollectionProperty, true, false), bReadOnly, ref rc_val));
      return swig_r.Handle;
    } finally {
      rc = (IntPtr)rc_val;
    }
  }

  /// <summary>
  /// Collection iterator callback without a result code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetNativeCollectionPropertyIterator__SWIG_1(ulong dbHandle, IntPtr pCollectionProperty, bool bReadOnly) {
    HandleRef swig_r = QUALENIX.Kernel.TD_RootIntegrated.OdRxValueIterator.getCPtr(getNativeCollectionPropertyIterator(dbHandle, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxCollectionProperty>(pCollectionProperty, true, false), bReadOnly));
    return swig_r.Handle;
  }

  /// <summary>
  /// Collection iterator callback with only the handle and the property.
  /// </summary>
  private IntPtr SwigDirectorMethodgetNativeCollectionPropertyIterator__SWIG_2(ulong dbHandle, IntPtr pCollectionProperty) {
    HandleRef swig_r = QUALENIX.Kernel.TD_RootIntegrated.OdRxValueIterator.getCPtr(getNativeCollectionPropertyIterator(dbHandle, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxCollectionProperty>(pCollectionProperty, true, false)));
    return swig_r.Handle;
  }

  /// <summary>
  /// Called from native code when setNativePropertyValue is overridden. The incoming pProperty is a
  /// package, not a bare property pointer.
  /// </summary>
  private int SwigDirectorMethodsetNativePropertyValue(ulong dbHandle, IntPtr pProperty, IntPtr value) {
    IntPtr pProperty_ptr;
    IntPtr pProperty_director_data;
    // director_UnpackData splits the package into the property pointer and its director data. The
    // finally block releases the package with director_freeData after any update, so it is freed
    // once per call whether the override returns or throws.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(pProperty, out pProperty_ptr, out pProperty_director_data);
    // The property wrapper is built with both flags true and passed by ref, so the override may
    // assign a different property or null to it.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxProperty pProperty_orig_0_val = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxProperty>(pProperty_ptr, true, true);
    try {
      // value is wrapped with the flag false, and the override's OdTvResult goes back as an int.
      int swig_r = (int)setNativePropertyValue(dbHandle, ref pProperty_orig_0_val, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(value, false));
      return (int)swig_r;
    } finally {
      {
        // getCPtr gives the handle the override left in the by-ref property variable.
        IntPtr pProperty_new_ptr = QUALENIX.Kernel.TD_RootIntegrated.OdRxProperty.getCPtr(pProperty_orig_0_val).Handle;
        // Only a changed pointer triggers director_callUpdateFunction with the stored director
        // data, which passes the new pointer on to the native caller. Example: if the unpacked
        // pointer is A and the override leaves A, no update is sent; if it assigns a wrapper for
        // B, the update is called with B.
        if (pProperty_ptr != pProperty_new_ptr) {
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(pProperty_director_data, pProperty_new_ptr);
        }
      } QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(pProperty);
    }
  }

  /// <summary>
  /// Database callback: the result code goes through rc_val, and the handle of the returned object
  /// goes back, with no catch clauses.
  /// </summary>
  private IntPtr SwigDirectorMethodgetNativeDatabase__SWIG_0(IntPtr rc) {
    QUALENIX.Visualize.TV_Visualize.OdTvResult rc_val = (QUALENIX.Visualize.TV_Visualize.OdTvResult)rc;
    try {
      HandleRef swig_r = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(getNativeDatabase(ref rc_val));
      return swig_r.Handle;
    } finally {
      rc = (IntPtr)rc_val;
    }
  }

  /// <summary>
  /// Database callback without a result code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetNativeDatabase__SWIG_1() {
    HandleRef swig_r = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(getNativeDatabase());
    return swig_r.Handle;
  }

  /// <summary>
  /// Parameter-type lists for the reflection check. Array k belongs to delegate slot k and its
  /// wrapper. Empty arrays match parameterless overloads, and the method name passed alongside
  /// tells apart the several empty lists (0, 11, 24, 27, 38).
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  /// <summary>
  /// MakeByRefType makes the list match the overload declared with ref OdTvResult. Without it,
  /// GetMethod would look for a by-value parameter and resolve to a different overload or none.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] { typeof(string), typeof(QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling), typeof(QUALENIX.Visualize.TV_Visualize.OdTvResult).MakeByRefType() };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(string), typeof(QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(string) };
  /// <summary>
  /// Stream overloads start with OdStreamBuf, so they cannot be confused with the path lists that
  /// start with string.
  /// </summary>
  private static Type[] swigMethodTypes4 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf), typeof(QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling), typeof(QUALENIX.Visualize.TV_Visualize.OdTvResult).MakeByRefType() };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf), typeof(QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf) };
  /// <summary>
  /// Database-object overloads start with OdRxObject and otherwise mirror the stream lists.
  /// </summary>
  private static Type[] swigMethodTypes7 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling), typeof(QUALENIX.Visualize.TV_Visualize.OdTvResult).MakeByRefType() };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling) };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  /// <summary>
  /// appendFrom lists put the target OdTvDatabaseId first, followed by the same source and trailing
  /// types as the matching loadFrom lists.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId), typeof(string), typeof(QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling), typeof(QUALENIX.Visualize.TV_Visualize.OdTvResult).MakeByRefType() };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId), typeof(string), typeof(QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId), typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf), typeof(QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling), typeof(QUALENIX.Visualize.TV_Visualize.OdTvResult).MakeByRefType() };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf), typeof(QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling), typeof(QUALENIX.Visualize.TV_Visualize.OdTvResult).MakeByRefType() };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), typeof(QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// The model-id lists insert OdTvModelId after the path, giving the five, four and three
  /// parameter lists used for slots 21 to 23.
  /// </summary>
  private static Type[] swigMethodTypes21 = new Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId), typeof(string), typeof(QUALENIX.Visualize.TV_Visualize.OdTvModelId), typeof(QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling), typeof(QUALENIX.Visualize.TV_Visualize.OdTvResult).MakeByRefType() };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId), typeof(string), typeof(QUALENIX.Visualize.TV_Visualize.OdTvModelId), typeof(QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId), typeof(string), typeof(QUALENIX.Visualize.TV_Visualize.OdTvModelId) };
  private static Type[] swigMethodTypes24 = new Type[] {  };
  /// <summary>
  /// The session lists use plain string and bool, matching the marshalled arguments of slots 25 and
  /// 26.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[] { typeof(string), typeof(bool) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  /// <summary>
  /// Property lists start with ulong for dbHandle, matching the 64-bit handle in the delegate
  /// signatures.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] { typeof(ulong), typeof(QUALENIX.Visualize.TV_Visualize.OdTvResult).MakeByRefType() };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(ulong) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(ulong), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxProperty), typeof(bool), typeof(QUALENIX.Visualize.TV_Visualize.OdTvResult).MakeByRefType() };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(ulong), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxProperty), typeof(bool) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(ulong), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxProperty) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(ulong), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxCollectionProperty), typeof(bool), typeof(QUALENIX.Visualize.TV_Visualize.OdTvResult).MakeByRefType() };
  private static Type[] swigMethodTypes34 = new Type[] { typeof(ulong), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxCollectionProperty), typeof(bool) };
  private static Type[] swigMethodTypes35 = new Type[] { typeof(ulong), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxCollectionProperty) };
  /// <summary>
  /// The by-ref OdRxProperty parameter of setNativePropertyValue is matched through MakeByRefType,
  /// as with the result-code lists.
  /// </summary>
  private static Type[] swigMethodTypes36 = new Type[] { typeof(ulong), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxProperty).MakeByRefType(), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  /// <summary>
  /// Only a ref OdTvResult distinguishes this list from the empty swigMethodTypes38 for the other
  /// getNativeDatabase overload.
  /// </summary>
  private static Type[] swigMethodTypes37 = new Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvResult).MakeByRefType() };
  private static Type[] swigMethodTypes38 = new Type[] {  };
}
}
