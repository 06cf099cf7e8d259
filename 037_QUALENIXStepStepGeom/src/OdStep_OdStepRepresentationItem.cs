/*
 * Wraps a native STEP representation item so managed code can call it and also derive from it.
 * Each public method forwards to a StepGeom_GlobalsPINVOKE entry point through swigCPtr, then
 * throws any error the native side left pending. The parameterless constructor creates the native
 * object and then calls SwigDirectorConnect. That method uses reflection to find which virtual
 * methods a C# subclass overrides, and gives the native object a delegate for each one. The
 * private SwigDirectorMethod callbacks turn native pointers into managed wrappers, call the
 * managed method, and pass managed exceptions back as native errors.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
namespace QUALENIX.Step.StepGeom {

public class OdStep_OdStepRepresentationItem : QUALENIX.Step.StepCore.OdStep_OdStepCachedCompound {
  /// <summary>
  /// Pointer to the native object as this class sees it. It is kept apart from the base class's
  /// handle, which receives the upcast pointer instead.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Director callbacks, one for each swigMethodTypes array with the same index. Each stays null
  /// unless a subclass overrides that method. Holding them in instance fields keeps them reachable
  /// for as long as this wrapper is.
  /// </summary>
  private SwigDelegateOdStep_OdStepRepresentationItem_0 swigDelegate0;
  private SwigDelegateOdStep_OdStepRepresentationItem_1 swigDelegate1;
  private SwigDelegateOdStep_OdStepRepresentationItem_2 swigDelegate2;
  private SwigDelegateOdStep_OdStepRepresentationItem_3 swigDelegate3;
  private SwigDelegateOdStep_OdStepRepresentationItem_4 swigDelegate4;
  private SwigDelegateOdStep_OdStepRepresentationItem_5 swigDelegate5;
  private SwigDelegateOdStep_OdStepRepresentationItem_6 swigDelegate6;
  private SwigDelegateOdStep_OdStepRepresentationItem_7 swigDelegate7;
  private SwigDelegateOdStep_OdStepRepresentationItem_8 swigDelegate8;
  private SwigDelegateOdStep_OdStepRepresentationItem_9 swigDelegate9;
  private SwigDelegateOdStep_OdStepRepresentationItem_10 swigDelegate10;
  private SwigDelegateOdStep_OdStepRepresentationItem_11 swigDelegate11;
  private SwigDelegateOdStep_OdStepRepresentationItem_12 swigDelegate12;
  private SwigDelegateOdStep_OdStepRepresentationItem_13 swigDelegate13;
  private SwigDelegateOdStep_OdStepRepresentationItem_14 swigDelegate14;
  private SwigDelegateOdStep_OdStepRepresentationItem_15 swigDelegate15;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdStep_OdStepRepresentationItem(IntPtr cPtr, bool cMemoryOwn) : base(StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentationItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStep_OdStepRepresentationItem obj) {
    // A null wrapper maps to a zero handle, which is what the native calls receive for a null
    // argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero)
      {
        // Only an owning wrapper deletes the native object. Clearing the flag and then zeroing the
        // handle makes a second Dispose skip the delete, but base.Dispose is still reached on
        // every call.
        if (swigCMemOwn) {
          swigCMemOwn = false;
                    StepGeom_GlobalsPINVOKE.delete_OdStep_OdStepRepresentationItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

    public static OdStep_OdStepRepresentationItem cast(OdRxObject pObj) {
      // Asks the native side to cast pObj to this type and wraps the result. A null pObj is passed
      // as a zero handle through OdRxObject.getCPtr.
      OdStep_OdStepRepresentationItem ret = Helpers.GetRXObject<OdStep_OdStepRepresentationItem>(StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentationItem_cast(OdRxObject.getCPtr(pObj)), true, true);
      // Native errors are stored rather than thrown across the boundary, so every wrapper checks
      // the pending flag straight after its call and throws the stored exception here.
      if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OdRxClass desc() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentationItem_desc(), false, true);
      if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxClass isA() {
      // When a subclass overrides isA, its native director would call back into C#. The explicit
      // entry point is used instead so that a managed base call reaches the native implementation
      // directly and does not loop back into the override. The same choice is made in queryX,
      // compose, draw and transformBy.
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentationItem_isASwigExplicitOdStep_OdStepRepresentationItem(swigCPtr) : StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentationItem_isA(swigCPtr), false, true);
      if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentationItem_queryXSwigExplicitOdStep_OdStepRepresentationItem(swigCPtr, OdRxClass.getCPtr(protocolClass)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentationItem_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
      if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Order matters here. this(...) must first create the native object and set swigCPtr, because
    /// SwigDirectorConnect passes that handle to the native connect call. The delegates are set
    /// before the object is handed to DelegateHolder.
    /// </summary>
    public OdStep_OdStepRepresentationItem() : this(StepGeom_GlobalsPINVOKE.new_OdStep_OdStepRepresentationItem(), true) {
            if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdStep_OdStepRepresentationItem>(this);
        MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    public override void compose() {
        if (SwigDerivedClassHasMethod("compose", swigMethodTypes10)) StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentationItem_composeSwigExplicitOdStep_OdStepRepresentationItem(swigCPtr); else StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentationItem_compose(swigCPtr);
      if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  public virtual bool draw(OdGiWorldDraw pWd) {
    // For a plain instance, draw calls the ordinary native entry point. For a subclass that
    // overrides draw(OdGiWorldDraw), it calls the explicit entry point.
    bool ret = (SwigDerivedClassHasMethod("draw", swigMethodTypes14)) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentationItem_drawSwigExplicitOdStep_OdStepRepresentationItem(swigCPtr, OdGiWorldDraw.getCPtr(pWd)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentationItem_draw(swigCPtr, OdGiWorldDraw.getCPtr(pWd));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdResult transformBy(OdGeMatrix3d transform) {
    // The native result comes back as an integer and is cast to OdResult.
    OdResult ret = (OdResult)((SwigDerivedClassHasMethod("transformBy", swigMethodTypes15)) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentationItem_transformBySwigExplicitOdStep_OdStepRepresentationItem(swigCPtr, OdGeMatrix3d.getCPtr(transform)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentationItem_transformBy(swigCPtr, OdGeMatrix3d.getCPtr(transform)));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No director check is made here: the call always goes to the single native entry point, and
  /// setAttributes has no delegate slot in SwigDirectorConnect.
  /// </summary>
  public OdResult setAttributes(OdGiWorldDraw pWd) {
    OdResult ret = (OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentationItem_setAttributes(swigCPtr, OdGiWorldDraw.getCPtr(pWd));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SubSetAttributes and SubWorldDraw call native directly and are not among the registered
  /// director methods, so overriding them in a C# subclass does not change what native callers run.
  /// </summary>
  public override uint SubSetAttributes(OdGiDrawableTraits pTraits) {
    uint ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentationItem_SubSetAttributes(swigCPtr, OdGiDrawableTraits.getCPtr(pTraits));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool SubWorldDraw(OdGiWorldDraw wd) {
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentationItem_SubWorldDraw(swigCPtr, OdGiWorldDraw.getCPtr(wd));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Takes a raw native pointer rather than a wrapper, so it can be asked about any object before
    /// a managed wrapper is chosen for it.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentationItem_getRealClassName(ptr);
      if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OdStep_OdStepRepresentationItem createObject() {
      // Unlike desc and isA, this passes true as the second flag to GetRXObject, as cast does.
      OdStep_OdStepRepresentationItem ret = Helpers.GetRXObject<OdStep_OdStepRepresentationItem>(StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentationItem_createObject(), true, true);
      if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


  /// <summary>
  /// Each check pairs a method name with the parameter types at the same index. For example, index
  /// 14 pairs "draw" with { OdGiWorldDraw }. Methods the subclass does not override leave their
  /// delegate null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStep_OdStepRepresentationItem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStep_OdStepRepresentationItem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStep_OdStepRepresentationItem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStep_OdStepRepresentationItem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStep_OdStepRepresentationItem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdStep_OdStepRepresentationItem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdStep_OdStepRepresentationItem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdStep_OdStepRepresentationItem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdStep_OdStepRepresentationItem_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdStep_OdStepRepresentationItem_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdStep_OdStepRepresentationItem_10(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("owningStepFile", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdStep_OdStepRepresentationItem_11(SwigDirectorMethodowningStepFile);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdStep_OdStepRepresentationItem_12(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("getBlockName", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdStep_OdStepRepresentationItem_13(SwigDirectorMethodgetBlockName);
    if (SwigDerivedClassHasMethod("draw", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdStep_OdStepRepresentationItem_14(SwigDirectorMethoddraw);
    if (SwigDerivedClassHasMethod("transformBy", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdStep_OdStepRepresentationItem_15(SwigDirectorMethodtransformBy);
    // All sixteen slots are passed in index order, null ones included, so the native side receives
    // delegates in the same positions as the swigDelegate fields.
    StepGeom_GlobalsPINVOKE.OdStep_OdStepRepresentationItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the exact overload on the runtime type among public and non-public instance
    // methods, matching the parameter types in methodTypes.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The method counts as overridden only when its declaring type is a strict subclass. On a
    // plain OdStep_OdStepRepresentationItem, the declaring type is this class itself, IsSubclassOf
    // returns false, and no delegate is made.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStep_OdStepRepresentationItem));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming native class pointer, calls the managed override, and returns the raw
    // handle of the result. A null result becomes a zero handle through getCPtr.
    return OdRxObject.getCPtr(this.queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

    /// <summary>
    /// Each callback that can fail catches everything, so no managed exception is left to cross
    /// into native code. Exceptions of the listed Od types go to throw_native_OdError, and any
    /// other exception is passed on as its ToString text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      }
      catch (OdEdEmptyInput e) {
        StepGeom_Globals.throw_native_OdError(e);
      }
      catch (OdEdOtherInput e) {
        StepGeom_Globals.throw_native_OdError(e);
      }
      catch (OdError e) {
        StepGeom_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
        StepGeom_Globals.throw_native_exception_string(e.ToString());
      }
    }

  private int SwigDirectorMethoddrawableType() {
    // The managed enum result is handed back to native code as an int.
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdDAI_OdCompound)this).isPersistent();
  }

  /// <summary>
  /// Unlike the void callbacks, this one must return a pointer, so each catch clause ends with a
  /// rethrow after reporting the error natively.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return OdDbStub.getCPtr(((OdDAI_OdCompound)this).id()).Handle;
    }
    catch (OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
      // The rethrow ends this path, which has no pointer to return.
      throw;
    }
    catch (OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
      throw;
    }
    catch (OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
      throw;
    }
    catch (Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    // The native cache pointer is wrapped before it reaches the managed setGsNode; errors are
    // reported natively in the same way as in copyFrom.
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Wraps the native viewport-draw pointer and returns the flag word unchanged.
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

    private void SwigDirectorMethodcompose() {
      try {
        ((OdDAI_OdCompound)this).compose();
      }
      catch (OdEdEmptyInput e) {
        StepGeom_Globals.throw_native_OdError(e);
      }
      catch (OdEdOtherInput e) {
        StepGeom_Globals.throw_native_OdError(e);
      }
      catch (OdError e) {
        StepGeom_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
        StepGeom_Globals.throw_native_exception_string(e.ToString());
      }
    }

  private IntPtr SwigDirectorMethodowningStepFile() {
    return OdStepFile.getCPtr(((OdDAI_OdCompound)this).owningStepFile()).Handle;
  }

  /// <summary>
  /// The attribute name arrives as a native wide string, marshalled as LPWStr; the result goes back
  /// as the raw handle of the returned OdRxValue.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr([MarshalAs(UnmanagedType.LPWStr)] string attrName) {
    try {
      return OdRxValue.getCPtr(((QUALENIX.Step.StepCore.OdStep_OdStepCompound)this).getAttr(attrName)).Handle;
    }
    catch (OdEdEmptyInput e) {
      StepGeom_Globals.throw_native_OdError(e);
      throw;
    }
    catch (OdEdOtherInput e) {
      StepGeom_Globals.throw_native_OdError(e);
      throw;
    }
    catch (OdError e) {
      StepGeom_Globals.throw_native_OdError(e);
      throw;
    }
    catch (Exception e) {
      StepGeom_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// The managed string goes back to native code as a wide string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetBlockName() {
    return ((QUALENIX.Step.StepCore.OdStep_OdStepCompound)this).getBlockName();
  }

    /// <summary>
    /// Routes a native draw call to the virtual draw, which reaches the subclass override.
    /// </summary>
    private bool SwigDirectorMethoddraw(IntPtr pWd) {
      return draw(Helpers.GetRXObject<OdGiWorldDraw>(pWd, false, false));
    }

    private int SwigDirectorMethodtransformBy(IntPtr transform) {
      // Wraps the native matrix pointer in a new OdGeMatrix3d for the call, then returns the
      // OdResult as an int.
      return (int)transformBy(new OdGeMatrix3d(transform, false));
    }

  /// <summary>
  /// Each delegate type matches the native callback signature for the slot with the same index.
  /// Native objects travel as IntPtr, and results are plain ints, uints or bools.
  /// </summary>
  public delegate IntPtr SwigDelegateOdStep_OdStepRepresentationItem_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdStep_OdStepRepresentationItem_1();
  public delegate void SwigDelegateOdStep_OdStepRepresentationItem_2(IntPtr pSource);
  public delegate int SwigDelegateOdStep_OdStepRepresentationItem_3();
  public delegate bool SwigDelegateOdStep_OdStepRepresentationItem_4();
  public delegate IntPtr SwigDelegateOdStep_OdStepRepresentationItem_5();
  public delegate void SwigDelegateOdStep_OdStepRepresentationItem_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdStep_OdStepRepresentationItem_7();
  public delegate uint SwigDelegateOdStep_OdStepRepresentationItem_8(IntPtr vd);
  public delegate uint SwigDelegateOdStep_OdStepRepresentationItem_9();
  public delegate void SwigDelegateOdStep_OdStepRepresentationItem_10();
  public delegate IntPtr SwigDelegateOdStep_OdStepRepresentationItem_11();
  /// <summary>
  /// The attribute name is marshalled as a wide string, to match getAttr's native parameter.
  /// </summary>
  public delegate IntPtr SwigDelegateOdStep_OdStepRepresentationItem_12([MarshalAs(UnmanagedType.LPWStr)] string attrName);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStep_OdStepRepresentationItem_13();
  public delegate bool SwigDelegateOdStep_OdStepRepresentationItem_14(IntPtr pWd);
  public delegate int SwigDelegateOdStep_OdStepRepresentationItem_15(IntPtr transform);

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod to pick the exact overload for each
  /// director slot. Index n belongs to swigDelegate n.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  /// <summary>
  /// An empty array selects the overload that takes no parameters.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{  };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(OdGiWorldDraw) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdGeMatrix3d) };
}

}
