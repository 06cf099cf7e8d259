/*
 * Wraps a native binary-type object in a managed class. Each public method forwards to a native
 * entry point in sdai_GlobalsPINVOKE using the stored handle, then rethrows any exception the
 * native side left pending. Instances come either from the static cast and createObject factories,
 * which wrap a pointer returned by native code, or from the public constructors, which create a
 * new native object and then connect callbacks. Connecting uses reflection to find which virtual
 * methods a managed subclass overrides, and hands native code a delegate for each one, so native
 * calls to those methods run the subclass code. Dispose deletes the native object only while this
 * wrapper still owns it.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;
using TD_RootIntegrated = QUALENIX.Kernel.TD_RootIntegrated;
using Helpers = QUALENIX.Kernel.TD_RootIntegrated.Helpers;

public class OdDAI_BinaryType : OdDAI_SimpleType {
  /// <summary>
  /// Pointer to the native object as this exact type. The base class is given the upcast pointer
  /// instead, so the two handles may differ. Dispose resets this one to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per overridable method, numbered like the delegate types and the swigMethodTypes
  /// arrays. A field stays null unless a subclass overrides that method. Storing the delegate here
  /// keeps it reachable for the garbage collector while native code holds its function pointer.
  /// </summary>
  SwigDelegateOdDAI_BinaryType_0 swigDelegate0;
  SwigDelegateOdDAI_BinaryType_1 swigDelegate1;
  SwigDelegateOdDAI_BinaryType_2 swigDelegate2;
  SwigDelegateOdDAI_BinaryType_3 swigDelegate3;
  SwigDelegateOdDAI_BinaryType_4 swigDelegate4;
  SwigDelegateOdDAI_BinaryType_5 swigDelegate5;
  SwigDelegateOdDAI_BinaryType_6 swigDelegate6;
  SwigDelegateOdDAI_BinaryType_7 swigDelegate7;
  SwigDelegateOdDAI_BinaryType_8 swigDelegate8;
  SwigDelegateOdDAI_BinaryType_9 swigDelegate9;
  SwigDelegateOdDAI_BinaryType_10 swigDelegate10;
  SwigDelegateOdDAI_BinaryType_11 swigDelegate11;
  SwigDelegateOdDAI_BinaryType_12 swigDelegate12;
  SwigDelegateOdDAI_BinaryType_13 swigDelegate13;
  SwigDelegateOdDAI_BinaryType_14 swigDelegate14;
  SwigDelegateOdDAI_BinaryType_15 swigDelegate15;
  SwigDelegateOdDAI_BinaryType_16 swigDelegate16;
  SwigDelegateOdDAI_BinaryType_17 swigDelegate17;
  SwigDelegateOdDAI_BinaryType_18 swigDelegate18;
  SwigDelegateOdDAI_BinaryType_19 swigDelegate19;
  SwigDelegateOdDAI_BinaryType_20 swigDelegate20;
  SwigDelegateOdDAI_BinaryType_21 swigDelegate21;
  SwigDelegateOdDAI_BinaryType_22 swigDelegate22;
  SwigDelegateOdDAI_BinaryType_23 swigDelegate23;
  SwigDelegateOdDAI_BinaryType_24 swigDelegate24;
  private object locker = new object();
  
	/// <summary>
	/// Wraps an existing native pointer without connecting callbacks. cMemoryOwn decides whether
	/// Dispose deletes the native object. The base constructor receives the pointer converted by
	/// OdDAI_BinaryType_SWIGUpcast, not cPtr itself.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public OdDAI_BinaryType(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_BinaryType_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
	}
  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of failing
  /// with a managed null dereference.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_BinaryType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

	/// <summary>
	/// Deletes the native object at most once. Ownership is cleared before the delete, and the
	/// handle is then zeroed, so a repeat call skips straight to base.Dispose. A wrapper built with
	/// cMemoryOwn false only drops its handle and leaves the native object alive.
	/// </summary>
	protected override void Dispose(bool disposing) {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					sdai_GlobalsPINVOKE.delete_OdDAI_BinaryType(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			base.Dispose(disposing);
		}
	}

  /// <summary>
  /// Native code converts pObj's pointer, and the result is wrapped with true as the second
  /// GetRXObject flag, as createObject also does; desc, isA and queryX pass false there. A null
  /// pObj reaches native code as a zero handle.
  /// </summary>
  public static new OdDAI_BinaryType cast(TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_BinaryType ret = Helpers.GetRXObject<OdDAI_BinaryType>(sdai_GlobalsPINVOKE.OdDAI_BinaryType_cast(TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
// The native call records any exception it raises instead of throwing it across the boundary. This
// check turns that record into a managed exception before a result is returned, and every native
// call in this class is followed by the same check.
if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new TD_RootIntegrated.OdRxClass desc() {
    TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_BinaryType_desc(), false, true);
if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TD_RootIntegrated.OdRxClass isA() {
    // If a subclass overrides isA, this body is reached only through a base call, so it uses the
    // explicit native entry point to run the native implementation directly. The plain entry point
    // could dispatch back into the managed override and recurse.
    TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? sdai_GlobalsPINVOKE.OdDAI_BinaryType_isASwigExplicitOdDAI_BinaryType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_BinaryType_isA(swigCPtr), false, true);
if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TD_RootIntegrated.OdRxObject queryX(TD_RootIntegrated.OdRxClass protocolClass) {
    // Makes the same dispatch choice as isA, keyed on the single OdRxClass parameter in
    // swigMethodTypes0. protocolClass travels as its native handle, which is zero when it is null.
    TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? sdai_GlobalsPINVOKE.OdDAI_BinaryType_queryXSwigExplicitOdDAI_BinaryType(swigCPtr, TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_BinaryType_queryX(swigCPtr, TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the object through the native factory and only wraps the result. No managed callbacks
  /// are connected on this path, unlike the public constructors.
  /// </summary>
  public static OdDAI_BinaryType createObject(bool fixedWidth, int width) {
    OdDAI_BinaryType ret = Helpers.GetRXObject<OdDAI_BinaryType>(sdai_GlobalsPINVOKE.OdDAI_BinaryType_createObject__SWIG_0(fixedWidth, width), true, true);
if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_BinaryType createObject(bool fixedWidth) {
    OdDAI_BinaryType ret = Helpers.GetRXObject<OdDAI_BinaryType>(sdai_GlobalsPINVOKE.OdDAI_BinaryType_createObject__SWIG_1(fixedWidth), true, true);
if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor has already set swigCPtr, which SwigDirectorConnect needs. The
  /// pending-exception check runs first, so a failed native construction throws before any
  /// callbacks are wired.
  /// </summary>
  public OdDAI_BinaryType() : this(sdai_GlobalsPINVOKE.new_OdDAI_BinaryType__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // The instance is handed to DelegateHolder only after SwigDirectorConnect has filled its
    // delegate fields.
    TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_BinaryType>(this);
    TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Follows the same sequence as the parameterless constructor, forwarding the width and
  /// fixed-width flag to the native constructor.
  /// </summary>
  public OdDAI_BinaryType(bool fixedWidth, int width) : this(sdai_GlobalsPINVOKE.new_OdDAI_BinaryType__SWIG_1(fixedWidth, width), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_BinaryType>(this);
    TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Follows the same sequence again, with only the fixed-width flag passed to the native
  /// constructor.
  /// </summary>
  public OdDAI_BinaryType(bool fixedWidth) : this(sdai_GlobalsPINVOKE.new_OdDAI_BinaryType__SWIG_2(fixedWidth), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_BinaryType>(this);
    TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The value is read from the native object on every call; no managed copy is kept.
  /// </summary>
  public int width() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_BinaryType_width(swigCPtr);
if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool fixedWidth() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_BinaryType_fixedWidth(swigCPtr);
if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dispatches like isA, keyed on swigMethodTypes22. A zero pointer becomes null; otherwise the
  /// result is wrapped with true as its ownership flag.
  /// </summary>
  public override OdTypeCode type() {
    IntPtr ret = (SwigDerivedClassHasMethod("type", swigMethodTypes22)) ? sdai_GlobalsPINVOKE.OdDAI_BinaryType_typeSwigExplicitOdDAI_BinaryType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_BinaryType_type(swigCPtr);
    OdTypeCode obj = (ret == IntPtr.Zero) ? null : new OdTypeCode(ret, true);
if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  /// <summary>
  /// Uses the same explicit-or-plain dispatch as isA, keyed on the empty parameter list in
  /// swigMethodTypes23.
  /// </summary>
  public override string name() {
    string ret = (SwigDerivedClassHasMethod("name", swigMethodTypes23)) ? sdai_GlobalsPINVOKE.OdDAI_BinaryType_nameSwigExplicitOdDAI_BinaryType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_BinaryType_name(swigCPtr);
if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as name, keyed on swigMethodTypes24.
  /// </summary>
  public override string nameUpperCase() {
    string ret = (SwigDerivedClassHasMethod("nameUpperCase", swigMethodTypes24)) ? sdai_GlobalsPINVOKE.OdDAI_BinaryType_nameUpperCaseSwigExplicitOdDAI_BinaryType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_BinaryType_nameUpperCase(swigCPtr);
if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes any raw pointer, not this instance's handle. The new modifier hides the base class's
  /// static method of the same name.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_BinaryType_getRealClassName(ptr);
if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new modifier hides the base factory, so calling createObject on this type yields an
  /// OdDAI_BinaryType.
  /// </summary>
  public static new OdDAI_BinaryType createObject() {
    OdDAI_BinaryType ret = Helpers.GetRXObject<OdDAI_BinaryType>(sdai_GlobalsPINVOKE.OdDAI_BinaryType_createObject__SWIG_2(), true, true);
if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each test checks one overridable method against its exact parameter list. Only overridden
  /// methods get a delegate; the others reach the connect call as null. For example, a subclass
  /// that overrides only name gets swigDelegate23 set, and the other 24 arguments stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_BinaryType_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_BinaryType_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_BinaryType_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_BinaryType_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_BinaryType_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_BinaryType_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_BinaryType_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_BinaryType_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_BinaryType_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_BinaryType_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_BinaryType_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_BinaryType_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_BinaryType_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_BinaryType_13(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf and testAttr are each tested twice, once per overload. Overriding the
    // string overload does not set the delegate for the OdDAI_Entity or OdDAI_Attribute overload.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_BinaryType_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_BinaryType_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_BinaryType_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_BinaryType_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_BinaryType_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_BinaryType_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_BinaryType_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_BinaryType_21(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("type", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDAI_BinaryType_22(SwigDirectorMethodtype);
    if (SwigDerivedClassHasMethod("name", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDAI_BinaryType_23(SwigDirectorMethodname);
    if (SwigDerivedClassHasMethod("nameUpperCase", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDAI_BinaryType_24(SwigDirectorMethodnameUpperCase);
    // Called from each public constructor. All 25 delegates are passed by position, so their order
    // must match the native connect signature.
    sdai_GlobalsPINVOKE.OdDAI_BinaryType_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  /// <summary>
  /// Looks up the method on the runtime type, public or not, with exactly the given parameter
  /// types. The result is true only if the declaring type is a strict subclass. On a plain
  /// OdDAI_BinaryType, name is declared here, so the result is false. A subclass that overrides
  /// name declares it itself, so the result is true. Inherited methods such as copyFrom are
  /// declared higher up, so the result stays false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_BinaryType));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-facing signatures: wrapper objects cross as IntPtr, the enum result of drawableType
  /// crosses as int, and results of 23 and 24 are marshalled as wide strings.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_BinaryType_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_BinaryType_1();
  public delegate void SwigDelegateOdDAI_BinaryType_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_BinaryType_3();
  public delegate bool SwigDelegateOdDAI_BinaryType_4();
  public delegate IntPtr SwigDelegateOdDAI_BinaryType_5();
  public delegate void SwigDelegateOdDAI_BinaryType_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_BinaryType_7();
  public delegate uint SwigDelegateOdDAI_BinaryType_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_BinaryType_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_BinaryType_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_BinaryType_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_BinaryType_12();
  public delegate IntPtr SwigDelegateOdDAI_BinaryType_13();
  public delegate bool SwigDelegateOdDAI_BinaryType_14(string entityName);
  public delegate bool SwigDelegateOdDAI_BinaryType_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_BinaryType_16(string entityName);
  public delegate bool SwigDelegateOdDAI_BinaryType_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_BinaryType_18();
  public delegate IntPtr SwigDelegateOdDAI_BinaryType_19(string attrName);
  public delegate bool SwigDelegateOdDAI_BinaryType_20(string attrName);
  public delegate bool SwigDelegateOdDAI_BinaryType_21(IntPtr attribute);
  public delegate IntPtr SwigDelegateOdDAI_BinaryType_22();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDAI_BinaryType_23();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDAI_BinaryType_24();

  /// <summary>
  /// Native-to-managed callback: the incoming pointer is wrapped with both flags false, the virtual
  /// method runs, and the raw handle of its result is returned, which is zero for a null result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return TD_RootIntegrated.OdRxObject.getCPtr(queryX(Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not unwind into native code. The catch clauses are tried in order, so the two
  /// input-error kinds are matched before OdError. Any other exception is forwarded as its ToString
  /// text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int to match the delegate's native signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Uses the same exception forwarding as copyFrom. Because a value must be returned, each catch
  /// rethrows after forwarding, so every path either returns a handle or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
  try {
    HandleRef ret = TD_RootIntegrated.OdDbStub.getCPtr(id());
    return ret.Handle;
  } catch (TD_RootIntegrated.OdEdEmptyInput e) {
    sdai_Globals.throw_native_OdError(e);
    throw e;
  } catch (TD_RootIntegrated.OdEdOtherInput e) {
    sdai_Globals.throw_native_OdError(e);
    throw e;
  } catch (TD_RootIntegrated.OdError e) {
    sdai_Globals.throw_native_OdError(e);
    throw e;
  } catch (global::System.Exception e) {
    sdai_Globals.throw_native_exception_string(e.ToString());
    throw e;
  }
 }).Invoke();
  }

  /// <summary>
  /// Wraps the graphics-cache pointer without ownership, then forwards exceptions the same way
  /// copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      this.setGsNode(Helpers.GetRXObject<TD_RootIntegrated.OdGsCache>(arg0, false, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Numeric and boolean results go back unchanged; only pointer arguments need wrapping.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    return subSetAttributes(Helpers.GetRXObject<TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return subWorldDraw(Helpers.GetRXObject<TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  /// <summary>
  /// A void callback, so it forwards exceptions like copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the model's raw handle, which is zero when owningModel returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity pointer is wrapped, and the string overload's callback sits just above.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns a zero handle when getInstanceType returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same catch-forward-rethrow shape as the id callback, applied to the attribute value
  /// returned by getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
  try {
    HandleRef ret = TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
    return ret.Handle;
  } catch (TD_RootIntegrated.OdEdEmptyInput e) {
    sdai_Globals.throw_native_OdError(e);
    throw e;
  } catch (TD_RootIntegrated.OdEdOtherInput e) {
    sdai_Globals.throw_native_OdError(e);
    throw e;
  } catch (TD_RootIntegrated.OdError e) {
    sdai_Globals.throw_native_OdError(e);
    throw e;
  } catch (global::System.Exception e) {
    sdai_Globals.throw_native_exception_string(e.ToString());
    throw e;
  }
 }).Invoke();
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// Unlike the other callbacks, this one passes true as the first GetRXObject flag when wrapping
  /// the attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Passes back the handle of the OdTypeCode returned by type, which is zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodtype() {
    return OdTypeCode.getCPtr(type()).Handle;
  }

  /// <summary>
  /// The wide-string marshalling here matches the return attribute on delegate type 23.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodname() {
    return name();
  }

  /// <summary>
  /// The wide-string marshalling matches delegate type 24.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodnameUpperCase() {
    return nameUpperCase();
  }

  // Method signatures for overriden methods
  private static Type[] swigMethodTypes0 = new Type[] { typeof(TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Array N pairs with delegate field N and delegate type N. Empty arrays select parameterless
  /// methods. The string entries versus the OdDAI_Entity or OdDAI_Attribute entries tell the
  /// overloaded pairs apart during the reflection lookup.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(TD_RootIntegrated.OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(TD_RootIntegrated.OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] {  };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes18 = new Type[] {  };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes22 = new Type[] {  };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] {  };
}

}
