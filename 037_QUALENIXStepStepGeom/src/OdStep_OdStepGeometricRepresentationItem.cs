/*
 * Wraps a native geometric representation item in a managed object and lets managed subclasses
 * override its virtual methods, so that native code calls back into the overrides. An instance
 * either adopts an existing native pointer or creates a new native object and then connects
 * callbacks. Reflection decides, method by method, whether a subclass overrides it, and only those
 * methods get a callback delegate. Calls into native code go through StepGeom_GlobalsPINVOKE and
 * check for a pending exception afterwards. Callbacks in the other direction catch managed
 * exceptions and hand them to StepGeom_Globals, and Dispose deletes the native object only when
 * this wrapper owns it.
 */
namespace QUALENIX.Step.StepGeom {
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Sits one level below OdStep_OdStepRepresentationItem: the base keeps its own upcast pointer,
  /// and this class keeps the pointer it was given.
  /// </summary>
  public class OdStep_OdStepGeometricRepresentationItem : OdStep_OdStepRepresentationItem {
    /// <summary>
    /// Native pointer used by every call this class makes. Dispose resets it to IntPtr.Zero, so a
    /// second Dispose skips the delete.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Each swigDelegateN stays null unless a subclass overrides the matching method. Keeping the
    /// delegates in fields keeps them alive as long as this object, because native code holds only
    /// the function pointers made from them in SwigDirectorConnect.
    /// </summary>
    private SwigDelegateOdStep_OdStepGeometricRepresentationItem_0 swigDelegate0;
    private SwigDelegateOdStep_OdStepGeometricRepresentationItem_1 swigDelegate1;
    private SwigDelegateOdStep_OdStepGeometricRepresentationItem_2 swigDelegate2;
    private SwigDelegateOdStep_OdStepGeometricRepresentationItem_3 swigDelegate3;
    private SwigDelegateOdStep_OdStepGeometricRepresentationItem_4 swigDelegate4;
    private SwigDelegateOdStep_OdStepGeometricRepresentationItem_5 swigDelegate5;
    private SwigDelegateOdStep_OdStepGeometricRepresentationItem_6 swigDelegate6;
    private SwigDelegateOdStep_OdStepGeometricRepresentationItem_7 swigDelegate7;
    private SwigDelegateOdStep_OdStepGeometricRepresentationItem_8 swigDelegate8;
    private SwigDelegateOdStep_OdStepGeometricRepresentationItem_9 swigDelegate9;
    private SwigDelegateOdStep_OdStepGeometricRepresentationItem_10 swigDelegate10;
    private SwigDelegateOdStep_OdStepGeometricRepresentationItem_11 swigDelegate11;
    private SwigDelegateOdStep_OdStepGeometricRepresentationItem_12 swigDelegate12;
    private SwigDelegateOdStep_OdStepGeometricRepresentationItem_13 swigDelegate13;
    private SwigDelegateOdStep_OdStepGeometricRepresentationItem_14 swigDelegate14;
    private SwigDelegateOdStep_OdStepGeometricRepresentationItem_15 swigDelegate15;
    private SwigDelegateOdStep_OdStepGeometricRepresentationItem_16 swigDelegate16;
    private object locker = new object();

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806", Justification="Generated code")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdStep_OdStepGeometricRepresentationItem(IntPtr cPtr, bool cMemoryOwn) : base(StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItem_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806", Justification="Generated code")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdStep_OdStepGeometricRepresentationItem obj) {
      // A null wrapper maps to a zero handle, so passing null to a native call sends a null
      // pointer instead of throwing.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // The lock makes concurrent Dispose calls run one at a time.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is cleared before the native delete, so a later call cannot
            // delete the same object again.
            swigCMemOwn = false;
            StepGeom_GlobalsPINVOKE.delete_OdStep_OdStepGeometricRepresentationItem(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the object.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs even when the handle was already zero, so the base wrapper handles its own state on
        // every call.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks the native side to convert an OdRxObject to this type and wraps whatever pointer comes
    /// back. Native code decides the result for an object of another type.
    /// </summary>
    public static OdStep_OdStepGeometricRepresentationItem cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdStep_OdStepGeometricRepresentationItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepGeometricRepresentationItem>(StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItem_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Native errors are not thrown across the call boundary. They are recorded as pending and
      // rethrown here, so the caller sees a managed exception only after the native call has
      // returned.
      if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Returns the static class descriptor. The new modifier hides the base class's static desc, so
    /// each level reports its own descriptor.
    /// </summary>
    public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItem_desc(), false, true);
      if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// When a subclass overrides isA, the SwigExplicit entry point is used instead. A derived
    /// override that calls base.isA() then reaches the native implementation directly, rather than
    /// being routed back into the override.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItem_isASwigExplicitOdStep_OdStepGeometricRepresentationItem(swigCPtr) : StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItem_isA(swigCPtr), false, true);
      if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same dispatch as isA, with the protocol class passed as its native pointer.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItem_queryXSwigExplicitOdStep_OdStepGeometricRepresentationItem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItem_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the other results, this one is wrapped by constructing OdDAI_OdBodyVariant directly
    /// with true, not through GetRXObject. The dispatch matches isA.
    /// </summary>
    public virtual QUALENIX.Sdai.sdai.OdDAI_OdBodyVariant bodyContainer() {
      QUALENIX.Sdai.sdai.OdDAI_OdBodyVariant ret = new QUALENIX.Sdai.sdai.OdDAI_OdBodyVariant(SwigDerivedClassHasMethod("bodyContainer", swigMethodTypes16) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItem_bodyContainerSwigExplicitOdStep_OdStepGeometricRepresentationItem(swigCPtr) : StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItem_bodyContainer(swigCPtr), true);
      if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Takes a raw pointer instead of a wrapper, so it works on a bare native object. The new
    /// modifier hides the base version.
    /// </summary>
    protected static new string getRealClassName(IntPtr ptr) {
      string ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItem_getRealClassName(ptr);
      if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Creates the object through the native factory and wraps it with GetRXObject. This method
    /// does not itself call SwigDirectorConnect, unlike the public parameterless constructor.
    /// </summary>
    public static OdStep_OdStepGeometricRepresentationItem createObject() {
      OdStep_OdStepGeometricRepresentationItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepGeometricRepresentationItem>(StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItem_createObject(), true, true);
      if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Chains to the pointer constructor with ownership set to true, so Dispose will delete the
    /// native object. The pending-exception check runs before callbacks are connected.
    /// </summary>
    public OdStep_OdStepGeometricRepresentationItem() : this(StepGeom_GlobalsPINVOKE.new_OdStep_OdStepGeometricRepresentationItem(), true) {
      if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      // Registers this instance with DelegateHolder only after SwigDirectorConnect has created the
      // delegates.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdStep_OdStepGeometricRepresentationItem>(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = mgr.GetCurrentTransaction();
    }

    /// <summary>
    /// Builds delegates only for the methods a subclass overrides, then passes all seventeen slots
    /// to one native connect call. The arguments are positional, so their order must stay 0 to 16
    /// to match the delegate indexes.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdStep_OdStepGeometricRepresentationItem_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdStep_OdStepGeometricRepresentationItem_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdStep_OdStepGeometricRepresentationItem_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdStep_OdStepGeometricRepresentationItem_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdStep_OdStepGeometricRepresentationItem_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdStep_OdStepGeometricRepresentationItem_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdStep_OdStepGeometricRepresentationItem_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdStep_OdStepGeometricRepresentationItem_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdStep_OdStepGeometricRepresentationItem_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdStep_OdStepGeometricRepresentationItem_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("compose", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdStep_OdStepGeometricRepresentationItem_10(SwigDirectorMethodcompose);
      if (SwigDerivedClassHasMethod("owningStepFile", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdStep_OdStepGeometricRepresentationItem_11(SwigDirectorMethodowningStepFile);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdStep_OdStepGeometricRepresentationItem_12(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("getBlockName", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdStep_OdStepGeometricRepresentationItem_13(SwigDirectorMethodgetBlockName);
      if (SwigDerivedClassHasMethod("draw", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdStep_OdStepGeometricRepresentationItem_14(SwigDirectorMethoddraw);
      if (SwigDerivedClassHasMethod("transformBy", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdStep_OdStepGeometricRepresentationItem_15(SwigDirectorMethodtransformBy);
      if (SwigDerivedClassHasMethod("bodyContainer", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdStep_OdStepGeometricRepresentationItem_16(SwigDirectorMethodbodyContainer);

      StepGeom_GlobalsPINVOKE.OdStep_OdStepGeometricRepresentationItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
    }

    /// <summary>
    /// For example, if a subclass overrides isA, the lookup finds the subclass's method, and
    /// IsSubclassOf returns true. On a plain instance of this class, DeclaringType is this class
    /// itself, IsSubclassOf returns false for the same type, and no delegate is made.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // Searches public and non-public instance methods by exact parameter types, so an overload
      // with different parameters is not mistaken for an override.
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStep_OdStepGeometricRepresentationItem));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native code calls in here with raw pointers. The argument is wrapped, the managed queryX
    /// runs, and the handle of the result goes back.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Catch clauses are tried in order. The two input exception types and OdError are handed over
    /// as error objects, while any other exception is passed only as its ToString text. Because the
    /// method returns void, it then returns normally.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        StepGeom_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        StepGeom_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        StepGeom_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        StepGeom_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The enum result is sent to native code as its int value.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// This callback returns a value, so each catch clause rethrows the exception after handing it
    /// to StepGeom_Globals. Every path therefore ends in a return or a throw.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      try {
return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        StepGeom_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        StepGeom_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        StepGeom_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        StepGeom_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// The node pointer is wrapped as OdGsCache before setGsNode runs. Exceptions are handled the
    /// same way as in the copyFrom callback.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        StepGeom_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        StepGeom_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        StepGeom_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        StepGeom_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the native handle of whatever gsNode gives back.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    /// <summary>
    /// Wraps the viewport draw pointer and returns the flags unchanged as uint.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Passes the managed flags straight back with no exception handling.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// Takes no arguments and returns nothing. Failures are reported only through the catch clauses
    /// below.
    /// </summary>
    private void SwigDirectorMethodcompose() {
      try {
        compose();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        StepGeom_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        StepGeom_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        StepGeom_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        StepGeom_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the native handle of the owning file's wrapper.
    /// </summary>
    private IntPtr SwigDirectorMethodowningStepFile() {
      return QUALENIX.Sdai.sdai.OdStepFile.getCPtr(owningStepFile()).Handle;
    }

    /// <summary>
    /// Native code passes a wide-character string, which is marshalled into a managed string before
    /// getAttr runs. As in the id callback, a value-returning path rethrows after reporting.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr([MarshalAs(UnmanagedType.LPWStr)]string attrName) {
      try {
return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        StepGeom_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        StepGeom_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        StepGeom_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        StepGeom_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// The managed string is marshalled back to native code as a wide-character string.
    /// </summary>
    [return: MarshalAs(UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetBlockName() {
      return getBlockName();
    }

    /// <summary>
    /// Wraps the world draw pointer and returns the managed bool directly.
    /// </summary>
    private bool SwigDirectorMethoddraw(IntPtr pWd) {
      return draw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
    }

    /// <summary>
    /// The matrix is wrapped around the incoming pointer with false, and the enum result goes back
    /// as an int.
    /// </summary>
    private int SwigDirectorMethodtransformBy(IntPtr transform) {
      return (int)transformBy(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(transform, false));
    }

    /// <summary>
    /// Failures are reported and rethrown the same way as in the id callback.
    /// </summary>
    private IntPtr SwigDirectorMethodbodyContainer() {
      try {
return QUALENIX.Sdai.sdai.OdDAI_OdBodyVariant.getCPtr(bodyContainer()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        StepGeom_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        StepGeom_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        StepGeom_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        StepGeom_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    // Derived class virtual methods
    #region Virtual Methods
    private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// Each delegate N pairs with swigMethodTypesN above it. The array lists the managed parameter
    /// types used for the reflection lookup, while the delegate gives the native signature, with
    /// wrapper types replaced by IntPtr.
    /// </summary>
    public delegate IntPtr SwigDelegateOdStep_OdStepGeometricRepresentationItem_0(IntPtr protocolClass);

    /// <summary>
    /// An empty array matches only a parameterless overload.
    /// </summary>
    private static Type[] swigMethodTypes1 = new Type[] {  };
    public delegate IntPtr SwigDelegateOdStep_OdStepGeometricRepresentationItem_1();

    private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    public delegate void SwigDelegateOdStep_OdStepGeometricRepresentationItem_2(IntPtr pSource);

    private static Type[] swigMethodTypes3 = new Type[] {  };
    public delegate int SwigDelegateOdStep_OdStepGeometricRepresentationItem_3();

    private static Type[] swigMethodTypes4 = new Type[] {  };
    public delegate bool SwigDelegateOdStep_OdStepGeometricRepresentationItem_4();

    private static Type[] swigMethodTypes5 = new Type[] {  };
    public delegate IntPtr SwigDelegateOdStep_OdStepGeometricRepresentationItem_5();

    private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    public delegate void SwigDelegateOdStep_OdStepGeometricRepresentationItem_6(IntPtr pGsNode);

    private static Type[] swigMethodTypes7 = new Type[] {  };
    public delegate IntPtr SwigDelegateOdStep_OdStepGeometricRepresentationItem_7();

    private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    public delegate uint SwigDelegateOdStep_OdStepGeometricRepresentationItem_8(IntPtr vd);

    private static Type[] swigMethodTypes9 = new Type[] {  };
    public delegate uint SwigDelegateOdStep_OdStepGeometricRepresentationItem_9();

    private static Type[] swigMethodTypes10 = new Type[] {  };
    public delegate void SwigDelegateOdStep_OdStepGeometricRepresentationItem_10();

    private static Type[] swigMethodTypes11 = new Type[] {  };
    public delegate IntPtr SwigDelegateOdStep_OdStepGeometricRepresentationItem_11();

    /// <summary>
    /// The string parameter keeps its wide-character marshalling here as well, so it agrees with
    /// the callback method's attribute.
    /// </summary>
    private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
    public delegate IntPtr SwigDelegateOdStep_OdStepGeometricRepresentationItem_12([MarshalAs(UnmanagedType.LPWStr)]string attrName);

    private static Type[] swigMethodTypes13 = new Type[] {  };
    /// <summary>
    /// The return marshalling on the delegate must match the callback's return attribute.
    /// </summary>
    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdStep_OdStepGeometricRepresentationItem_13();

    private static Type[] swigMethodTypes14 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
    public delegate bool SwigDelegateOdStep_OdStepGeometricRepresentationItem_14(IntPtr pWd);

    private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
    /// <summary>
    /// The matrix crosses the boundary as a pointer, and the callback wraps it.
    /// </summary>
    public delegate int SwigDelegateOdStep_OdStepGeometricRepresentationItem_15(IntPtr transform);

    private static Type[] swigMethodTypes16 = new Type[] {  };
    /// <summary>
    /// This slot serves the bodyContainer override, the last argument passed to the native connect
    /// call.
    /// </summary>
    public delegate IntPtr SwigDelegateOdStep_OdStepGeometricRepresentationItem_16();
    #endregion
  }

}
