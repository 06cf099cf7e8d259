/*
 * Wraps a native STEP filer error processor so managed code can call it and a managed subclass can
 * override its callbacks. Constructors bind a native pointer kept in swigCPtr. The parameterless
 * constructor also creates the native object and connects director delegates, so native code calls
 * back into any override a subclass declares. Public methods forward through
 * StepCore_GlobalsPINVOKE and then rethrow any exception the native side left pending. The
 * SwigDirectorMethod handlers turn the raw pointers native code passes into managed wrappers, call
 * the virtual method, and hand results or replaced reference arguments back.
 */
namespace QUALENIX.Step.StepCore {
  using System;
  using System.Runtime.InteropServices;
  
  public class OdStep_StepFilerErrorProcessor : QUALENIX.Sdai.sdai.OdDAI_CommonFilerErrorProcessor {
    /// <summary>
    /// Pointer to the native object typed as this class. Dispose resets it to zero, so later
    /// Dispose calls skip the native delete.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Each delegate field stays null unless a subclass overrides the matching method. Holding them
    /// in fields keeps them reachable for as long as this wrapper lives, after director_connect has
    /// given them to native code.
    /// </summary>
    private SwigDelegateOdStep_StepFilerErrorProcessor_0 swigDelegate0;
    private SwigDelegateOdStep_StepFilerErrorProcessor_1 swigDelegate1;
    private SwigDelegateOdStep_StepFilerErrorProcessor_2 swigDelegate2;
    private SwigDelegateOdStep_StepFilerErrorProcessor_3 swigDelegate3;
    private SwigDelegateOdStep_StepFilerErrorProcessor_4 swigDelegate4;
    private SwigDelegateOdStep_StepFilerErrorProcessor_5 swigDelegate5;
    private SwigDelegateOdStep_StepFilerErrorProcessor_6 swigDelegate6;
    private SwigDelegateOdStep_StepFilerErrorProcessor_7 swigDelegate7;
    private SwigDelegateOdStep_StepFilerErrorProcessor_8 swigDelegate8;
    private SwigDelegateOdStep_StepFilerErrorProcessor_9 swigDelegate9;
    private object locker = new object();
    
    /// <summary>
    /// The base class receives the pointer upcast to its own native type, while swigCPtr keeps the
    /// original. cMemoryOwn decides whether Dispose deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdStep_StepFilerErrorProcessor(IntPtr cPtr, bool cMemoryOwn) : base(StepCore_GlobalsPINVOKE.OdStep_StepFilerErrorProcessor_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdStep_StepFilerErrorProcessor obj) {
      // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
      // failing on a member access.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    protected override void Dispose(bool disposing) {
      // Locking on the instance serializes concurrent Dispose calls, so the native delete runs at
      // most once per wrapper.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is cleared before the delete, so a later Dispose on this wrapper
            // cannot delete the same native object again.
            swigCMemOwn = false;
            StepCore_GlobalsPINVOKE.delete_OdStep_StepFilerErrorProcessor(swigCPtr);
          }
          // The zeroed handle makes getCPtr return a null pointer from now on. base.Dispose still
          // runs for non-owning or already released wrappers, so the base can drop its own handle.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
    
    public static OdStep_StepFilerErrorProcessor cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      // The native side performs the cast on pObj's pointer, and the result is wrapped as this
      // type.
      OdStep_StepFilerErrorProcessor ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_StepFilerErrorProcessor>(StepCore_GlobalsPINVOKE.OdStep_StepFilerErrorProcessor_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Native failures are recorded as pending rather than thrown across the boundary. This check
      // turns them into a managed exception before a possibly invalid result is returned, and
      // every forwarding method repeats it.
      if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(StepCore_GlobalsPINVOKE.OdStep_StepFilerErrorProcessor_desc(), false, true);
      if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // When a subclass overrides isA, the plain native isA would dispatch back through the
      // director into that override. The explicit entry point calls the native class's own
      // implementation instead. Without an override, the ordinary virtual call is used.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? StepCore_GlobalsPINVOKE.OdStep_StepFilerErrorProcessor_isASwigExplicitOdStep_StepFilerErrorProcessor(swigCPtr) : StepCore_GlobalsPINVOKE.OdStep_StepFilerErrorProcessor_isA(swigCPtr), false, true);
      if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      // Same dispatch rule as isA: an override selects the explicit native queryX, so a base call
      // from the override does not loop back into itself.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? StepCore_GlobalsPINVOKE.OdStep_StepFilerErrorProcessor_queryXSwigExplicitOdStep_StepFilerErrorProcessor(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : StepCore_GlobalsPINVOKE.OdStep_StepFilerErrorProcessor_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// These three mapping calls are static and pass only strings, so they involve no instance
    /// handle. Each returns whatever string the native call gives back.
    /// </summary>
    public static string addUnknownNameMapping(string unknownName, string mappedName) {
      string ret = StepCore_GlobalsPINVOKE.OdStep_StepFilerErrorProcessor_addUnknownNameMapping(unknownName, mappedName);
      if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static string getUnknownNameMapping(string unknownName) {
      string ret = StepCore_GlobalsPINVOKE.OdStep_StepFilerErrorProcessor_getUnknownNameMapping(unknownName);
      if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static string removeUnknownNameMapping(string unknownNameToRemove) {
      string ret = StepCore_GlobalsPINVOKE.OdStep_StepFilerErrorProcessor_removeUnknownNameMapping(unknownNameToRemove);
      if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public override QUALENIX.Sdai.sdai.OdDAI_HandleWorkOrder unknownTypeEntity(string entityTypeName, QUALENIX.Sdai.sdai.OdDAI_IWrongEntityFixTool fixTool) {
      // Dispatches like isA. The native result is a plain int that is cast to
      // OdDAI_HandleWorkOrder without any range check.
      int ret = SwigDerivedClassHasMethod("unknownTypeEntity", swigMethodTypes3) ? StepCore_GlobalsPINVOKE.OdStep_StepFilerErrorProcessor_unknownTypeEntitySwigExplicitOdStep_StepFilerErrorProcessor(swigCPtr, entityTypeName, QUALENIX.Sdai.sdai.OdDAI_IWrongEntityFixTool.getCPtr(fixTool)) : StepCore_GlobalsPINVOKE.OdStep_StepFilerErrorProcessor_unknownTypeEntity(swigCPtr, entityTypeName, QUALENIX.Sdai.sdai.OdDAI_IWrongEntityFixTool.getCPtr(fixTool));
      if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Sdai.sdai.OdDAI_HandleWorkOrder)ret;
    }
    
    /// <summary>
    /// Takes a raw native pointer rather than a wrapper, so it can be used before any managed
    /// object exists for that pointer.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = StepCore_GlobalsPINVOKE.OdStep_StepFilerErrorProcessor_getRealClassName(ptr);
      if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Unlike the parameterless constructor, this path does not call SwigDirectorConnect, so no
    /// managed override is wired to native callbacks.
    /// </summary>
    public static OdStep_StepFilerErrorProcessor createObject() {
      OdStep_StepFilerErrorProcessor ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_StepFilerErrorProcessor>(StepCore_GlobalsPINVOKE.OdStep_StepFilerErrorProcessor_createObject(), true, true);
      if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Order matters here. The chained constructor sets swigCPtr before SwigDirectorConnect passes
    /// it to native code, and the pending-exception check runs first so a failed native
    /// construction never gets connected.
    /// </summary>
    public OdStep_StepFilerErrorProcessor() : this(StepCore_GlobalsPINVOKE.new_OdStep_StepFilerErrorProcessor(), true) {
      if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      // Passes this wrapper to DelegateHolder right after the director delegates exist.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdStep_StepFilerErrorProcessor>(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// A delegate is created only for methods a subclass overrides. Slots left null are passed as
    /// null to director_connect.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdStep_StepFilerErrorProcessor_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdStep_StepFilerErrorProcessor_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdStep_StepFilerErrorProcessor_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("unknownTypeEntity", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdStep_StepFilerErrorProcessor_3(SwigDirectorMethodunknownTypeEntity);
      if (SwigDerivedClassHasMethod("nonInstantiableEntity", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdStep_StepFilerErrorProcessor_4(SwigDirectorMethodnonInstantiableEntity);
      if (SwigDerivedClassHasMethod("corruptedParametersCustomRead", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdStep_StepFilerErrorProcessor_5(SwigDirectorMethodcorruptedParametersCustomRead);
      if (SwigDerivedClassHasMethod("duplicateHandle", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdStep_StepFilerErrorProcessor_6(SwigDirectorMethodduplicateHandle);
      if (SwigDerivedClassHasMethod("syntaxErrorAction", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdStep_StepFilerErrorProcessor_7(SwigDirectorMethodsyntaxErrorAction);
      if (SwigDerivedClassHasMethod("onStartReading", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdStep_StepFilerErrorProcessor_8(SwigDirectorMethodonStartReading);
      if (SwigDerivedClassHasMethod("onFinishReading", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdStep_StepFilerErrorProcessor_9(SwigDirectorMethodonFinishReading);
      // The ten delegates are passed in fixed slot order 0 to 9. That order has to match the
      // numbering of the delegate types and of swigMethodTypes.
      StepCore_GlobalsPINVOKE.OdStep_StepFilerErrorProcessor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
    }
    
    /// <summary>
    /// Looks up the most derived instance method with exactly the given parameter types, public or
    /// not. It returns true only when the declaring type is a strict subclass. For example, a
    /// subclass that overrides isA has the subclass as declaring type, so the result is true.
    /// Without an override the declaring type is this class, and IsSubclassOf returns false for the
    /// same type.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStep_StepFilerErrorProcessor));
      return hasDerivedMethod;
    }

    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      // Wraps the incoming class pointer, calls the possibly overridden queryX, and returns the
      // raw handle of the result. A null result becomes a zero pointer through getCPtr.
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      // Exceptions must not unwind into native code. OdError types are rethrown natively as
      // OdError, and any other exception is passed on as its ToString text.
      try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        StepCore_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        StepCore_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        StepCore_Globals.throw_native_OdError(ex);
      } catch(Exception ex) {
        StepCore_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private int SwigDirectorMethodunknownTypeEntity(string entityTypeName, IntPtr fixTool) {
      // The fix tool is wrapped with false for ownership, so this temporary wrapper is not meant
      // to delete the native tool. The returned enum goes back as its int value.
      return (int)this.unknownTypeEntity(entityTypeName, new QUALENIX.Sdai.sdai.OdDAI_IWrongEntityFixTool(fixTool, false));
    }

    private int SwigDirectorMethodnonInstantiableEntity(string entityTypeName, IntPtr fixTool) {
      // Same conversion as unknownTypeEntity, but it calls the nonInstantiableEntity override.
      return (int)this.nonInstantiableEntity(entityTypeName, new QUALENIX.Sdai.sdai.OdDAI_IWrongEntityFixTool(fixTool, false));
    }

    private int SwigDirectorMethodcorruptedParametersCustomRead(IntPtr instanceToFill, IntPtr model, IntPtr readOnlyFileBuffer) {
      IntPtr instanceToFill_ptr;
      IntPtr instanceToFill_fsp;
      // The reference argument arrives packed. Unpacking yields the instance pointer and a second
      // value that the update call later uses to write back a replaced instance.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(instanceToFill, out instanceToFill_ptr, out instanceToFill_fsp);
      QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance instanceToFill_ref = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(instanceToFill_ptr, true, true);
      try {
        // The model and buffer wrappers are built with false, while the instance wrapper is built
        // with true flags so the override may keep or replace it.
        return (int)this.corruptedParametersCustomRead(ref instanceToFill_ref, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Model>(model, false, false), 
            new QUALENIX.Sdai.sdai.OdDAI_IBufferDataProvider(readOnlyFileBuffer, false));
      } finally {
        // The finally block runs even if the override throws, so the packed data is always freed.
        IntPtr instanceToFill_ref_h = QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(instanceToFill_ref).Handle;
        // If the override assigned a different instance to the ref argument, its handle differs
        // from the unpacked pointer and the native reference is updated. If it left the argument
        // alone, no update happens. A null assignment gives a zero handle, which also counts as a
        // change.
        if (instanceToFill_ptr != instanceToFill_ref_h)
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(instanceToFill_fsp, instanceToFill_ref_h);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(instanceToFill);
      }
    }

    private int SwigDirectorMethodduplicateHandle(IntPtr model, IntPtr handle, IntPtr alreadyAdded, IntPtr instanceToAdd) {
      IntPtr alreadyAdded_ptr;
      IntPtr alreadyAdded_fsp;
      // Both ref arguments are unpacked, wrapped, compared and freed independently using the same
      // scheme as corruptedParametersCustomRead.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(alreadyAdded, out alreadyAdded_ptr, out alreadyAdded_fsp);
      QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance alreadyAdded_ref = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(alreadyAdded_ptr, true, true);
      IntPtr instanceToAdd_ptr;
      IntPtr instanceToAdd_fsp;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(instanceToAdd, out instanceToAdd_ptr, out instanceToAdd_fsp);
      QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance instanceToAdd_ref = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(instanceToAdd_ptr, true, true);
      try {
        return (int)this.duplicateHandle(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Model>(model, false, false), 
            new QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle(handle, false), ref alreadyAdded_ref, ref instanceToAdd_ref);
      } finally {
        // Write-back and freeing for alreadyAdded happen before instanceToAdd. Each is freed
        // whether or not its reference was replaced.
        IntPtr alreadyAdded_ref_h = QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(alreadyAdded_ref).Handle;
        if (alreadyAdded_ptr != alreadyAdded_ref_h)
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(alreadyAdded_fsp, alreadyAdded_ref_h);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(alreadyAdded);
        IntPtr instanceToAdd_ref_h = QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(instanceToAdd_ref).Handle;
        if (instanceToAdd_ptr != instanceToAdd_ref_h)
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(instanceToAdd_fsp, instanceToAdd_ref_h);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(instanceToAdd);
      }
    }

    private int SwigDirectorMethodsyntaxErrorAction(IntPtr readOnlyFileBuffer) {
      // The file buffer is wrapped with false for ownership. The override's action enum goes back
      // to native code as an int.
      return (int)this.syntaxErrorAction(new QUALENIX.Sdai.sdai.OdDAI_IBufferDataProvider(readOnlyFileBuffer, false));
    }

    private void SwigDirectorMethodonStartReading(IntPtr model) {
      // Same exception conversion as copyFrom. No exception from the reading-start hook reaches
      // native frames as a managed exception.
      try {
        this.onStartReading(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Model>(model, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        StepCore_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        StepCore_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        StepCore_Globals.throw_native_OdError(ex);
      } catch(Exception ex) {
        StepCore_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodonFinishReading(IntPtr model, int executionResult) {
      try {
        // The native int result code is cast to OdResult before the override sees it.
        this.onFinishReading(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Model>(model, false, false), (QUALENIX.Kernel.TD_RootIntegrated.OdResult)executionResult);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        StepCore_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        StepCore_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        StepCore_Globals.throw_native_OdError(ex);
      } catch(Exception ex) {
        StepCore_Globals.throw_native_exception_string(ex.ToString());
      }
    }
    
    /// <summary>
    /// Each array must list the exact parameter types of the matching override, or reflection will
    /// not find it. ref parameters use MakeByRefType. isA takes no parameters, so swigMethodTypes1
    /// is empty. The array index matches the delegate slot number.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[]{  };
    private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[]{ typeof(string), typeof(QUALENIX.Sdai.sdai.OdDAI_IWrongEntityFixTool) };
    private static Type[] swigMethodTypes4 = new Type[]{ typeof(string), typeof(QUALENIX.Sdai.sdai.OdDAI_IWrongEntityFixTool) };
    private static Type[] swigMethodTypes5 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance).MakeByRefType(), typeof(QUALENIX.Sdai.sdai.OdDAI_Model), typeof(QUALENIX.Sdai.sdai.OdDAI_IBufferDataProvider) };
    private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Model), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle), typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance).MakeByRefType(), typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance).MakeByRefType() };
    private static Type[] swigMethodTypes7 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_IBufferDataProvider) };
    private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Model) };
    private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Model), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdResult) };
    /// <summary>
    /// These delegate types are the native-facing signatures: wrappers are passed as IntPtr and
    /// enums as int, and the director handlers convert them.
    /// </summary>
    public delegate IntPtr SwigDelegateOdStep_StepFilerErrorProcessor_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdStep_StepFilerErrorProcessor_1();
    public delegate void SwigDelegateOdStep_StepFilerErrorProcessor_2(IntPtr pSource);
    public delegate int SwigDelegateOdStep_StepFilerErrorProcessor_3(string entityTypeName, IntPtr fixTool);
    public delegate int SwigDelegateOdStep_StepFilerErrorProcessor_4(string entityTypeName, IntPtr fixTool);
    public delegate int SwigDelegateOdStep_StepFilerErrorProcessor_5(IntPtr instanceToFill, IntPtr model, IntPtr readOnlyFileBuffer);
    public delegate int SwigDelegateOdStep_StepFilerErrorProcessor_6(IntPtr model, IntPtr handle, IntPtr alreadyAdded, IntPtr instanceToAdd);
    public delegate int SwigDelegateOdStep_StepFilerErrorProcessor_7(IntPtr readOnlyFileBuffer);
    public delegate void SwigDelegateOdStep_StepFilerErrorProcessor_8(IntPtr model);
    public delegate void SwigDelegateOdStep_StepFilerErrorProcessor_9(IntPtr model, int executionResult);
  }

}
