/*
 * Wraps a native breakdown object behind a managed class that holds it by pointer and forwards
 * each call to an entry in DOMAINMODEL_GlobalsPINVOKE. After each native call the code checks
 * SWIGPendingException and rethrows any error the native side left pending. The static factories,
 * desc and cast return wrappers built by Helpers.GetRXObject from the returned pointer. When the
 * object is built from managed code, it uses reflection to find which virtual methods its runtime
 * type overrides and registers delegates for them with the native object, so native calls reach
 * those overrides. Dispose deletes the native object only if this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_PhysicalBreakdown : Domainmodel_Breakdown {
  /// <summary>
  /// Pointer used for this class's own native calls. It keeps the value passed to the constructor,
  /// while the base class gets the upcast pointer. Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PhysicalBreakdown(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalBreakdown_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PhysicalBreakdown obj) {
    // A null wrapper maps to a zero handle, so callers can pass null to native entries without
    // dereferencing anything here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  //! <summary> 
  //! Dispose resources.
  //! </summary>
  protected override void Dispose(bool disposing) {
    // Releasing this class's pointer and then calling base.Dispose both run inside one lock on the
    // instance.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call. A second Dispose therefore
          // cannot delete the same native object again, even if it somehow saw a non-zero handle.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PhysicalBreakdown(swigCPtr);
        }
        // Resetting the handle to zero makes any later Dispose skip this block. This happens even
        // when the wrapper never owned the memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is disposed in every case, including when this class's handle was already zero.
      base.Dispose(disposing);
    }
  }

  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static and marked new, so Domainmodel_PhysicalBreakdown.desc() hides the base's desc and
    // returns the descriptor for this type. Its second GetRXObject flag is false, whereas the
    // factories below pass true.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalBreakdown_desc(), false , true);
    // Every native call is followed by this check, so an error raised during the call surfaces as
    // a managed exception before the result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Chooses between two native entries. If the runtime type is a subclass that overrides isA(),
    // the ...SwigExplicit... entry is used; for a plain Domainmodel_PhysicalBreakdown the ordinary
    // entry is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalBreakdown_isASwigExplicitDomainmodel_PhysicalBreakdown(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalBreakdown_isA(swigCPtr)), false , true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Chooses between native entries the same way as isA. A null protocolClass reaches the native
    // side as a zero handle through OdRxClass.getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalBreakdown_queryXSwigExplicitDomainmodel_PhysicalBreakdown(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalBreakdown_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false , true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    // Has no return value, so the pending-exception check is the only result the caller sees. A
    // null entity is passed as a zero handle.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalBreakdown_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_PhysicalBreakdown createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Builds the object inside the given model and wraps the returned pointer with the second flag
    // set to true, unlike desc, isA and queryX.
    Domainmodel_PhysicalBreakdown ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PhysicalBreakdown>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalBreakdown_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true , true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_PhysicalBreakdown cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // A null pObj becomes a zero handle before the native cast is called. The resulting pointer is
    // wrapped the same way as in createObject.
    Domainmodel_PhysicalBreakdown ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PhysicalBreakdown>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalBreakdown_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true , true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned value wrapper does not own the native memory.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Unlike the other overrides, this one builds the OdRxValue directly from the returned pointer
    // rather than through GetRXObject. It picks the explicit or ordinary entry by checking for a
    // getAttr(string) override.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalBreakdown_getAttrSwigExplicitDomainmodel_PhysicalBreakdown(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalBreakdown_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Picks the native entry by checking for a parameterless getInstanceType override, then wraps
    // the returned entity pointer with the second flag false.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalBreakdown_getInstanceTypeSwigExplicitDomainmodel_PhysicalBreakdown(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalBreakdown_getInstanceType(swigCPtr)), false , true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper, so callers can query the name before any managed
    // object exists for that pointer.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalBreakdown_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_PhysicalBreakdown createObject() {
    // Parameterless overload that calls the __SWIG_1 native entry with no model argument. The
    // result is wrapped the same way as the model-based createObject.
    Domainmodel_PhysicalBreakdown ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PhysicalBreakdown>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalBreakdown_createObject__SWIG_1(), true , true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor creates the native object with ownership set to true. Then the pending
  /// check runs, then the director delegates are connected, and only then are the delegates handed
  /// to DelegateHolder. SwigDirectorConnect needs swigCPtr, which the chained constructor has
  /// already set.
  /// </summary>
  public Domainmodel_PhysicalBreakdown() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PhysicalBreakdown(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_PhysicalBreakdown>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Creates a delegate for each of the 29 virtual methods the runtime type overrides, then
  /// registers them all in one native call. Slot n pairs swigMethodTypesn with swigDelegaten, so
  /// adding a virtual method means extending all three lists and the connect call in step. For
  /// example, a subclass overriding only isA() gets just swigDelegate1 set.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PhysicalBreakdown_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PhysicalBreakdown_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PhysicalBreakdown_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PhysicalBreakdown_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PhysicalBreakdown_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PhysicalBreakdown_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PhysicalBreakdown_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PhysicalBreakdown_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PhysicalBreakdown_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PhysicalBreakdown_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PhysicalBreakdown_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PhysicalBreakdown_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PhysicalBreakdown_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PhysicalBreakdown_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PhysicalBreakdown_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PhysicalBreakdown_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PhysicalBreakdown_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PhysicalBreakdown_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PhysicalBreakdown_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PhysicalBreakdown_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PhysicalBreakdown_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PhysicalBreakdown_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PhysicalBreakdown_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PhysicalBreakdown_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PhysicalBreakdown_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PhysicalBreakdown_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PhysicalBreakdown_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PhysicalBreakdown_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PhysicalBreakdown_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Slots whose method is not overridden are still passed, holding null.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalBreakdown_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods on the runtime type with exactly the given
    // parameter types. The result is the most-derived declaration of that signature.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is strict. A method declared on Domainmodel_PhysicalBreakdown itself or on a
    // base class yields false, and only an override in a derived class yields true.
    return (methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PhysicalBreakdown)));
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Called from native code with a raw pointer. The pointer is wrapped without the flags set,
    // queryX is dispatched virtually to the override, and the handle of the result is returned. If
    // the override returns null, getCPtr gives a zero handle, so the native caller receives a null
    // pointer.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass , false , false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // A null result from the isA() override comes back to the native caller as a zero handle.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // In this void callback, a caught exception is passed to DOMAINMODEL_Globals and the method
      // then returns normally. There is no rethrow on the managed side.
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource , false , false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // Last clause, so it catches whatever the more specific clauses do not. Only the exception's
      // text from ToString is passed on.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  private int SwigDirectorMethoddrawableType() {
    // The native side receives the enum returned by drawableType() as its underlying int.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    try {
      // Value-returning callbacks end each catch clause with a rethrow. This keeps every path
      // ending in a return or a throw, since there is no value to return after an exception.
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    } 
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      // The native cache pointer is wrapped without ownership before it is passed to the override.
      // Exceptions are handled the same way as in copyFrom.
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode , false , false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // A null gsNode() result becomes a zero handle for the native caller.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // Exceptions are handled the same way as in the other void callbacks.
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0 , false , false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Unlike the void callbacks, this one has no try block around the call into the override.
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd , false , false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // A null owningModel() result becomes a zero handle for the native caller.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // The entity pointer is wrapped with both flags false before the isInstanceOf(OdDAI_Entity)
    // override is called.
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef , false , false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef , false , false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      // getAttr(attrName) dispatches to the override. Only the handle of the returned value is
      // passed back, and exceptions follow the rethrow pattern used in the id callback.
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    } 
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // This wrapper is built with the second flag true, unlike the entity wrappers in the
    // isInstanceOf and isKindOf callbacks.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute , true , false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The native value pointer is wrapped in an OdRxValue with the flag false, the same way
    // getAttr builds its result.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // The attribute pointer is wrapped with the second flag true, as in the
    // testAttr(OdDAI_Attribute) callback, while the value wrapper again gets false.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr , true , false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Exceptions from the unsetAttr override go through the same clauses as in the other void
      // callbacks, and none are rethrown.
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result from the override reaches the native side as an int.
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance , false , false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // The other instance is wrapped with both flags false before copyFromLateImpl is called.
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance , false , false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // The override's bool result is returned unchanged. Exceptions are not caught here.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance , false , false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      // The handle of the override's collection, or zero if it returns null, goes back to the
      // native caller. Exceptions follow the rethrow pattern.
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    } 
  }

  /// <summary>
  /// Delegate n matches the native signature expected for slot n. Object arguments and results
  /// cross as IntPtr, and names cross as string.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PhysicalBreakdown_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PhysicalBreakdown_1();
  public delegate void SwigDelegateDomainmodel_PhysicalBreakdown_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PhysicalBreakdown_3();
  public delegate bool SwigDelegateDomainmodel_PhysicalBreakdown_4();
  public delegate IntPtr SwigDelegateDomainmodel_PhysicalBreakdown_5();
  public delegate void SwigDelegateDomainmodel_PhysicalBreakdown_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PhysicalBreakdown_7();
  public delegate void SwigDelegateDomainmodel_PhysicalBreakdown_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PhysicalBreakdown_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PhysicalBreakdown_10();
  public delegate IntPtr SwigDelegateDomainmodel_PhysicalBreakdown_11();
  public delegate bool SwigDelegateDomainmodel_PhysicalBreakdown_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PhysicalBreakdown_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PhysicalBreakdown_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PhysicalBreakdown_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PhysicalBreakdown_16();
  public delegate IntPtr SwigDelegateDomainmodel_PhysicalBreakdown_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PhysicalBreakdown_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PhysicalBreakdown_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PhysicalBreakdown_20();
  public delegate void SwigDelegateDomainmodel_PhysicalBreakdown_21();
  public delegate bool SwigDelegateDomainmodel_PhysicalBreakdown_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PhysicalBreakdown_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PhysicalBreakdown_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PhysicalBreakdown_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PhysicalBreakdown_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PhysicalBreakdown_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PhysicalBreakdown_28();

  /// <summary>
  /// The delegates are stored in instance fields so they stay reachable as long as this object
  /// does. The garbage collector keeps a delegate alive only while managed code references it, even
  /// though the native side was handed pointers to these delegates.
  /// </summary>
  private SwigDelegateDomainmodel_PhysicalBreakdown_0 swigDelegate0;
  private SwigDelegateDomainmodel_PhysicalBreakdown_1 swigDelegate1;
  private SwigDelegateDomainmodel_PhysicalBreakdown_2 swigDelegate2;
  private SwigDelegateDomainmodel_PhysicalBreakdown_3 swigDelegate3;
  private SwigDelegateDomainmodel_PhysicalBreakdown_4 swigDelegate4;
  private SwigDelegateDomainmodel_PhysicalBreakdown_5 swigDelegate5;
  private SwigDelegateDomainmodel_PhysicalBreakdown_6 swigDelegate6;
  private SwigDelegateDomainmodel_PhysicalBreakdown_7 swigDelegate7;
  private SwigDelegateDomainmodel_PhysicalBreakdown_8 swigDelegate8;
  private SwigDelegateDomainmodel_PhysicalBreakdown_9 swigDelegate9;
  private SwigDelegateDomainmodel_PhysicalBreakdown_10 swigDelegate10;
  private SwigDelegateDomainmodel_PhysicalBreakdown_11 swigDelegate11;
  private SwigDelegateDomainmodel_PhysicalBreakdown_12 swigDelegate12;
  private SwigDelegateDomainmodel_PhysicalBreakdown_13 swigDelegate13;
  private SwigDelegateDomainmodel_PhysicalBreakdown_14 swigDelegate14;
  private SwigDelegateDomainmodel_PhysicalBreakdown_15 swigDelegate15;
  private SwigDelegateDomainmodel_PhysicalBreakdown_16 swigDelegate16;
  private SwigDelegateDomainmodel_PhysicalBreakdown_17 swigDelegate17;
  private SwigDelegateDomainmodel_PhysicalBreakdown_18 swigDelegate18;
  private SwigDelegateDomainmodel_PhysicalBreakdown_19 swigDelegate19;
  private SwigDelegateDomainmodel_PhysicalBreakdown_20 swigDelegate20;
  private SwigDelegateDomainmodel_PhysicalBreakdown_21 swigDelegate21;
  private SwigDelegateDomainmodel_PhysicalBreakdown_22 swigDelegate22;
  private SwigDelegateDomainmodel_PhysicalBreakdown_23 swigDelegate23;
  private SwigDelegateDomainmodel_PhysicalBreakdown_24 swigDelegate24;
  private SwigDelegateDomainmodel_PhysicalBreakdown_25 swigDelegate25;
  private SwigDelegateDomainmodel_PhysicalBreakdown_26 swigDelegate26;
  private SwigDelegateDomainmodel_PhysicalBreakdown_27 swigDelegate27;
  private SwigDelegateDomainmodel_PhysicalBreakdown_28 swigDelegate28;

  /// <summary>
  /// Parameter types that SwigDerivedClassHasMethod passes to GetMethod. Empty arrays select the
  /// parameterless overload, and typed arrays separate overloads that share a name, such as
  /// isKindOf(string) and isKindOf(OdDAI_Entity).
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
  private object locker = new object();
}

}
