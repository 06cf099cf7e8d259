/*
 * Wraps a native boolean-type object in a managed class that holds a HandleRef to the native
 * pointer. Each virtual call is forwarded through sdai_GlobalsPINVOKE, and any exception the
 * native side left pending is then rethrown. When a managed subclass overrides a method, the
 * wrapper calls the native entry whose name ends in SwigExplicit; otherwise it calls the plain
 * entry. The parameterless constructor creates a native object and registers one callback delegate
 * for each overridden method, so native code can reach managed overrides. Dispose deletes the
 * native object only when this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDAI_BooleanType : OdDAI_SimpleType {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it. The base
  /// class receives the pointer converted by the upcast call, while this class keeps the
  /// unconverted pointer in its own swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_BooleanType(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_BooleanType_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef ties the pointer to this wrapper, so the wrapper stays reachable for the
    // length of each native call that receives it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null into a native call sends a null pointer
  /// instead of throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_BooleanType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance serialises concurrent Dispose calls on the same wrapper, so only one of
    // them can reach the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper built with cMemoryOwn false, for example one made around a borrowed pointer,
        // only drops its handle and never deletes the native object.
        if (swigCMemOwn) {
          // The flag is cleared before the delete, and the handle is zeroed afterwards, so a
          // second Dispose finds a zero handle and deletes nothing.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_BooleanType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base releases its own handle even when this class's handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj, then wraps the result. Like createObject, it passes true as
  /// the second argument to GetRXObject, whereas desc and the virtual getters pass false.
  /// </summary>
  public static OdDAI_BooleanType cast(OdRxObject pObj) {
    OdDAI_BooleanType ret = Helpers.GetRXObject<OdDAI_BooleanType>(sdai_GlobalsPINVOKE.OdDAI_BooleanType_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native calls cannot throw across the boundary, so an error is recorded as pending and
    // rethrown here as a managed exception after the call returns.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the class descriptor, needing no instance pointer.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_BooleanType_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the SwigExplicit native entry when a subclass overrides isA, and the plain entry
  /// otherwise. For a plain OdDAI_BooleanType the reflection check is false, so the plain entry is
  /// used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_BooleanType_isASwigExplicitOdDAI_BooleanType(swigCPtr), false, true) : Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_BooleanType_isA(swigCPtr), false, true));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override test as isA, using swigMethodTypes0 so that only a queryX taking one OdRxClass
  /// counts. The protocol class goes in as a raw handle through OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? Helpers.GetRXObject<OdRxObject>(sdai_GlobalsPINVOKE.OdDAI_BooleanType_queryXSwigExplicitOdDAI_BooleanType(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true) : Helpers.GetRXObject<OdRxObject>(sdai_GlobalsPINVOKE.OdDAI_BooleanType_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both branches yield a raw pointer. A zero pointer becomes null, and any other pointer becomes
  /// a new OdTypeCode that owns it (true). The pending-exception check runs only after the wrapper
  /// has been built.
  /// </summary>
  public override OdTypeCode type() {
    global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("type", swigMethodTypes22) ? sdai_GlobalsPINVOKE.OdDAI_BooleanType_typeSwigExplicitOdDAI_BooleanType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_BooleanType_type(swigCPtr));
    OdTypeCode ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdTypeCode(cPtr, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native string result is marshalled into a managed string; swigMethodTypes23 is empty, so
  /// only a parameterless name override switches the branch.
  /// </summary>
  public override string name() {
    string ret = (SwigDerivedClassHasMethod("name", swigMethodTypes23) ? sdai_GlobalsPINVOKE.OdDAI_BooleanType_nameSwigExplicitOdDAI_BooleanType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_BooleanType_name(swigCPtr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as name, keyed to swigMethodTypes24.
  /// </summary>
  public override string nameUpperCase() {
    string ret = (SwigDerivedClassHasMethod("nameUpperCase", swigMethodTypes24) ? sdai_GlobalsPINVOKE.OdDAI_BooleanType_nameUpperCaseSwigExplicitOdDAI_BooleanType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_BooleanType_nameUpperCase(swigCPtr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and given a raw pointer rather than a wrapper, so it can be called before any managed
  /// object exists for that pointer.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_BooleanType_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the object through the native factory and GetRXObject. Unlike the parameterless
  /// constructor, this method itself does not call SwigDirectorConnect.
  /// </summary>
  public static OdDAI_BooleanType createObject() {
    OdDAI_BooleanType ret = Helpers.GetRXObject<OdDAI_BooleanType>(sdai_GlobalsPINVOKE.OdDAI_BooleanType_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor sets swigCPtr first, which SwigDirectorConnect needs because it passes
  /// that handle to native code. The pending-exception check runs before connecting, so a failed
  /// native creation throws before any delegate is registered.
  /// </summary>
  public OdDAI_BooleanType() : this(sdai_GlobalsPINVOKE.new_OdDAI_BooleanType(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder right after its delegates are created.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 25 virtual methods (delegates 0 to 24), a delegate is created only when a
  /// subclass overrides it; otherwise the field stays null and null goes to the native side. For
  /// example, a subclass overriding only name() ends up with just swigDelegate23 set.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_BooleanType_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_BooleanType_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_BooleanType_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_BooleanType_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_BooleanType_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_BooleanType_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_BooleanType_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_BooleanType_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_BooleanType_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_BooleanType_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_BooleanType_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_BooleanType_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_BooleanType_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_BooleanType_13(SwigDirectorMethodowningModel);
    // The two isInstanceOf overloads are told apart by their type arrays (string against
    // OdDAI_Entity), so each overload is detected and wired separately. The same holds for
    // isKindOf and testAttr.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_BooleanType_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_BooleanType_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_BooleanType_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_BooleanType_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_BooleanType_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_BooleanType_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_BooleanType_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_BooleanType_21(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("type", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDAI_BooleanType_22(SwigDirectorMethodtype);
    if (SwigDerivedClassHasMethod("name", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDAI_BooleanType_23(SwigDirectorMethodname);
    if (SwigDerivedClassHasMethod("nameUpperCase", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDAI_BooleanType_24(SwigDirectorMethodnameUpperCase);
    // The delegates are passed by position, so their order here must match the order of the native
    // connect entry's parameters.
    sdai_GlobalsPINVOKE.OdDAI_BooleanType_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  /// <summary>
  /// Looks up the instance method with this exact name and these parameter types, public or not, on
  /// the runtime type. It then tests whether the declaring type is strictly derived from
  /// OdDAI_BooleanType. For class MyBool : OdDAI_BooleanType overriding name(), GetMethod returns
  /// MyBool.name, so the result is true. A method not overridden is declared on OdDAI_BooleanType
  /// or one of its bases, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    var methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_BooleanType));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback: the incoming pointer is wrapped with false, false and the result
  /// is turned back into a raw handle. These callbacks are registered only when the method is
  /// overridden, so the call lands in the subclass.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch managed exceptions and report them to the native side instead of letting
  /// them cross the boundary. The catches run from the specific OdEd input errors to OdError, and
  /// any other exception is sent as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int to match the delegate's int return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// A value-returning callback needs a return or throw on every path, so the try block sits in a
  /// lambda that reports the error to native code and then throws again.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => { try { var ret__ = id(); return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(ret__).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {  sdai_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {  sdai_Globals.throw_native_OdError(e); throw e;  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {  sdai_Globals.throw_native_OdError(e); throw e;  } catch (Exception e) {  sdai_Globals.throw_native_exception_string(e.ToString()); throw e; } }).Invoke();
  }

  private void SwigDirectorMethodsetGsNode(global::System.IntPtr arg0) {
    try {
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the overriding gsNode() result.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// No try block here, unlike the void callbacks, so exceptions from the override are not
  /// translated by this method.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(global::System.IntPtr arg0) {
    return subSetAttributes(Helpers.GetRXObject<OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(global::System.IntPtr arg0) {
    return subWorldDraw(Helpers.GetRXObject<OdGiWorldDraw>(arg0, false, false));
  }

  /// <summary>
  /// Same exception translation as copyFrom, around subViewportDraw.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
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
  /// The owning model is returned as a raw handle through OdDAI_Model.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string overload hands the name straight through, and the entity overload wraps the native
  /// definition first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda pattern as id, for a value returned as an OdRxValue handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => { try { var ret__ = getAttr(attrName); return OdRxValue.getCPtr(ret__).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {  sdai_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {  sdai_Globals.throw_native_OdError(e); throw e;  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {  sdai_Globals.throw_native_OdError(e); throw e;  } catch (Exception e) {  sdai_Globals.throw_native_exception_string(e.ToString()); throw e; } }).Invoke();
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// This wrap passes true as the second argument, unlike the other callbacks, which all pass
  /// false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Hands back the handle of the override's OdTypeCode without transferring the managed wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodtype() {
    return OdTypeCode.getCPtr(type()).Handle;
  }

  /// <summary>
  /// LPWStr marshals the returned string to native code as a wide-character pointer.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodname() {
    return name();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodnameUpperCase() {
    return nameUpperCase();
  }

  /// <summary>
  /// Each delegate type gives the native callback signature for one slot, with raw pointers in
  /// place of wrappers. The number N matches swigDelegateN and swigMethodTypesN.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDAI_BooleanType_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDAI_BooleanType_1();
  public delegate void SwigDelegateOdDAI_BooleanType_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdDAI_BooleanType_3();
  public delegate bool SwigDelegateOdDAI_BooleanType_4();
  public delegate global::System.IntPtr SwigDelegateOdDAI_BooleanType_5();
  public delegate void SwigDelegateOdDAI_BooleanType_6(global::System.IntPtr arg0);
  public delegate global::System.IntPtr SwigDelegateOdDAI_BooleanType_7();
  public delegate uint SwigDelegateOdDAI_BooleanType_8(global::System.IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_BooleanType_9(global::System.IntPtr arg0);
  public delegate void SwigDelegateOdDAI_BooleanType_10(global::System.IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_BooleanType_11(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdDAI_BooleanType_12();
  public delegate global::System.IntPtr SwigDelegateOdDAI_BooleanType_13();
  public delegate bool SwigDelegateOdDAI_BooleanType_14(string entityName);
  public delegate bool SwigDelegateOdDAI_BooleanType_15(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_BooleanType_16(string entityName);
  public delegate bool SwigDelegateOdDAI_BooleanType_17(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateOdDAI_BooleanType_18();
  public delegate global::System.IntPtr SwigDelegateOdDAI_BooleanType_19(string attrName);
  public delegate bool SwigDelegateOdDAI_BooleanType_20(string attrName);
  public delegate bool SwigDelegateOdDAI_BooleanType_21(global::System.IntPtr attribute);
  public delegate global::System.IntPtr SwigDelegateOdDAI_BooleanType_22();
  /// <summary>
  /// The return attribute keeps the string callbacks marshalled as wide characters, matching
  /// SwigDirectorMethodname and SwigDirectorMethodnameUpperCase.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDAI_BooleanType_23();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDAI_BooleanType_24();

  /// <summary>
  /// The handle for this class's view of the native object; it is zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegate fields keep each callback reachable, because the runtime may otherwise collect a
  /// delegate while native code still holds its function pointer.
  /// </summary>
  private SwigDelegateOdDAI_BooleanType_0 swigDelegate0;
  private SwigDelegateOdDAI_BooleanType_1 swigDelegate1;
  private SwigDelegateOdDAI_BooleanType_2 swigDelegate2;
  private SwigDelegateOdDAI_BooleanType_3 swigDelegate3;
  private SwigDelegateOdDAI_BooleanType_4 swigDelegate4;
  private SwigDelegateOdDAI_BooleanType_5 swigDelegate5;
  private SwigDelegateOdDAI_BooleanType_6 swigDelegate6;
  private SwigDelegateOdDAI_BooleanType_7 swigDelegate7;
  private SwigDelegateOdDAI_BooleanType_8 swigDelegate8;
  private SwigDelegateOdDAI_BooleanType_9 swigDelegate9;
  private SwigDelegateOdDAI_BooleanType_10 swigDelegate10;
  private SwigDelegateOdDAI_BooleanType_11 swigDelegate11;
  private SwigDelegateOdDAI_BooleanType_12 swigDelegate12;
  private SwigDelegateOdDAI_BooleanType_13 swigDelegate13;
  private SwigDelegateOdDAI_BooleanType_14 swigDelegate14;
  private SwigDelegateOdDAI_BooleanType_15 swigDelegate15;
  private SwigDelegateOdDAI_BooleanType_16 swigDelegate16;
  private SwigDelegateOdDAI_BooleanType_17 swigDelegate17;
  private SwigDelegateOdDAI_BooleanType_18 swigDelegate18;
  private SwigDelegateOdDAI_BooleanType_19 swigDelegate19;
  private SwigDelegateOdDAI_BooleanType_20 swigDelegate20;
  private SwigDelegateOdDAI_BooleanType_21 swigDelegate21;
  private SwigDelegateOdDAI_BooleanType_22 swigDelegate22;
  private SwigDelegateOdDAI_BooleanType_23 swigDelegate23;
  private SwigDelegateOdDAI_BooleanType_24 swigDelegate24;
  private object locker = new object();

  /// <summary>
  /// Parameter-type arrays used by SwigDerivedClassHasMethod to pick the exact overload. An empty
  /// array selects the parameterless version.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGiDrawableTraits) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdGiWorldDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] {  };
}

}
