/*
 * Wraps a native interface-specification dictionary object and exposes its schema id and its
 * explicit-item list. It also lets a managed subclass override native virtual methods. Each public
 * call passes swigCPtr to an sdai_GlobalsPINVOKE entry point, and after the call any pending
 * native exception is rethrown as a managed one. When built with the parameterless constructor,
 * the object checks by reflection which virtual methods its runtime type overrides. It then
 * creates one delegate per overridden method and registers all 22 slots with the native object in
 * a single call, so native callbacks reach the managed overrides.
 */
using System; using System.Runtime.InteropServices;

namespace QUALENIX.Sdai.sdai {

using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDAI_InterfaceSpec : OdDAI_DictionaryInstance
{
  /// <summary>
  /// Pointer to the native object as this class sees it; the base class gets the upcast pointer
  /// from the constructor. Dispose resets it to a zero handle once released.
  /// </summary>
  private HandleRef swigCPtr;
  /* internal swig stuff */
  private OdDAI_InterfaceSpec.SwigDelegateOdDAI_InterfaceSpec_0 swigDelegate0;
  private OdDAI_InterfaceSpec.SwigDelegateOdDAI_InterfaceSpec_1 swigDelegate1;
  private OdDAI_InterfaceSpec.SwigDelegateOdDAI_InterfaceSpec_2 swigDelegate2;
  private OdDAI_InterfaceSpec.SwigDelegateOdDAI_InterfaceSpec_3 swigDelegate3;
  private OdDAI_InterfaceSpec.SwigDelegateOdDAI_InterfaceSpec_4 swigDelegate4;
  private OdDAI_InterfaceSpec.SwigDelegateOdDAI_InterfaceSpec_5 swigDelegate5;
  private OdDAI_InterfaceSpec.SwigDelegateOdDAI_InterfaceSpec_6 swigDelegate6;
  private OdDAI_InterfaceSpec.SwigDelegateOdDAI_InterfaceSpec_7 swigDelegate7;
  private OdDAI_InterfaceSpec.SwigDelegateOdDAI_InterfaceSpec_8 swigDelegate8;
  private OdDAI_InterfaceSpec.SwigDelegateOdDAI_InterfaceSpec_9 swigDelegate9;
  private OdDAI_InterfaceSpec.SwigDelegateOdDAI_InterfaceSpec_10 swigDelegate10;
  private OdDAI_InterfaceSpec.SwigDelegateOdDAI_InterfaceSpec_11 swigDelegate11;
  private OdDAI_InterfaceSpec.SwigDelegateOdDAI_InterfaceSpec_12 swigDelegate12;
  private OdDAI_InterfaceSpec.SwigDelegateOdDAI_InterfaceSpec_13 swigDelegate13;
  private OdDAI_InterfaceSpec.SwigDelegateOdDAI_InterfaceSpec_14 swigDelegate14;
  private OdDAI_InterfaceSpec.SwigDelegateOdDAI_InterfaceSpec_15 swigDelegate15;
  private OdDAI_InterfaceSpec.SwigDelegateOdDAI_InterfaceSpec_16 swigDelegate16;
  private OdDAI_InterfaceSpec.SwigDelegateOdDAI_InterfaceSpec_17 swigDelegate17;
  private OdDAI_InterfaceSpec.SwigDelegateOdDAI_InterfaceSpec_18 swigDelegate18;
  private OdDAI_InterfaceSpec.SwigDelegateOdDAI_InterfaceSpec_19 swigDelegate19;
  private OdDAI_InterfaceSpec.SwigDelegateOdDAI_InterfaceSpec_20 swigDelegate20;
  private OdDAI_InterfaceSpec.SwigDelegateOdDAI_InterfaceSpec_21 swigDelegate21;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_InterfaceSpec(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_InterfaceSpec_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_InterfaceSpec obj) {
    // A null wrapper maps to a zero handle, so native calls can receive "no object" without a null
    // check at the call site.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing)
  {
    // Releases the native object at most once. The ownership flag is cleared before
    // delete_OdDAI_InterfaceSpec runs, and the handle is then zeroed, so a second Dispose skips
    // both steps. base.Dispose still runs on every call, even when the handle was already zero.
    lock(this)
    {
		if(swigCPtr.Handle != global::System.IntPtr.Zero) {
			if (swigCMemOwn) {
				swigCMemOwn = false;
				sdai_GlobalsPINVOKE.delete_OdDAI_InterfaceSpec(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		}
		base.Dispose(disposing);
    }
  }

  public static OdDAI_InterfaceSpec cast(OdRxObject pObj) {
    OdDAI_InterfaceSpec ret = Helpers.GetRXObject<OdDAI_InterfaceSpec>(sdai_GlobalsPINVOKE.OdDAI_InterfaceSpec_cast(OdRxObject.getCPtr(pObj)),true, true);
    // Native errors are recorded rather than thrown across the call. Checking Pending right after
    // each native call turns them into a managed exception before the result is returned.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdRxClass desc() {
	OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_InterfaceSpec_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // Chooses the native entry point by whether a subclass overrides isA with no parameters. For
    // example, if class Foo derives from this class and overrides isA, DeclaringType is Foo and
    // the explicit entry point is used. Without such an override, the plain
    // OdDAI_InterfaceSpec_isA call is used.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_InterfaceSpec_isASwigExplicitOdDAI_InterfaceSpec(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_InterfaceSpec_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same choice as isA, keyed on an override of queryX taking one OdRxClass (swigMethodTypes0).
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_InterfaceSpec_queryXSwigExplicitOdDAI_InterfaceSpec(swigCPtr, OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_InterfaceSpec_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string currentSchemaId() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_InterfaceSpec_currentSchemaId(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the string straight to native code. Any error shows up only through the
  /// pending-exception check that follows.
  /// </summary>
  public void setCurrentSchemaId(string currentSchemaId) {
    sdai_GlobalsPINVOKE.OdDAI_InterfaceSpec_setCurrentSchemaId(swigCPtr, currentSchemaId);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdArray_OdSmartPtr_OdDAI_ExplicitItemId_OdObjectsAllocator explicitItems() {
    // The array wrapper is built with false as its second argument, unlike the true passed for
    // objects obtained through cast and createObject.
    OdArray_OdSmartPtr_OdDAI_ExplicitItemId_OdObjectsAllocator ret = new OdArray_OdSmartPtr_OdDAI_ExplicitItemId_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_InterfaceSpec_explicitItems(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed argument is reduced to its native handle, with null becoming IntPtr.Zero, so
  /// native code can replace the pointer through the ref parameter.
  /// </summary>
  public void appendExplicitItem(ref OdDAI_ExplicitItemId explicitItemId) { IntPtr native_explicitItemId = explicitItemId == null ? IntPtr.Zero : OdDAI_ExplicitItemId.getCPtr(explicitItemId).Handle; 
    try {
		sdai_GlobalsPINVOKE.OdDAI_InterfaceSpec_appendExplicitItem(swigCPtr, ref native_explicitItemId);
		if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	} finally {
      // Maps the pointer that comes back onto the caller's variable, and runs even when an
      // exception is thrown. A zero pointer sets the variable to null. A pointer equal to the
      // handle passed in keeps the same managed object. Any other pointer is wrapped in a new
      // OdDAI_ExplicitItemId. For example, if handle 0x10 goes in and 0x10 comes back, the caller
      // keeps its instance.
      explicitItemId = native_explicitItemId == IntPtr.Zero ? null : native_explicitItemId == ((explicitItemId == null) ? IntPtr.Zero : OdDAI_ExplicitItemId.getCPtr(explicitItemId).Handle) ? explicitItemId : Helpers.GetRXObject<OdDAI_ExplicitItemId>(native_explicitItemId, true, true);
    }
  }

  public OdDAI_ExplicitItemId findExplicit(string typeName) {
    // Looks the item up by type name in native code and wraps whatever pointer comes back.
    OdDAI_ExplicitItemId ret = Helpers.GetRXObject<OdDAI_ExplicitItemId>(sdai_GlobalsPINVOKE.OdDAI_InterfaceSpec_findExplicit(swigCPtr, typeName),true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Get the real class name of the native object.
	/// </summary>
	/// <returns>Name of class.</returns>
	protected static string getRealClassName(global::System.IntPtr ptr) {
		// Static and pointer-based, so it can be asked for a native object's class name before a
		// wrapper for it exists.
		string ret = sdai_GlobalsPINVOKE.OdDAI_InterfaceSpec_getRealClassName(ptr);
		if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}


  public static OdDAI_InterfaceSpec createObject() {
    OdDAI_InterfaceSpec ret = Helpers.GetRXObject<OdDAI_InterfaceSpec>(sdai_GlobalsPINVOKE.OdDAI_InterfaceSpec_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object that this wrapper owns. The pending-exception check runs before the
  /// callbacks are connected, so a failed construction never registers delegates.
  /// </summary>
  public OdDAI_InterfaceSpec() : this(sdai_GlobalsPINVOKE.new_OdDAI_InterfaceSpec(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_InterfaceSpec>(this);
		MemoryManager.GetMemoryManager().GetCurrentTransaction(); }

  private void SwigDirectorConnect() {
    // Each check uses the method name and the exact parameter types of slot N. Overloads with the
    // same name, such as isInstanceOf in slots 14 and 15, are told apart only by their type
    // arrays.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_InterfaceSpec_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_InterfaceSpec_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_InterfaceSpec_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_InterfaceSpec_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_InterfaceSpec_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_InterfaceSpec_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_InterfaceSpec_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_InterfaceSpec_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_InterfaceSpec_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_InterfaceSpec_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_InterfaceSpec_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_InterfaceSpec_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_InterfaceSpec_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_InterfaceSpec_13(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_InterfaceSpec_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_InterfaceSpec_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_InterfaceSpec_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_InterfaceSpec_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_InterfaceSpec_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_InterfaceSpec_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_InterfaceSpec_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_InterfaceSpec_21(SwigDirectorMethodtestAttr__SWIG_1);
    // Registers all 22 slots in one call, in the same order as the delegate types; null entries
    // mark methods with no managed override.
    sdai_GlobalsPINVOKE.OdDAI_InterfaceSpec_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks the method up on the runtime type, not on OdDAI_InterfaceSpec, and matches public or
    // non-public instance methods with exactly the given parameter types.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false when the type is OdDAI_InterfaceSpec itself. The overrides declared in
    // this class, such as isA and queryX, therefore count as "not overridden", and only a
    // further-derived class turns a slot on.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_InterfaceSpec));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming native pointer, calls the managed override, and hands back the raw handle
    // of the result. getCPtr turns a null result into IntPtr.Zero.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// copyFrom returns nothing, so every exception is caught and handed to a native error helper
  /// rather than leaving the callback. OdError-type exceptions go to throw_native_OdError, and any
  /// other exception is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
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

  private int SwigDirectorMethoddrawableType() {
    // The managed enum result is cast to int, the type the slot 3 delegate returns.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The body sits in a Func so that every path either returns a handle or throws. The throw
    // after each native error helper ends that catch branch, which a value-returning lambda
    // requires.
    System.Func<IntPtr> returnvalueFunc = () => {
      try {
        return OdDbStub.getCPtr(id()).Handle;
      } catch (OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return returnvalueFunc();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      // Same catch pattern as copyFrom: errors are reported through the native helpers and the
      // method returns normally.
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

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    // Wraps the traits pointer and returns the override's uint flags unchanged.
    return this.subSetAttributes(Helpers.GetRXObject<OdGiDrawableTraits>(arg0,false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return this.subWorldDraw(Helpers.GetRXObject<OdGiWorldDraw>(arg0,false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // Same catch pattern as copyFrom, applied to the viewport draw callback.
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0,false, false));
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

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Receives the viewport pointer under the name vd, matching the slot 11 delegate, and forwards
    // the flags unchanged.
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd,false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the handle of the owning model, or IntPtr.Zero when the override returns null.
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // Slot 14 is the string overload of isInstanceOf; slot 15 below takes an entity pointer
    // instead.
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef,false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // Slots 16 and 17 split isKindOf the same way, by name or by entity pointer.
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef,false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the handle of the entity the override reports as this instance's type.
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Same Func and rethrow pattern as SwigDirectorMethodid, so getAttr errors are reported to
    // native code and still leave the lambda by a throw.
    System.Func<IntPtr> returnvalueFunc = () => {
      try {
        return OdRxValue.getCPtr(getAttr(attrName)).Handle;
      } catch (OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return returnvalueFunc();
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike the other callbacks here, the attribute pointer is wrapped with true as the second
    // argument.
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute,true, false));
  }

  /// <summary>
  /// Entry N of these arrays, delegate type N, swigDelegateN and the matching SwigDirectorMethod
  /// form one slot. Changing a signature means updating all four together, or the reflection check
  /// will stop matching.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdGiViewportDraw) };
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
  /// <summary>
  /// The delegate signatures must match, in order, what OdDAI_InterfaceSpec_director_connect
  /// expects for each slot. Object arguments and results cross as IntPtr, and names and attribute
  /// names cross as string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_InterfaceSpec_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_InterfaceSpec_1();
  public delegate void SwigDelegateOdDAI_InterfaceSpec_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_InterfaceSpec_3();
  public delegate bool SwigDelegateOdDAI_InterfaceSpec_4();
  public delegate IntPtr SwigDelegateOdDAI_InterfaceSpec_5();
  public delegate void SwigDelegateOdDAI_InterfaceSpec_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_InterfaceSpec_7();
  public delegate uint SwigDelegateOdDAI_InterfaceSpec_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_InterfaceSpec_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_InterfaceSpec_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_InterfaceSpec_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_InterfaceSpec_12();
  public delegate IntPtr SwigDelegateOdDAI_InterfaceSpec_13();
  public delegate bool SwigDelegateOdDAI_InterfaceSpec_14(string entityName);
  public delegate bool SwigDelegateOdDAI_InterfaceSpec_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_InterfaceSpec_16(string entityName);
  public delegate bool SwigDelegateOdDAI_InterfaceSpec_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_InterfaceSpec_18();
  public delegate IntPtr SwigDelegateOdDAI_InterfaceSpec_19(string attrName);
  public delegate bool SwigDelegateOdDAI_InterfaceSpec_20(string attrName);
  public delegate bool SwigDelegateOdDAI_InterfaceSpec_21(IntPtr attribute);
}

}
