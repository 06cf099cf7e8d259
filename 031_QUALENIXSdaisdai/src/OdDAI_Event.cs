/*
 * Wraps a native event object so managed code can read its function identifier and timestamp,
 * create one from a function name, cast to it, and query its runtime class and attributes. Each
 * call passes the stored native handle to an entry point in sdai_GlobalsPINVOKE and then rethrows
 * any exception the native side left pending. Managed subclasses can also override native virtual
 * methods. The default constructor finds those overrides by reflection and registers a delegate
 * for each with the native object; each delegate unwraps native pointers, calls the managed
 * override and returns the result or reports the exception back. Dispose deletes the native object
 * only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Sdai.sdai {

using System;

public class OdDAI_Event : OdDAI_SessionInstance { 
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The base
  /// receives the pointer converted by the upcast entry, while swigCPtr keeps the original pointer
  /// for this class's own native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_Event(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_Event_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
  /// call failing on obj.swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_Event obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this) so concurrent Dispose calls are serialized; base.Dispose runs whether or
  /// not a native object was still attached.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose cannot free the same
          // native object again.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_Event(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so a repeat call skips the whole
        // native block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// After every native call in this class, the pending-exception check turns an error recorded by
  /// the native side into a managed exception at this point.
  /// </summary>
  public static new OdDAI_Event cast(OdRxObject pObj) {
    OdDAI_Event ret = Helpers.GetRXObject<OdDAI_Event>(sdai_GlobalsPINVOKE.OdDAI_Event_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static counterpart of isA: it returns the class descriptor for the event type itself, not for
  /// the runtime type of an instance.
  /// </summary>
  public static new OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_Event_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a managed subclass overrides isA, the explicit native entry is used. This keeps the native
  /// side from dispatching back through the director delegate into that same override.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_Event_isASwigExplicitOdDAI_Event(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_Event_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override check as isA, keyed on swigMethodTypes0, to choose between the explicit
  /// and the normal native entry.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_Event_queryXSwigExplicitOdDAI_Event(swigCPtr, OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_Event_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owned native object through the pointer constructor, which sets swigCPtr. Director
  /// connection comes after that because it passes swigCPtr to native code, and it runs only if
  /// creation left no pending exception.
  /// </summary>
  public OdDAI_Event() : this(sdai_GlobalsPINVOKE.new_OdDAI_Event(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override OdRxValue getAttr(string attrName) {
    // Follows the same explicit-versus-normal choice as isA, keyed on the string overload's type
    // list swigMethodTypes19.
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes19) ? sdai_GlobalsPINVOKE.OdDAI_Event_getAttrSwigExplicitOdDAI_Event(swigCPtr, attrName) : sdai_GlobalsPINVOKE.OdDAI_Event_getAttr(swigCPtr, attrName), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the string overload is exposed here; the OdDAI_Attribute overload is reached from native
  /// code through delegate 21.
  /// </summary>
  public override bool testAttr(string attrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes20) ? sdai_GlobalsPINVOKE.OdDAI_Event_testAttrSwigExplicitOdDAI_Event(swigCPtr, attrName) : sdai_GlobalsPINVOKE.OdDAI_Event_testAttr(swigCPtr, attrName);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string functionId() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_Event_functionId(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTimeStamp time() {
    // The returned native timestamp is wrapped with a false ownership flag, so this wrapper does
    // not delete it.
    OdTimeStamp ret = new OdTimeStamp(sdai_GlobalsPINVOKE.OdDAI_Event_time(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that asks the native side for an event tied to functionName and wraps the
  /// result through Helpers.GetRXObject.
  /// </summary>
  public static OdDAI_Event makeEvent(string functionName) {
    OdDAI_Event ret = Helpers.GetRXObject<OdDAI_Event>(sdai_GlobalsPINVOKE.OdDAI_Event_makeEvent(functionName), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can be called before any managed object exists
  /// for that pointer.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_Event_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the public constructor, this method does not call SwigDirectorConnect itself.
  /// </summary>
  public static new OdDAI_Event createObject() {
    OdDAI_Event ret = Helpers.GetRXObject<OdDAI_Event>(sdai_GlobalsPINVOKE.OdDAI_Event_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each method a subclass actually overrides; the rest stay null, so
  /// native code keeps its own implementation for them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_Event_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_Event_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_Event_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_Event_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_Event_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_Event_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_Event_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_Event_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_Event_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_Event_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_Event_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_Event_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_Event_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_Event_13(SwigDirectorMethodowningModel);
    // The two isInstanceOf overloads share a name and are told apart only by their type lists,
    // swigMethodTypes14 (string) and swigMethodTypes15 (OdDAI_Entity); isKindOf and testAttr are
    // split the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_Event_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_Event_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_Event_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_Event_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_Event_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_Event_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_Event_20(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_Event_21(SwigDirectorMethodtestAttr__SWIG_1);
    // All 22 delegates are passed positionally, and the order must match the native connect
    // signature. Null entries mark methods with no managed override.
    sdai_GlobalsPINVOKE.OdDAI_Event_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  /// <summary>
  /// Looks up the exact overload by name and parameter types, including non-public instance
  /// methods. It reports true only when that method is declared in a type derived from OdDAI_Event.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: for class MyEvent : OdDAI_Event that overrides isA, DeclaringType is MyEvent, which
    // is a subclass, so the result is true. Without the override, DeclaringType is OdDAI_Event or
    // a base, and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_Event));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback side of queryX: it wraps the native class pointer, calls the managed override and
  /// returns the raw handle of its result, which is zero if the result is null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and report it to the native side instead of letting it
  /// cross the boundary. OdError-family exceptions go through throw_native_OdError, and any other
  /// exception is sent as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int, because the delegate signature carries it as a plain integer.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value report the exception the same way but then rethrow it, because
  /// every path of the lambda must either return or throw.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new global::System.Func<global::System.IntPtr>(
          () => {
            try {
              HandleRef ret = OdDbStub.getCPtr((id()));
              return ret.Handle;
            } catch (OdEdEmptyInput e) {
              sdai_Globals.throw_native_OdError(e);
              throw e;
            } catch (OdEdOtherInput e) {
              sdai_Globals.throw_native_OdError(e);
              throw e;
            } catch (OdError e) {
              sdai_Globals.throw_native_OdError(e);
              throw e;
            } catch (global::System.Exception e) {
              sdai_Globals.throw_native_exception_string(e.ToString());
              throw e;
            }
          }
        ).Invoke();
  }

  /// <summary>
  /// Follows the same exception reporting as SwigDirectorMethodcopyFrom. The native cache pointer
  /// is wrapped before it is passed to the managed setGsNode.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr arg0) {
    try {
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the managed gsNode result, which is zero when the result is null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubSetAttributes(global::System.IntPtr arg0) {
    return subSetAttributes((OdGiDrawableTraits) Helpers.GetRXObject<OdGiDrawableTraits>(arg0, false, false));
  }

  /// <summary>
  /// Wraps the native draw context without exception handling, so the boolean result of the managed
  /// override is returned as is.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(global::System.IntPtr arg0) {
    return subWorldDraw((OdGiWorldDraw) Helpers.GetRXObject<OdGiWorldDraw>(arg0, false, false));
  }

  /// <summary>
  /// Follows the same exception reporting as SwigDirectorMethodcopyFrom around the managed
  /// subViewportDraw call.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the owning model from the managed override, which is zero for a null
  /// result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the native entity definition and calls the OdDAI_Entity overload of the managed
  /// isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return isInstanceOf((OdDAI_Entity) Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return isKindOf((OdDAI_Entity) Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same report-then-rethrow shape as SwigDirectorMethodid. The handle returned is the
  /// one of the OdRxValue built by the managed getAttr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new global::System.Func<global::System.IntPtr>(
          () => {
            try {
              HandleRef ret = OdRxValue.getCPtr((getAttr(attrName)));
              return ret.Handle;
            } catch (OdEdEmptyInput e) {
              sdai_Globals.throw_native_OdError(e);
              throw e;
            } catch (OdEdOtherInput e) {
              sdai_Globals.throw_native_OdError(e);
              throw e;
            } catch (OdError e) {
              sdai_Globals.throw_native_OdError(e);
              throw e;
            } catch (global::System.Exception e) {
              sdai_Globals.throw_native_exception_string(e.ToString());
              throw e;
            }
          }
        ).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// This is the only callback that passes true as the second GetRXObject flag when it wraps its
  /// argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return testAttr((OdDAI_Attribute) Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private object locker = new object();
  /// <summary>
  /// Native pointer used by this class's own entry points. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegates are kept in instance fields so they stay reachable for as long as native code
  /// may call through the function pointers made from them.
  /// </summary>
  private SwigDelegateOdDAI_Event_0 swigDelegate0;
  private SwigDelegateOdDAI_Event_1 swigDelegate1;
  private SwigDelegateOdDAI_Event_2 swigDelegate2;
  private SwigDelegateOdDAI_Event_3 swigDelegate3;
  private SwigDelegateOdDAI_Event_4 swigDelegate4;
  private SwigDelegateOdDAI_Event_5 swigDelegate5;
  private SwigDelegateOdDAI_Event_6 swigDelegate6;
  private SwigDelegateOdDAI_Event_7 swigDelegate7;
  private SwigDelegateOdDAI_Event_8 swigDelegate8;
  private SwigDelegateOdDAI_Event_9 swigDelegate9;
  private SwigDelegateOdDAI_Event_10 swigDelegate10;
  private SwigDelegateOdDAI_Event_11 swigDelegate11;
  private SwigDelegateOdDAI_Event_12 swigDelegate12;
  private SwigDelegateOdDAI_Event_13 swigDelegate13;
  private SwigDelegateOdDAI_Event_14 swigDelegate14;
  private SwigDelegateOdDAI_Event_15 swigDelegate15;
  private SwigDelegateOdDAI_Event_16 swigDelegate16;
  private SwigDelegateOdDAI_Event_17 swigDelegate17;
  private SwigDelegateOdDAI_Event_18 swigDelegate18;
  private SwigDelegateOdDAI_Event_19 swigDelegate19;
  private SwigDelegateOdDAI_Event_20 swigDelegate20;
  private SwigDelegateOdDAI_Event_21 swigDelegate21;
  /// <summary>
  /// Each array is a parameter-type list for SwigDerivedClassHasMethod, and its index matches the
  /// delegate with the same number. An empty array matches the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{  };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes18 = new Type[]{  };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes21 = new Type[]{ typeof(OdDAI_Attribute) };

  /// <summary>
  /// Native-facing signatures: objects travel as IntPtr, strings as string, and enum results as
  /// int. Each delegate matches one SwigDirectorMethod callback.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_Event_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_Event_1();
  public delegate void SwigDelegateOdDAI_Event_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_Event_3();
  public delegate bool SwigDelegateOdDAI_Event_4();
  public delegate IntPtr SwigDelegateOdDAI_Event_5();
  public delegate void SwigDelegateOdDAI_Event_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_Event_7();
  public delegate uint SwigDelegateOdDAI_Event_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_Event_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_Event_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_Event_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_Event_12();
  public delegate IntPtr SwigDelegateOdDAI_Event_13();
  public delegate bool SwigDelegateOdDAI_Event_14(string entityName);
  public delegate bool SwigDelegateOdDAI_Event_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_Event_16(string entityName);
  public delegate bool SwigDelegateOdDAI_Event_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_Event_18();
  public delegate IntPtr SwigDelegateOdDAI_Event_19(string attrName);
  public delegate bool SwigDelegateOdDAI_Event_20(string attrName);
  public delegate bool SwigDelegateOdDAI_Event_21(IntPtr attribute);
}
}
