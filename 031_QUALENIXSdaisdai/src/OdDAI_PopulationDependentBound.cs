/*
 * Wraps a native population-dependent bound object so it can be used from managed code and
 * subclassed. Calls go one way through P/Invoke entry points on sdai_GlobalsPINVOKE, each followed
 * by a check that turns a pending native error into a managed exception. When a managed subclass
 * overrides a virtual method, the default constructor uses reflection to find the override and
 * gives the native side a delegate to call back. Each callback unwraps native pointers into
 * managed wrappers, calls the override, and passes managed exceptions back as native errors.
 * Dispose releases the native object only while this wrapper still owns it.
 */
namespace QUALENIX.Sdai.sdai ;

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDAI_PopulationDependentBound : OdDAI_Bound {
  /// <summary>
  /// Handle to this class's native object; the base class is handed the upcast pointer, which may
  /// differ from this one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable native virtual; a slot stays null unless a subclass
  /// overrides that method, and the number matches the delegate type and the swigMethodTypes array
  /// with the same index.
  /// </summary>
  private SwigDelegateOdDAI_PopulationDependentBound_0 swigDelegate0;
  private SwigDelegateOdDAI_PopulationDependentBound_1 swigDelegate1;
  private SwigDelegateOdDAI_PopulationDependentBound_2 swigDelegate2;
  private SwigDelegateOdDAI_PopulationDependentBound_3 swigDelegate3;
  private SwigDelegateOdDAI_PopulationDependentBound_4 swigDelegate4;
  private SwigDelegateOdDAI_PopulationDependentBound_5 swigDelegate5;
  private SwigDelegateOdDAI_PopulationDependentBound_6 swigDelegate6;
  private SwigDelegateOdDAI_PopulationDependentBound_7 swigDelegate7;
  private SwigDelegateOdDAI_PopulationDependentBound_8 swigDelegate8;
  private SwigDelegateOdDAI_PopulationDependentBound_9 swigDelegate9;
  private SwigDelegateOdDAI_PopulationDependentBound_10 swigDelegate10;
  private SwigDelegateOdDAI_PopulationDependentBound_11 swigDelegate11;
  private SwigDelegateOdDAI_PopulationDependentBound_12 swigDelegate12;
  private SwigDelegateOdDAI_PopulationDependentBound_13 swigDelegate13;
  private SwigDelegateOdDAI_PopulationDependentBound_14 swigDelegate14;
  private SwigDelegateOdDAI_PopulationDependentBound_15 swigDelegate15;
  private SwigDelegateOdDAI_PopulationDependentBound_16 swigDelegate16;
  private SwigDelegateOdDAI_PopulationDependentBound_17 swigDelegate17;
  private SwigDelegateOdDAI_PopulationDependentBound_18 swigDelegate18;
  private SwigDelegateOdDAI_PopulationDependentBound_19 swigDelegate19;
  private SwigDelegateOdDAI_PopulationDependentBound_20 swigDelegate20;
  private SwigDelegateOdDAI_PopulationDependentBound_21 swigDelegate21;
  private SwigDelegateOdDAI_PopulationDependentBound_22 swigDelegate22;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_PopulationDependentBound(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_PopulationDependentBound_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_PopulationDependentBound obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // managed null reference error.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing)
  {
    // Native memory is freed only when the handle is non-zero and the wrapper owns it. The
    // ownership flag is cleared before the delete, so a second Dispose cannot delete the same
    // object twice. The handle is then zeroed even for non-owned objects, and the base wrapper is
    // always disposed as well.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_PopulationDependentBound(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this type and wraps the resulting pointer; the flags
  /// passed to GetRXObject here differ from those used in desc.
  /// </summary>
  public new static OdDAI_PopulationDependentBound cast(OdRxObject pObj) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_PopulationDependentBound_cast(OdRxObject.getCPtr(pObj));
    OdDAI_PopulationDependentBound ret = Helpers.GetRXObject<OdDAI_PopulationDependentBound>(cPtr, true, true);
    // Native calls report errors by setting a pending exception instead of throwing across the
    // boundary; this check rethrows it in managed code before any result is returned.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor shared by this native type, not one for a particular instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_PopulationDependentBound_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a subclass overrides isA and calls this base version, the explicit entry point is used.
    // Without it, the native virtual call could route back through the director into the managed
    // override and recurse.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_PopulationDependentBound_isASwigExplicitOdDAI_PopulationDependentBound(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_PopulationDependentBound_isA(swigCPtr)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Uses the same choice between the explicit and virtual entry points as isA, keyed on the
    // OdRxClass parameter list in swigMethodTypes0.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_PopulationDependentBound_queryXSwigExplicitOdDAI_PopulationDependentBound(swigCPtr, OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_PopulationDependentBound_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdTypeCode type() {
    // A zero pointer from either entry point yields null; any other pointer is wrapped in a new
    // OdTypeCode that owns its native memory.
    IntPtr ret = (SwigDerivedClassHasMethod("type", swigMethodTypes22) ? sdai_GlobalsPINVOKE.OdDAI_PopulationDependentBound_typeSwigExplicitOdDAI_PopulationDependentBound(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_PopulationDependentBound_type(swigCPtr));
    OdTypeCode td = ret == global::System.IntPtr.Zero ? null : new OdTypeCode(ret, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return td;
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    // Static and takes a raw pointer, so it reads the native class name without needing a wrapper
    // object.
    var ret = sdai_GlobalsPINVOKE.OdDAI_PopulationDependentBound_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Builds a native instance through the class factory instead of the constructor, so no director
  /// callbacks are connected for the result.
  /// </summary>
  public new static OdDAI_PopulationDependentBound createObject() {
    OdDAI_PopulationDependentBound ret = Helpers.GetRXObject<OdDAI_PopulationDependentBound>(sdai_GlobalsPINVOKE.OdDAI_PopulationDependentBound_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The this(...) call creates the native object and stores its handle first, so
  /// SwigDirectorConnect below already has a valid swigCPtr. The delegates are registered with
  /// DelegateHolder after they are created.
  /// </summary>
  public OdDAI_PopulationDependentBound() : this(sdai_GlobalsPINVOKE.new_OdDAI_PopulationDependentBound(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    {
      var foundClass  = this.GetType() != typeof(OdDAI_PopulationDependentBound);
    }
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Fills each delegate slot whose method a subclass overrides, then passes all 23 slots to the
  /// native object at once. For a plain instance of this class, no method is declared in a
  /// subclass, so every slot is null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_PopulationDependentBound_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_PopulationDependentBound_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_PopulationDependentBound_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_PopulationDependentBound_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_PopulationDependentBound_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_PopulationDependentBound_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_PopulationDependentBound_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_PopulationDependentBound_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_PopulationDependentBound_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_PopulationDependentBound_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_PopulationDependentBound_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_PopulationDependentBound_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_PopulationDependentBound_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_PopulationDependentBound_13(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_PopulationDependentBound_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    // isInstanceOf, isKindOf and testAttr each have two overloads, told apart only by the
    // parameter types in their swigMethodTypes arrays, so each overload gets its own delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_PopulationDependentBound_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_PopulationDependentBound_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_PopulationDependentBound_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_PopulationDependentBound_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_PopulationDependentBound_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_PopulationDependentBound_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_PopulationDependentBound_21(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("type", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDAI_PopulationDependentBound_22(SwigDirectorMethodtype);
    // Both overloads of a method may get a delegate, or only one, depending on which ones the
    // subclass overrides.
    sdai_GlobalsPINVOKE.OdDAI_PopulationDependentBound_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// Looks up an instance method, public or not, with the exact parameter types given, on the
  /// runtime type. It reports true only when the declaring type is a strict subclass. IsSubclassOf
  /// is false for the class itself, so the base implementations never count as overrides.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_PopulationDependentBound));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The protocol class pointer is wrapped without taking ownership, the virtual queryX
    // dispatches to the override, and the raw handle of the result goes back to native code.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not cross into native code, so each one is converted here. The two
  /// specific OdEd types come before OdError, and any other exception is passed as its ToString
  /// text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch(OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum result is cast to int to match the delegate's return type.
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The conversion runs inside a lambda. In each catch, the throw after the native helper gives
    // the lambda an exit on every path and rethrows the exception if the helper returns.
    Func<IntPtr> SwigWrapper = () => {
      try {
      // The id result is converted to a raw handle through OdDbStub.getCPtr.
      HandleRef ret = OdDbStub.getCPtr(id());
      return ret.Handle;
      } catch(OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
      } catch(OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
      } catch(OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
      } catch(System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    };
    return SwigWrapper();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      // The graphics cache pointer is wrapped without ownership, so the native side keeps control
      // of its lifetime.
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(arg0, false, false));
    } catch(OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    // The native traits pointer is wrapped without ownership, and the flags from the override are
    // returned unchanged.
    return this.subSetAttributes(Helpers.GetRXObject<OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    // The override's boolean result goes back to the native caller as is.
    return this.subWorldDraw(Helpers.GetRXObject<OdGiWorldDraw>(arg0, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // Uses the same exception conversion as copyFrom, since this callback returns nothing.
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch(OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The override's flag value is returned unchanged.
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Takes no arguments and returns the flags from the override unchanged.
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // The owning model is returned as a raw handle; a null model becomes a zero handle through
    // getCPtr.
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// String arguments arrive already marshalled, so this overload needs no unwrapping.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // The entity definition is wrapped without ownership before the override is called.
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Unwraps the entity definition in the same way as the isInstanceOf overload above.
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // The result of the getInstanceType override is returned as a raw OdDAI_Entity handle.
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Works the same way as the id callback, but with an attribute name as input and an OdRxValue
    // handle as output.
    Func<IntPtr> SwigWrapper = () => {
      try {
      HandleRef ret = OdRxValue.getCPtr(getAttr(attrName));
      return ret.Handle;
      } catch(OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
      } catch(OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
      } catch(OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
      } catch(System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    };
    return SwigWrapper();
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    // The override's boolean result is returned directly for the attribute name.
    return testAttr(attrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike the other callbacks, this one passes true as the second GetRXObject flag when it
    // wraps the attribute pointer.
    return this.testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private IntPtr SwigDirectorMethodtype() {
    // The override's OdTypeCode is returned as a raw handle for the native caller.
    return OdTypeCode.getCPtr(type()).Handle;
  }

  /// <summary>
  /// Callback signatures seen by native code: wrapped objects travel as IntPtr, names as string,
  /// flag sets as uint, and the drawable type as int.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_PopulationDependentBound_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_PopulationDependentBound_1();
  public delegate void SwigDelegateOdDAI_PopulationDependentBound_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_PopulationDependentBound_3();
  public delegate bool SwigDelegateOdDAI_PopulationDependentBound_4();
  public delegate IntPtr SwigDelegateOdDAI_PopulationDependentBound_5();
  public delegate void SwigDelegateOdDAI_PopulationDependentBound_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_PopulationDependentBound_7();
  public delegate uint SwigDelegateOdDAI_PopulationDependentBound_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_PopulationDependentBound_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_PopulationDependentBound_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_PopulationDependentBound_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_PopulationDependentBound_12();
  public delegate IntPtr SwigDelegateOdDAI_PopulationDependentBound_13();
  public delegate bool SwigDelegateOdDAI_PopulationDependentBound_14(string entityName);
  public delegate bool SwigDelegateOdDAI_PopulationDependentBound_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_PopulationDependentBound_16(string entityName);
  public delegate bool SwigDelegateOdDAI_PopulationDependentBound_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_PopulationDependentBound_18();
  public delegate IntPtr SwigDelegateOdDAI_PopulationDependentBound_19(string attrName);
  public delegate bool SwigDelegateOdDAI_PopulationDependentBound_20(string attrName);
  public delegate bool SwigDelegateOdDAI_PopulationDependentBound_21(IntPtr attribute);
  public delegate IntPtr SwigDelegateOdDAI_PopulationDependentBound_22();

  /// <summary>
  /// Parameter type lists for the reflection lookup; an empty array matches only the parameterless
  /// overload of a method.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[]{typeof(OdRxClass)};
  private static System.Type[] swigMethodTypes1 = new System.Type[]{};
  private static System.Type[] swigMethodTypes2 = new System.Type[]{typeof(OdRxObject)};
  private static System.Type[] swigMethodTypes3 = new System.Type[]{};
  private static System.Type[] swigMethodTypes4 = new System.Type[]{};
  private static System.Type[] swigMethodTypes5 = new System.Type[]{};
  private static System.Type[] swigMethodTypes6 = new System.Type[]{typeof(OdGsCache)};
  private static System.Type[] swigMethodTypes7 = new System.Type[]{};
  private static System.Type[] swigMethodTypes8 = new System.Type[]{typeof(OdGiDrawableTraits)};
  private static System.Type[] swigMethodTypes9 = new System.Type[]{typeof(OdGiWorldDraw)};
  private static System.Type[] swigMethodTypes10 = new System.Type[]{typeof(OdGiViewportDraw)};
  private static System.Type[] swigMethodTypes11 = new System.Type[]{typeof(OdGiViewportDraw)};
  private static System.Type[] swigMethodTypes12 = new System.Type[]{};
  private static System.Type[] swigMethodTypes13 = new System.Type[]{};
  private static System.Type[] swigMethodTypes14 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes15 = new System.Type[]{typeof(OdDAI_Entity)};
  private static System.Type[] swigMethodTypes16 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes17 = new System.Type[]{typeof(OdDAI_Entity)};
  private static System.Type[] swigMethodTypes18 = new System.Type[]{};
  private static System.Type[] swigMethodTypes19 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes20 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes21 = new System.Type[]{typeof(OdDAI_Attribute)};
  private static System.Type[] swigMethodTypes22 = new System.Type[]{};
}
