/*
 * Wraps a native mapped-item object so .NET code can use it and subclass it. Each wrapper method
 * calls a P/Invoke entry point in StepGeom_GlobalsPINVOKE with the stored native pointer, then
 * checks for a pending native exception and rethrows it in managed code. The public default
 * constructor sets up director callbacks. It uses reflection to find which virtual methods a
 * subclass overrides, wraps those in delegates and hands them to the native object, so native
 * calls reach the managed overrides. Whether Dispose deletes the native object depends on the
 * ownership flag given at construction.
 */
namespace QUALENIX.Step.StepGeom {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
using QUALENIX.Step.StepCore;

/// <summary>
/// Keeps its own pointer typed as this class. The base wrapper gets a separately upcast pointer to
/// the same native object.
/// </summary>
public class OdStep_OdStepMappedItem : OdStep_OdStepRepresentationItem {
  /// <summary>
  /// Native pointer used by every call in this class. It is reset to zero on Dispose, and that zero
  /// value is how Dispose recognises a second call.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The base receives the pointer after the native upcast, while this class keeps the original
  /// pointer. The two values can differ, so each level must use its own. When cMemoryOwn is true,
  /// the native object is deleted on Dispose.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
	public OdStep_OdStepMappedItem(IntPtr cPtr, bool cMemoryOwn) : base(StepGeom_GlobalsPINVOKE.OdStep_OdStepMappedItem_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
	}

  [EditorBrowsable(EditorBrowsableState.Never)]
	public static HandleRef getCPtr(OdStep_OdStepMappedItem obj) {
		// A null wrapper yields a zero handle, so native entry points receive a null pointer
		// instead of the call failing in managed code.
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	/// <summary>
	/// Runs under a lock on this. The ownership flag is cleared before the native delete, so only
	/// one delete can happen even if Dispose runs twice. On a second call the handle is already
	/// zero, so only base.Dispose runs again.
	/// </summary>
	protected override void Dispose(bool disposing) {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					StepGeom_GlobalsPINVOKE.delete_OdStep_OdStepMappedItem(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			base.Dispose(disposing);
		}
	}

	/// <summary>
	/// Asks the native side to downcast pObj. The result is wrapped as this managed type, and a
	/// native error raised during the cast surfaces through the pending-exception check below.
	/// </summary>
	public static OdStep_OdStepMappedItem cast(OdRxObject pObj) {
		OdStep_OdStepMappedItem ret = Helpers.GetRXObject<OdStep_OdStepMappedItem>(StepGeom_GlobalsPINVOKE.OdStep_OdStepMappedItem_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native code cannot throw across the P/Invoke boundary. It records the error in a pending
    // slot instead, and this check turns that record into a managed exception right after the
    // call.
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
	
	public static OdRxClass desc() {
		OdRxClass ret = Helpers.GetRXObject<OdRxClass>(StepGeom_GlobalsPINVOKE.OdStep_OdStepMappedItem_desc(), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public override OdRxClass isA() {
    // If a subclass overrides isA, calling this base version must use the explicit native entry
    // point. Otherwise native virtual dispatch would route back through the director into the
    // override. The same choice is made in queryX, compose, draw and transformBy.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepMappedItem_isASwigExplicitOdStep_OdStepMappedItem(swigCPtr) : StepGeom_GlobalsPINVOKE.OdStep_OdStepMappedItem_isA(swigCPtr)), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
	public override OdRxObject queryX(OdRxClass protocolClass) {
		OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepMappedItem_queryXSwigExplicitOdStep_OdStepMappedItem(swigCPtr, OdRxClass.getCPtr(protocolClass)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepMappedItem_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
	/// <summary>
	/// Exposes the native object's matrix. The getter wraps the returned pointer with ownership
	/// false, so disposing the returned matrix does not free native memory. A zero pointer gives
	/// null.
	/// </summary>
	public OdGeMatrix3d m { 
		get {
      IntPtr cPtr = StepGeom_GlobalsPINVOKE.OdStep_OdStepMappedItem_m_get(swigCPtr);
      OdGeMatrix3d ret = (cPtr == IntPtr.Zero) ? null : new OdGeMatrix3d(cPtr, false);
			if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
		set {
			// Passes the handle of the given matrix to the native setter.
			StepGeom_GlobalsPINVOKE.OdStep_OdStepMappedItem_m_set(swigCPtr, OdGeMatrix3d.getCPtr(value));
      if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
  }
  
	public override void compose() {
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10)) StepGeom_GlobalsPINVOKE.OdStep_OdStepMappedItem_composeSwigExplicitOdStep_OdStepMappedItem(swigCPtr); else StepGeom_GlobalsPINVOKE.OdStep_OdStepMappedItem_compose(swigCPtr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  
	public override bool draw(OdGiWorldDraw pWd) {
    bool ret = SwigDerivedClassHasMethod("draw", swigMethodTypes14) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepMappedItem_drawSwigExplicitOdStep_OdStepMappedItem(swigCPtr, OdGiWorldDraw.getCPtr(pWd)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepMappedItem_draw(swigCPtr, OdGiWorldDraw.getCPtr(pWd));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
	public override OdResult transformBy(OdGeMatrix3d transform) {
    // The native call returns an int status, which is cast to OdResult on return.
    int ret = SwigDerivedClassHasMethod("transformBy", swigMethodTypes15) ? StepGeom_GlobalsPINVOKE.OdStep_OdStepMappedItem_transformBySwigExplicitOdStep_OdStepMappedItem(swigCPtr, OdGeMatrix3d.getCPtr(transform)) : StepGeom_GlobalsPINVOKE.OdStep_OdStepMappedItem_transformBy(swigCPtr, OdGeMatrix3d.getCPtr(transform));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }
  
	/// <summary>
	/// The caller's array handle is passed, so the native side works on that same array. The two
	/// flags are forwarded unchanged.
	/// </summary>
	public OdResult getMappedItems(OdArray_OdSmartPtr_OdStep_OdStepModelerGeometry_OdObjectsAllocator openings, bool needCopy, bool needTransform) {
    int ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepMappedItem_getMappedItems__SWIG_0(swigCPtr, OdArray_OdSmartPtr_OdStep_OdStepModelerGeometry_OdObjectsAllocator.getCPtr(openings), needCopy, needTransform);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }
  
	/// <summary>
	/// Calls a separate native overload that takes no needTransform argument, so what that flag
	/// does here is left to the native side.
	/// </summary>
	public OdResult getMappedItems(OdArray_OdSmartPtr_OdStep_OdStepModelerGeometry_OdObjectsAllocator openings, bool needCopy) {
    int ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepMappedItem_getMappedItems__SWIG_1(swigCPtr, OdArray_OdSmartPtr_OdStep_OdStepModelerGeometry_OdObjectsAllocator.getCPtr(openings), needCopy);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }
  
  /// <summary>
  /// Calls the native overload that takes only the array, leaving both flags to the native side.
  /// </summary>
  public OdResult getMappedItems(OdArray_OdSmartPtr_OdStep_OdStepModelerGeometry_OdObjectsAllocator openings) {
    int ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepMappedItem_getMappedItems__SWIG_2(swigCPtr, OdArray_OdSmartPtr_OdStep_OdStepModelerGeometry_OdObjectsAllocator.getCPtr(openings));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return (OdResult)ret;
	}
  
  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can be called before any managed object exists
  /// for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepMappedItem_getRealClassName(ptr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Hides the base class's static factory, so calls through this type return this wrapper type.
  /// </summary>
  new public static OdStep_OdStepMappedItem createObject() {
    OdStep_OdStepMappedItem ret = Helpers.GetRXObject<OdStep_OdStepMappedItem>(StepGeom_GlobalsPINVOKE.OdStep_OdStepMappedItem_createObject(), true, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owned native object. The order of steps matters: SwigDirectorConnect needs
  /// swigCPtr, which this(...) has already set, and the pending error is checked before any
  /// callbacks are wired.
  /// </summary>
  public OdStep_OdStepMappedItem() : this(StepGeom_GlobalsPINVOKE.new_OdStep_OdStepMappedItem(), true) {
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers this wrapper's delegates with DelegateHolder. The result of the memory manager
    // call that follows is not used here.
    SwigDirectorConnect();
		DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate for each of the 16 director methods, but only when the runtime type
  /// overrides that method. Slots for methods that are not overridden stay null. Every slot is then
  /// passed to the native object in a fixed order that must match the delegate numbering.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStep_OdStepMappedItem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStep_OdStepMappedItem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStep_OdStepMappedItem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStep_OdStepMappedItem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStep_OdStepMappedItem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdStep_OdStepMappedItem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdStep_OdStepMappedItem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdStep_OdStepMappedItem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdStep_OdStepMappedItem_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdStep_OdStepMappedItem_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdStep_OdStepMappedItem_10(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("owningStepFile", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdStep_OdStepMappedItem_11(SwigDirectorMethodowningStepFile);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdStep_OdStepMappedItem_12(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("getBlockName", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdStep_OdStepMappedItem_13(SwigDirectorMethodgetBlockName);
    if (SwigDerivedClassHasMethod("draw", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdStep_OdStepMappedItem_14(SwigDirectorMethoddraw);
    if (SwigDerivedClassHasMethod("transformBy", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdStep_OdStepMappedItem_15(SwigDirectorMethodtransformBy);
    // The delegates live in instance fields, so they stay reachable for as long as this wrapper
    // does while native code holds their function pointers.
    StepGeom_GlobalsPINVOKE.OdStep_OdStepMappedItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type. The result is true
  /// only when the method is declared in a class derived from this one. Example: for class Foo :
  /// OdStep_OdStepMappedItem that overrides draw(OdGiWorldDraw), the lookup finds Foo.draw, and Foo
  /// is a subclass, so the result is true. For a plain instance, the declaring type is this class
  /// or an ancestor, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStep_OdStepMappedItem));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming native pointer without taking ownership, calls the managed override, and
    // returns the raw handle of the result to native code.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // A managed exception must not unwind into the native caller. Each one is therefore handed to
    // throw_native_OdError or, for any other exception type, passed as its ToString text to
    // throw_native_exception_string. The catch clauses go from most specific to Exception.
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
    // Casting this to OdGiDrawable selects that interface's drawableType implementation. The enum
    // result is sent to native code as an int.
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdDAI_OdCompound)this).isPersistent();
  }

  /// <summary>
  /// Returns the raw handle of the object's id to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    {
      HandleRef ret = new HandleRef(null, IntPtr.Zero);
      try {
        ret = OdDbStub.getCPtr(((OdDAI_OdCompound)this).id()); 
        return ret.Handle;
      }
      catch(OdEdEmptyInput e) {
        StepGeom_Globals.throw_native_OdError(e);
        // The native-error helper is called first. The rethrow after it lets the compiler accept
        // this path for a method that must return a value.
        throw e;
      }
      catch(OdEdOtherInput e) {
        StepGeom_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(OdError e) {
        StepGeom_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(Exception e) {
        StepGeom_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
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
    // The viewport-draw pointer is wrapped without ownership for the duration of the call.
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
    // Returns the raw handle of the owning file wrapper, as a pointer the native side can use.
    return OdStepFile.getCPtr(((OdDAI_OdCompound)this).owningStepFile()).Handle;
  }

  /// <summary>
  /// The attribute name arrives from native code as a UTF-16 string, as the LPWStr marshaling
  /// specifies. The value wrapper's raw handle is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr( [MarshalAs(UnmanagedType.LPWStr)] string attrName) {
    {
      HandleRef ret = new HandleRef(null, IntPtr.Zero);
      try {
        ret = OdRxValue.getCPtr(((OdStep_OdStepCompound)this).getAttr(attrName)); 
        return ret.Handle;
      }
      catch(OdEdEmptyInput e) {
        StepGeom_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(OdEdOtherInput e) {
        StepGeom_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(OdError e) {
        StepGeom_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(Exception e) {
        StepGeom_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
  }

		/// <summary>
		/// The block name is marshaled back to native code as a UTF-16 string.
		/// </summary>
		[return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetBlockName() {
    return ((OdStep_OdStepCompound)this).getBlockName();
  }

  private bool SwigDirectorMethoddraw(IntPtr pWd) {
    // Native code calls this only when a subclass overrides draw. Because draw is virtual, it
    // reaches the managed override.
    return draw(Helpers.GetRXObject<OdGiWorldDraw>(pWd, false, false));
  }

  private int SwigDirectorMethodtransformBy(IntPtr transform) {
    // The native matrix is wrapped without ownership, so the temporary wrapper never frees it. The
    // OdResult is returned as an int.
    return (int)transformBy(new OdGeMatrix3d(transform, false));
  }

  /// <summary>
  /// The delegate signatures use raw pointers and primitive types so they can be marshaled. Their
  /// numbers 0 to 15 match the swigMethodTypes arrays, the swigDelegate fields and the argument
  /// order of director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdStep_OdStepMappedItem_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdStep_OdStepMappedItem_1();
  public delegate void SwigDelegateOdStep_OdStepMappedItem_2(IntPtr pSource);
  public delegate int SwigDelegateOdStep_OdStepMappedItem_3();
  public delegate bool SwigDelegateOdStep_OdStepMappedItem_4();
  public delegate IntPtr SwigDelegateOdStep_OdStepMappedItem_5();
  public delegate void SwigDelegateOdStep_OdStepMappedItem_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdStep_OdStepMappedItem_7();
  public delegate uint SwigDelegateOdStep_OdStepMappedItem_8(IntPtr vd);
  public delegate uint SwigDelegateOdStep_OdStepMappedItem_9();
  public delegate void SwigDelegateOdStep_OdStepMappedItem_10();
  public delegate IntPtr SwigDelegateOdStep_OdStepMappedItem_11();
  public delegate IntPtr SwigDelegateOdStep_OdStepMappedItem_12( [MarshalAs(UnmanagedType.LPWStr)] string attrName);
		[return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStep_OdStepMappedItem_13();
  public delegate bool SwigDelegateOdStep_OdStepMappedItem_14(IntPtr pWd);
  public delegate int SwigDelegateOdStep_OdStepMappedItem_15(IntPtr transform);

  private SwigDelegateOdStep_OdStepMappedItem_0 swigDelegate0;
  private SwigDelegateOdStep_OdStepMappedItem_1 swigDelegate1;
  private SwigDelegateOdStep_OdStepMappedItem_2 swigDelegate2;
  private SwigDelegateOdStep_OdStepMappedItem_3 swigDelegate3;
  private SwigDelegateOdStep_OdStepMappedItem_4 swigDelegate4;
  private SwigDelegateOdStep_OdStepMappedItem_5 swigDelegate5;
  private SwigDelegateOdStep_OdStepMappedItem_6 swigDelegate6;
  private SwigDelegateOdStep_OdStepMappedItem_7 swigDelegate7;
  private SwigDelegateOdStep_OdStepMappedItem_8 swigDelegate8;
  private SwigDelegateOdStep_OdStepMappedItem_9 swigDelegate9;
  private SwigDelegateOdStep_OdStepMappedItem_10 swigDelegate10;
  private SwigDelegateOdStep_OdStepMappedItem_11 swigDelegate11;
  private SwigDelegateOdStep_OdStepMappedItem_12 swigDelegate12;
  private SwigDelegateOdStep_OdStepMappedItem_13 swigDelegate13;
  private SwigDelegateOdStep_OdStepMappedItem_14 swigDelegate14;
  private SwigDelegateOdStep_OdStepMappedItem_15 swigDelegate15;
  /// <summary>
  /// These are the exact parameter lists used in the reflection lookups. A subclass method with a
  /// different signature is not matched and is not treated as an override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] {  };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdGiWorldDraw) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdGeMatrix3d) };
  private object locker = new object();
}

}
