/*
 * Wraps a native occurrence contact feature object for managed code and lets managed subclasses
 * override its virtual methods. Instances either wrap an existing native pointer or are created
 * natively through the parameterless constructor or the createObject overloads, and every native
 * call is followed by a check that rethrows any error the native side left pending. The
 * parameterless constructor connects overrides: for each virtual method the runtime type
 * overrides, a delegate is built and handed to native code, which then calls the private
 * SwigDirectorMethod bridges. These bridges wrap incoming native pointers, call the managed
 * virtual method and return native handles, translating exceptions where they have a try block.
 * Dispose releases the native object at most once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Extends Domainmodel_OccurrenceShapeFeature, which supplies the swigCMemOwn flag that Dispose
/// reads and clears. This class keeps its own pointer, while the base keeps the upcast one.
/// </summary>
public class Domainmodel_OccurrenceContactFeature : Domainmodel_OccurrenceShapeFeature {
  /// <summary>
  /// Native pointer to this object typed as this class. It is kept apart from the base-class
  /// pointer produced by the upcast in the constructor. A zero handle marks the wrapper as
  /// released.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native object. The base receives the pointer converted by the upcast call,
  /// while swigCPtr keeps the original, so each level of the hierarchy calls native code with a
  /// pointer of its own type. cMemoryOwn is passed unchanged to the base.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_OccurrenceContactFeature(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeature_SWIGUpcast(cPtr), cMemoryOwn) {
    // A HandleRef that names this wrapper keeps it reachable for the length of any P/Invoke call
    // that takes swigCPtr. This keeps the wrapper from being finalized while a native call is
    // still using its pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null reference maps to a zero handle,
  /// so native functions receive a null pointer rather than the lookup failing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_OccurrenceContactFeature obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance. If two threads dispose at once, the first one zeroes the
  /// handle and the second then skips the native part.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. The flag is cleared before the delete,
        // so a repeated Dispose, including one reached through the base, never deletes twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OccurrenceContactFeature(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so later calls through swigCPtr
        // pass a null pointer instead of a released one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every path, including when the handle was already zero, so the base always gets to
      // release what it holds.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and needs no instance. It returns the native class descriptor for this type, and the
  /// pending-exception check after the call turns a native error into a managed exception before
  /// anything is returned.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeature_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class of this instance. When the runtime type is a subclass that overrides
  /// isA, the explicit native entry is called, which runs the native implementation directly.
  /// Otherwise the ordinary virtual entry is used. The explicit path keeps a subclass that calls
  /// base.isA() from being routed back through its registered callback into its own override, which
  /// would recurse.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeature_isASwigExplicitDomainmodel_OccurrenceContactFeature(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeature_isA(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override-dependent choice of native entry as isA, keyed on whether
  /// queryX(OdRxClass) is overridden. protocolClass crosses as its getCPtr handle, so a null class
  /// reaches native code as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeature_queryXSwigExplicitDomainmodel_OccurrenceContactFeature(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeature_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. It hands the given entity definition to native code with no instance involved and
  /// returns nothing. Only the pending-exception check can make it fail on the managed side.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeature_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance in the given model and wraps it. true is passed in the
  /// GetRXObject flag position where desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_OccurrenceContactFeature createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_OccurrenceContactFeature ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< Domainmodel_OccurrenceContactFeature>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeature_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Views any OdRxObject as this type through the native cast. The pending-exception check runs
  /// before the wrapper is returned to the caller.
  /// </summary>
  public static Domainmodel_OccurrenceContactFeature cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_OccurrenceContactFeature ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< Domainmodel_OccurrenceContactFeature>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeature_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the definition value as a Domainmodel_OccurrenceContactFeatureDefinitionSelect. A new
  /// wrapper is constructed on every call, with true as its second argument, so two calls yield two
  /// distinct managed objects.
  /// </summary>
  public Domainmodel_OccurrenceContactFeatureDefinitionSelect Definition() {
    Domainmodel_OccurrenceContactFeatureDefinitionSelect ret = new Domainmodel_OccurrenceContactFeatureDefinitionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeature_Definition(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Definition: each call builds a fresh
  /// Domainmodel_OccurrenceContactFeatureElementOfSelect from the native pointer, with true as the
  /// second argument.
  /// </summary>
  public Domainmodel_OccurrenceContactFeatureElementOfSelect ElementOf() {
    Domainmodel_OccurrenceContactFeatureElementOfSelect ret = new Domainmodel_OccurrenceContactFeatureElementOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeature_ElementOf(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object, passes true to the wrapping constructor, and then connects
  /// overrides. GetType() already returns the runtime type inside this base constructor, so
  /// overrides declared by a subclass are found here.
  /// </summary>
  public Domainmodel_OccurrenceContactFeature() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OccurrenceContactFeature(), true) {
    // Checked before SwigDirectorConnect, so a failed native construction throws before any
    // callbacks are registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow native construction, since it passes swigCPtr to the native connect call.
    SwigDirectorConnect();
     QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same override-dependent choice of native entry as isA, keyed on a parameterless
  /// getInstanceType. It returns the entity definition of this instance.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeature_getInstanceTypeSwigExplicitDomainmodel_OccurrenceContactFeature(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeature_getInstanceType(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer instead of a wrapper, so no instance is needed. It returns the
  /// class name that native code reports for that pointer.
  /// </summary>
  protected static String getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeature_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload. It creates an instance through a separate native entry from the model
  /// overload and uses the same wrapping flags.
  /// </summary>
  public static Domainmodel_OccurrenceContactFeature createObject() {
    Domainmodel_OccurrenceContactFeature ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< Domainmodel_OccurrenceContactFeature>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeature_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each virtual method the runtime type overrides, then passes all 29
  /// slots to native code in index order. Slots for methods that are not overridden stay null and
  /// are marshaled as null function pointers. Each index n ties swigMethodTypesn, the delegate type
  /// ending in _n, the field swigDelegaten and a bridge method together. Adding or reordering one
  /// entry means changing all of them and the native connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_OccurrenceContactFeature_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_OccurrenceContactFeature_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_OccurrenceContactFeature_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_OccurrenceContactFeature_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_OccurrenceContactFeature_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_OccurrenceContactFeature_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_OccurrenceContactFeature_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_OccurrenceContactFeature_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_OccurrenceContactFeature_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_OccurrenceContactFeature_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_OccurrenceContactFeature_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_OccurrenceContactFeature_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, which are told apart only by their parameter type lists.
    // Slot 12 takes a name string and slot 13 takes an OdDAI_Entity.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_OccurrenceContactFeature_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_OccurrenceContactFeature_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf has two overloads in the same way: slot 14 takes a name string and slot 15 takes an
    // OdDAI_Entity.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_OccurrenceContactFeature_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_OccurrenceContactFeature_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_OccurrenceContactFeature_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_OccurrenceContactFeature_17(SwigDirectorMethodgetAttr);
    // testAttr has two overloads: slot 18 takes a string name and slot 19 takes an
    // OdDAI_Attribute.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_OccurrenceContactFeature_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_OccurrenceContactFeature_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_OccurrenceContactFeature_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_OccurrenceContactFeature_21(SwigDirectorMethodresetInverseCounterParts);
    // putAttr has two overloads: slot 22 takes a string name plus a value, and slot 23 takes an
    // OdDAI_ExplicitAttribute plus a value.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_OccurrenceContactFeature_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_OccurrenceContactFeature_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_OccurrenceContactFeature_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_OccurrenceContactFeature_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_OccurrenceContactFeature_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_OccurrenceContactFeature_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_OccurrenceContactFeature_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Every slot is passed, whether overridden or not. The delegates live in fields rather than
    // locals, so they stay reachable as long as this wrapper does while native code holds their
    // function pointers.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceContactFeature_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with exactly the given parameter types on the runtime type,
  /// public or not, and reports whether its declaring type is a strict subclass of this class. For
  /// example, for class Foo : Domainmodel_OccurrenceContactFeature that overrides isA(),
  /// DeclaringType is Foo and the result is true. For a plain instance, or a subclass without that
  /// override, DeclaringType is this class or a base and the result is false, since IsSubclassOf is
  /// false for the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_OccurrenceContactFeature));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when it dispatches queryX to the managed override. It wraps the raw
  /// protocol class pointer, calls the virtual queryX so the override runs, and returns the
  /// result's handle. This bridge has no try block, so exceptions are not translated here.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class that the overriding isA reports. Like the other value bridges
  /// without a try block, it does no exception translation.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void bridge with exception translation. Every managed exception is caught and passed to a
  /// native throw helper: the three Od error types go through throw_native_OdError, and anything
  /// else goes through throw_native_exception_string as its ToString() text. Exception is caught
  /// last as the catch-all.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
 }

  /// <summary>
  /// The override's enum result is cast to int, the return type that delegate slot 3 declares.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) drawableType();
  }

  /// <summary>
  /// Passes the override's bool straight back to native code with no conversion.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning bridge with exception translation. The try block sits inside a lambda that
  /// must produce an IntPtr on every path. The compiler treats the helper calls as returning
  /// normally, so each catch ends in throw e. On success the handle of the OdDbStub from id() is
  /// returned.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return ((System.Func<global::System.IntPtr>)(() => {try { global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());return ret.Handle;} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
 }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
 }catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
 }catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;
 } })).Invoke();
  }

  /// <summary>
  /// Wraps pGsNode as OdGsCache before calling the override. Errors are translated as in the
  /// copyFrom bridge.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
 }

  /// <summary>
  /// Returns the handle of the OdGsCache that the override reports. There is no try block.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// arg0 is the native viewport-draw pointer, which is wrapped as OdGiViewportDraw before the
  /// override runs. Errors are translated as in the copyFrom bridge.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
 }

  /// <summary>
  /// Wraps vd the same way as subViewportDraw and returns the override's uint flags unchanged, with
  /// no try block.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's uint flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the OdDAI_Model that the override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Strings arrive already marshaled, so the name passes through without wrapping. This is slot
  /// 12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Slot 13: wraps the entity pointer before calling the OdDAI_Entity overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Slot 14: the name passes through unchanged to the string overload.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Slot 15: wraps the entity pointer, in the same way as slot 13.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition that the override reports. This is the callback
  /// counterpart of the public getInstanceType.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Has the same lambda-and-rethrow shape as the id bridge. attrName passes through unchanged, and
  /// the handle of the returned OdRxValue goes back to native code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((System.Func<global::System.IntPtr>)(() => {try { global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));return ret.Handle;} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
 }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
 }catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
 }catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;
 } })).Invoke();
  }

  /// <summary>
  /// Slot 18: the name passes through unchanged, with no try block.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Slot 19: wraps the attribute pointer with true as the first flag, where most bridges here pass
  /// false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Parameterless void bridge. The call is surrounded only by the exception translation.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
 }

  /// <summary>
  /// Same shape as the setInverseCounterParts bridge, for the reset call.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
 }

  /// <summary>
  /// Wraps val in a new OdRxValue with false as the second argument and returns the override's
  /// bool. There is no try block.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Like the string putAttr bridge, but it wraps the attribute pointer with true as the first
  /// flag.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void bridge: the name passes through unchanged, and errors are translated as in the copyFrom
  /// bridge.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
 }

  /// <summary>
  /// Wraps the other instance and casts the override's result to int for slot 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int) comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and translates errors as in the copyFrom bridge.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
 }

  /// <summary>
  /// Wraps the other instance and returns the override's bool, with no try block.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Has the same lambda-and-rethrow shape as the id bridge. It returns the handle of the
  /// OdDAI_AttributeKeyCollection from the override.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((System.Func<global::System.IntPtr>)(() => {try { global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());return ret.Handle;} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
 }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
 }catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
 }catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;
 } })).Invoke();
  }

  /// <summary>
  /// Callback signatures for native slots 0 through 28. Parameters and results are only IntPtr,
  /// string, bool, int or uint, so they cross the boundary without managed wrapper types. Each
  /// bridge method above matches the signature with the same index.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceContactFeature_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceContactFeature_1();
  public delegate void SwigDelegateDomainmodel_OccurrenceContactFeature_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_OccurrenceContactFeature_3();
  public delegate bool SwigDelegateDomainmodel_OccurrenceContactFeature_4();
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceContactFeature_5();
  public delegate void SwigDelegateDomainmodel_OccurrenceContactFeature_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceContactFeature_7();
  public delegate void SwigDelegateDomainmodel_OccurrenceContactFeature_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_OccurrenceContactFeature_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_OccurrenceContactFeature_10();
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceContactFeature_11();
  public delegate bool SwigDelegateDomainmodel_OccurrenceContactFeature_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_OccurrenceContactFeature_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_OccurrenceContactFeature_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_OccurrenceContactFeature_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceContactFeature_16();
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceContactFeature_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_OccurrenceContactFeature_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_OccurrenceContactFeature_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_OccurrenceContactFeature_20();
  public delegate void SwigDelegateDomainmodel_OccurrenceContactFeature_21();
  public delegate bool SwigDelegateDomainmodel_OccurrenceContactFeature_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_OccurrenceContactFeature_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_OccurrenceContactFeature_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_OccurrenceContactFeature_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_OccurrenceContactFeature_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_OccurrenceContactFeature_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceContactFeature_28();

  /// <summary>
  /// Exact parameter type lists used to find each virtual by signature. An empty array selects the
  /// parameterless overload. Indexes match the delegate types, the fields and the connect order.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  /// <summary>
  /// Slots 12 and 14 hold the same list, but each is paired with a different method name, so the
  /// two lookups find different methods.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };

  /// <summary>
  /// Hold the delegates given to native code. They are instance fields so they live as long as this
  /// wrapper. Each stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_OccurrenceContactFeature_0 swigDelegate0;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_1 swigDelegate1;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_2 swigDelegate2;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_3 swigDelegate3;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_4 swigDelegate4;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_5 swigDelegate5;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_6 swigDelegate6;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_7 swigDelegate7;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_8 swigDelegate8;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_9 swigDelegate9;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_10 swigDelegate10;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_11 swigDelegate11;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_12 swigDelegate12;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_13 swigDelegate13;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_14 swigDelegate14;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_15 swigDelegate15;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_16 swigDelegate16;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_17 swigDelegate17;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_18 swigDelegate18;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_19 swigDelegate19;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_20 swigDelegate20;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_21 swigDelegate21;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_22 swigDelegate22;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_23 swigDelegate23;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_24 swigDelegate24;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_25 swigDelegate25;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_26 swigDelegate26;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_27 swigDelegate27;
  private SwigDelegateDomainmodel_OccurrenceContactFeature_28 swigDelegate28;

  private object locker = new object();
}

}
