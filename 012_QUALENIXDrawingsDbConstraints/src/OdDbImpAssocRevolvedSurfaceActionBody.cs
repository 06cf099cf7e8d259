/*
 * Wraps a native associative action body for a revolved surface so managed code can use and
 * subclass it. Calls from managed code go through DbConstraints_GlobalsPINVOKE with swigCPtr, and
 * each call then rethrows any native error that was queued during it. Calls from native code come
 * back through delegates that the default constructor registers, one for each virtual method the
 * runtime subclass overrides. The SwigDirectorMethod* adapters wrap the raw pointers, call the
 * managed override, and pass exceptions back to the native side. swigCPtr must be set by the
 * chained constructor before SwigDirectorConnect runs, and Dispose deletes the native object only
 * while this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {
  using System;
  using System.Reflection;
  using System.Runtime.InteropServices;
  using System.ComponentModel;
  using System.Security;
  using QUALENIX.Kernel.TD_RootIntegrated;
  using QUALENIX.Drawings.TD_DbCoreIntegrated;
  using QUALENIX.Drawings.TD_3DSolidHistory;
  
  public class OdDbImpAssocRevolvedSurfaceActionBody : QUALENIX.Drawings.DbConstraints.OdDbImpAssocPathBasedSurfaceActionBody {
    /// <summary>
    /// Pointer to the native object as this derived type; the base class keeps its own upcast
    /// pointer to the same object. Dispose resets it to zero.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Each delegate field keeps a callback reachable for as long as this wrapper lives, so native
    /// code does not call into a collected delegate. A field stays null when the subclass does not
    /// override the matching method.
    /// </summary>
    SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_0 swigDelegate0;
    SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_1 swigDelegate1;
    SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_2 swigDelegate2;
    SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_3 swigDelegate3;
    SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_4 swigDelegate4;
    SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_5 swigDelegate5;
    SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_6 swigDelegate6;
    SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_7 swigDelegate7;
    SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_8 swigDelegate8;
    SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_9 swigDelegate9;
    SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_10 swigDelegate10;
    SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_11 swigDelegate11;
    SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_12 swigDelegate12;
    SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_13 swigDelegate13;

    private object locker = new object();

    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdDbImpAssocRevolvedSurfaceActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocRevolvedSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbImpAssocRevolvedSurfaceActionBody obj) {
      // A null wrapper maps to a zero handle, so native code receives a null pointer instead of
      // causing a NullReferenceException here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // Locks on the instance so that two concurrent Dispose calls cannot both delete the native
      // object.
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // The ownership flag is cleared before the delete, so a repeated Dispose cannot delete
          // the object twice. A non-owning wrapper only drops its handle.
          if (swigCMemOwn) {
    swigCMemOwn = false;
    DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocRevolvedSurfaceActionBody(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Called on every path, including when the handle was already zero, so the base can
        // release its own state.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates a new native object and takes ownership of it (true). If native construction queued
    /// an error, that error is thrown before any callback is connected.
    /// </summary>
    public OdDbImpAssocRevolvedSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocRevolvedSurfaceActionBody(), true) {
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must run after swigCPtr is set by the chained constructor, because the connect call passes
      // that pointer to native code.
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      // Asks the memory manager for its current transaction. The return value is not used here.
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }


    public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
      // When a managed subclass overrides dwgInFields, native virtual dispatch already leads back
      // to that override. The SwigExplicit entry runs this class's own native implementation
      // directly, so a base.dwgInFields call from the override does not loop back into it. Without
      // an override, the ordinary virtual entry is used.
      int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
  ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocRevolvedSurfaceActionBody_dwgInFieldsSwigExplicitOdDbImpAssocRevolvedSurfaceActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler))
  : DbConstraints_GlobalsPINVOKE.OdDbImpAssocRevolvedSurfaceActionBody_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      // Native errors do not cross the interop boundary as managed exceptions. They are queued
      // during the call and rethrown here, before the result is used.
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // The native status integer is cast straight to OdResult, with no check on its range.
      return (OdResult)ret;
    }


    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      // Uses the same explicit-or-virtual choice as dwgInFields, keyed on swigMethodTypes2.
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
  DbConstraints_GlobalsPINVOKE.OdDbImpAssocRevolvedSurfaceActionBody_dwgOutFieldsSwigExplicitOdDbImpAssocRevolvedSurfaceActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      else
  DbConstraints_GlobalsPINVOKE.OdDbImpAssocRevolvedSurfaceActionBody_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }


    public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
      // Same dispatch rule as dwgInFields, applied to DXF input.
      int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
  ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocRevolvedSurfaceActionBody_dxfInFieldsSwigExplicitOdDbImpAssocRevolvedSurfaceActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler))
  : DbConstraints_GlobalsPINVOKE.OdDbImpAssocRevolvedSurfaceActionBody_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    }


    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      // Same dispatch rule, applied to DXF output.
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
  DbConstraints_GlobalsPINVOKE.OdDbImpAssocRevolvedSurfaceActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocRevolvedSurfaceActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      else
  DbConstraints_GlobalsPINVOKE.OdDbImpAssocRevolvedSurfaceActionBody_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }


    public override void evaluateOverride(OdDbObjectId parentActionId) {
      // The check uses swigMethodTypes13, which has a single OdDbObjectId parameter, so only an
      // override with exactly that signature counts.
      if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13))
  DbConstraints_GlobalsPINVOKE.OdDbImpAssocRevolvedSurfaceActionBody_evaluateOverrideSwigExplicitOdDbImpAssocRevolvedSurfaceActionBody(swigCPtr, OdDbObjectId.getCPtr(parentActionId));
      else
  DbConstraints_GlobalsPINVOKE.OdDbImpAssocRevolvedSurfaceActionBody_evaluateOverride(swigCPtr, OdDbObjectId.getCPtr(parentActionId));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }


    /// <summary>
    /// Each of the three overloads calls its own native entry (__SWIG_0, __SWIG_1 and __SWIG_2).
    /// The overloads differ only in whether expression and evaluatorId are forwarded. The status
    /// comes back as an OdResult.
    /// </summary>
    public OdResult setRevolveAngle(OdDbAssocAction pAction, double angle, string expression, string evaluatorId) {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocRevolvedSurfaceActionBody_setRevolveAngle__SWIG_0(swigCPtr, OdDbAssocAction.getCPtr(pAction), angle, expression, evaluatorId);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    }


    public OdResult setRevolveAngle(OdDbAssocAction pAction, double angle, string expression) {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocRevolvedSurfaceActionBody_setRevolveAngle__SWIG_1(swigCPtr, OdDbAssocAction.getCPtr(pAction), angle, expression);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    }


    public OdResult setRevolveAngle(OdDbAssocAction pAction, double angle) {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocRevolvedSurfaceActionBody_setRevolveAngle__SWIG_2(swigCPtr, OdDbAssocAction.getCPtr(pAction), angle);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    }


    public double revolveAngle(OdDbAssocAction pAction, ref string expression, ref string evaluatorId) {
      // Copies both strings into unmanaged UTF-16 buffers, because the native side takes them as
      // pointers it can replace.
      IntPtr expressionPtr = Marshal.StringToCoTaskMemUni(expression), evaluatorIdPtr = Marshal.StringToCoTaskMemUni(evaluatorId);
      // The starting pointers are kept so that, after the call, the code can detect whether native
      // code handed back different buffers.
      IntPtr expressionPtrOriginal = expressionPtr, evaluatorIdPtrOriginal = evaluatorIdPtr;//Copy IntPtr, since it is passed by reference
      try {
          // Returns the angle. The expression and evaluator id come back through the ref pointers.
          double ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocRevolvedSurfaceActionBody_revolveAngle(swigCPtr, OdDbAssocAction.getCPtr(pAction), ref expressionPtr, ref evaluatorIdPtr);
          if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
      } finally {
          // A string is read back only when its pointer changed. If the pointer is unchanged, the
          // caller's string is left as it was. For example, if expressionPtr still equals
          // expressionPtrOriginal, expression keeps its input value.
          if (expressionPtr != expressionPtrOriginal)
              expression = Marshal.PtrToStringUni(expressionPtr);
          if (evaluatorIdPtr != evaluatorIdPtrOriginal)
              evaluatorId = Marshal.PtrToStringUni(evaluatorIdPtr);
          // Frees whatever buffer each pointer holds after the call. This runs inside finally, so
          // it also runs when the pending-exception check throws.
          Marshal.FreeCoTaskMem(expressionPtr);
          Marshal.FreeCoTaskMem(evaluatorIdPtr);
      }
    }

    private void SwigDirectorConnect() {
      // Registers a delegate only for each virtual method that the runtime type overrides in a
      // subclass. The checks use the exact parameter lists in the swigMethodTypes arrays.
      if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_1(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_2(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_3(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_4(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_5(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
      // compareWith has two overloads, told apart by swigMethodTypes6 and swigMethodTypes7. Each
      // gets its own delegate slot.
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_6(SwigDirectorMethodcompareWith__SWIG_0);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_7(SwigDirectorMethodcompareWith__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_8(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_9(SwigDirectorMethodauditAssociativeDataOverride);
      if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_10(SwigDirectorMethodcollectPersSubentNamingDataOverride);
      if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_11(SwigDirectorMethodclonePersSubentNamingDataOverride);
      if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_12(SwigDirectorMethodgetArrayEntity);
      if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_13(SwigDirectorMethodevaluateOverride);
      // Passes all fourteen slots in fixed order 0 to 13; null entries go as null function
      // pointers. The order must match the native connect signature.
      DbConstraints_GlobalsPINVOKE.OdDbImpAssocRevolvedSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // Searches the runtime type, public and non-public instance members, for the exact parameter
      // types, so inherited methods are found too.
      MethodInfo methodInfo = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
      // True only when the method is declared in a strict subclass. For example, in a class Foo
      // deriving from this one that overrides dwgInFields, DeclaringType is Foo and the result is
      // true. On a plain instance, DeclaringType is this class, and IsSubclassOf on itself is
      // false.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocRevolvedSurfaceActionBody));
      return hasDerivedMethod;
    }

    private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone) {
      // Wraps each native pointer as a managed object of the expected type, calls the managed
      // override, and returns its OdResult as an int for native code.
      return (int)dependentObjectClonedOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), Helpers.GetRXObject<OdDbAssocDependency>(dependency, false, false), Helpers.GetRXObject<OdDbObject>(original, false, false), Helpers.GetRXObject<OdDbObject>(clone, false, false));
    }

    private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
      return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
      // Managed exceptions must not unwind through native frames. Each one is handed to a
      // throw_native_* helper, which raises it on the native side instead.
      try {
        dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
      } catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        // Any exception that is not an OdError crosses the boundary only as its ToString text.
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
      return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
      try {
        dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone) {
      IntPtr odPtr;
      IntPtr pntrUpd;
      // idMap arrives packed. It is split into the mapping object's pointer and an update callback
      // that can tell the native caller about a replaced mapping.
      OdSwigDirectorHelper.director_UnpackData(idMap, out odPtr, out pntrUpd);
      OdDbIdMapping idMapMng = Helpers.GetRXObject<OdDbIdMapping>(odPtr, false, true);
      try {
        // The mapping is passed by ref, so the override may replace it. The id array wraps native
        // memory without taking ownership (false).
        return (int)addMoreObjectsToDeepCloneOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), ref idMapMng, new OdDbObjectIdArray(additionalObjectsToClone, false));
      } finally {//recover origin pointer from C-world
        // After the call, the code reads the native pointer behind whatever mapping object the
        // override left in idMapMng.
        IntPtr odPtrNew = OdDbIdMapping.getCPtr(idMapMng).Handle;
        // The update callback runs only when the override swapped in a different mapping.
        // Otherwise the native caller keeps its original pointer.
        if(odPtr != odPtrNew)
          OdSwigDirectorHelper.director_callUpdateFunction(pntrUpd, odPtrNew);
        // The packed data is always freed, and only after the comparison above, because both steps
        // need it.
        OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr paramIDToCompare, int filerVersion) {
      // A zero pointer becomes a null argument; otherwise the body is wrapped without ownership.
      // The int is cast to DwgVersion. The native handle of the returned OdStringArray is what the
      // caller receives.
      return OdStringArray.getCPtr(compareWith((paramIDToCompare != IntPtr.Zero) ? new OdDbImpAssocActionBody(paramIDToCompare, false) : null, (DwgVersion)filerVersion)).Handle;
    }

    private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr paramIDToCompare) {
      // Same as the overload above, but without a filer version.
      return OdStringArray.getCPtr(compareWith((paramIDToCompare != IntPtr.Zero) ? new OdDbImpAssocActionBody(paramIDToCompare, false) : null)).Handle;
    }

    private void SwigDirectorMethodcomposeForLoad(IntPtr pObj, int format, int version, IntPtr pAuditInfo) {
      try {
        // The integer format and version are cast to their enums. A zero audit-info pointer is
        // passed as null.
        composeForLoad(Helpers.GetRXObject<OdDbObject>(pObj, false, false), (OdDb_SaveType)format, (DwgVersion)version, (pAuditInfo != IntPtr.Zero) ? new OdDbAuditInfo(pAuditInfo, false) : null);
      } catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodauditAssociativeDataOverride(IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
      try {
        // Calls the managed override with the body wrapped as OdDbAssocActionBody and
        // parentActionHandling as an out argument. The status is taken as a value parameter on
        // this side.
        auditAssociativeDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), out parentActionHandling);
      } catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds) {
      try {
        // Both arrays wrap native storage without owning it (false), so the override works on the
        // caller's arrays directly.
        collectPersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), new OdDbPersStepIdArray(stepIds, false), new OdDbPersSubentIdArray(persSubentIds, false));
      } catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr thisBody, IntPtr apsmc) {
      try {
        // A zero cloner pointer reaches the override as null.
        clonePersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), (apsmc != IntPtr.Zero) ? new OdDbAssocPersSubentManagerCloner(apsmc, false) : null);
      } catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private IntPtr SwigDirectorMethodgetArrayEntity(IntPtr parentActionId) {
      // The try/catch is wrapped in an immediately invoked Func<IntPtr> so that a value is
      // returned on success.
      return new Func<IntPtr>(() => {
      try {
        // The native handle of the returned object id is what the native caller receives. The
        // incoming id is wrapped with the flag set to true.
        return OdDbObjectId.getCPtr(getArrayEntity(new OdDbObjectId(parentActionId, true))).Handle;
      } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      // Rethrowing after the helper gives the lambda no path that ends without a return or a
      // throw, as C# requires for a value-returning lambda.
      throw e;
      } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
      } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
      } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw e;
      }
      })();
    }

    private void SwigDirectorMethodevaluateOverride(IntPtr parentActionId) {
      try {
        // Wraps the incoming id the same way getArrayEntity does before calling the managed
        // override.
        evaluateOverride(new OdDbObjectId(parentActionId, true));
      } catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }


    /// <summary>
    /// Each array lists the exact parameter types that SwigDerivedClassHasMethod looks for, and the
    /// array index matches its delegate slot.
    /// </summary>
    static Type[] swigMethodTypes0 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(OdDbObject), typeof(OdDbObject) };
    static Type[] swigMethodTypes1 = new Type[] { typeof(OdDbDwgFiler) };
    static Type[] swigMethodTypes2 = new Type[] { typeof(OdDbDwgFiler) };
    static Type[] swigMethodTypes3 = new Type[] { typeof(OdDbDxfFiler) };
    static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbDxfFiler) };
    /// <summary>
    /// MakeByRefType is needed so the lookup matches the ref parameter of
    /// addMoreObjectsToDeepCloneOverride. Without it, GetMethod would not find the overload.
    /// </summary>
    static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbIdMapping).MakeByRefType(), typeof(OdDbObjectIdArray) };
    static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbImpAssocActionBody), typeof(DwgVersion) };
    static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbImpAssocActionBody) };
    static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbObject), typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
    /// <summary>
    /// The by-ref type matches the out parameter of auditAssociativeDataOverride.
    /// </summary>
    static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
    static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbPersStepIdArray), typeof(OdDbPersSubentIdArray) };
    static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocPersSubentManagerCloner) };
    static Type[] swigMethodTypes12 = new Type[] { typeof(OdDbObjectId) };
    static Type[] swigMethodTypes13 = new Type[] { typeof(OdDbObjectId) };
    /// <summary>
    /// These delegate types fix the native callback signatures. Object arguments travel as IntPtr,
    /// and results travel as int or IntPtr.
    /// </summary>
    public delegate int SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_0(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone);
    public delegate int SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_1(IntPtr pFiler);
    public delegate void SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_2(IntPtr pFiler);
    public delegate int SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_3(IntPtr pFiler);
    public delegate void SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_4(IntPtr pFiler);
    public delegate int SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_5(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone);
    public delegate IntPtr SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_6(IntPtr paramIDToCompare, int filerVersion);
    public delegate IntPtr SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_7(IntPtr paramIDToCompare);
    public delegate void SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_8(IntPtr pObj, int format, int version, IntPtr pAuditInfo);
    /// <summary>
    /// The status travels by value in this callback signature.
    /// </summary>
    public delegate void SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_9(IntPtr thisBody, OdDbAssocStatus parentActionHandling);
    public delegate void SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_10(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds);
    public delegate void SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_11(IntPtr thisBody, IntPtr apsmc);
    public delegate IntPtr SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_12(IntPtr parentActionId);
    public delegate void SwigDelegateOdDbImpAssocRevolvedSurfaceActionBody_13(IntPtr parentActionId);
  }
}
