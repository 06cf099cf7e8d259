/*
 * Wraps a native Domainmodel_DimensionalSize object for .NET code. Each instance holds a native
 * pointer in swigCPtr, and its public methods forward to DOMAINMODEL_GlobalsPINVOKE entry points,
 * then rethrow any exception the native side left pending. For virtual methods, reflection in
 * SwigDerivedClassHasMethod decides whether to call the plain native virtual or its SwigExplicit
 * variant. The public parameterless constructor creates a native object owned by the wrapper, then
 * calls SwigDirectorConnect, which gives the native object delegates for each method a .NET
 * subclass overrides. The SwigDirectorMethod callbacks behind those delegates turn raw pointers
 * into wrappers, call the .NET method and return handles.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// The base class keeps its own handle, built from the upcast pointer passed in the constructor,
/// while this class keeps the pointer of its own native type in swigCPtr; each layer releases its
/// own handle in Dispose.
/// </summary>
public class Domainmodel_DimensionalSize : Domainmodel_GeometricDimension {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DimensionalSize(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalSize_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper reachable for as long as the handle is being passed to a native
    // call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DimensionalSize obj) {
    // A null wrapper becomes a zero handle, so native functions receive a null pointer instead of
    // .NET raising an exception here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking on the instance serializes concurrent Dispose calls; a second call finds a zero
  /// handle, skips the delete and only reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so the native object is deleted at most once
          // even if Dispose runs again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DimensionalSize(swigCPtr);
        }
        // The handle is zeroed whether or not the wrapper owned the object, so later calls on this
        // wrapper pass a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every path, including an already zeroed handle, so the base class always gets to
      // release its own handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the native class descriptor; it needs no instance and no pointer.
  /// </summary>
  public static OdRxClass desc()
    {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalSize_desc(), false, true);
      // The native side records an exception as pending instead of unwinding through managed
      // frames, so it is checked after the call and rethrown before the result is returned; every
      // wrapper below repeats this step.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxClass isA() {
      // When a .NET subclass overrides isA and calls this base version, the plain native virtual
      // would dispatch back through the director into the override and recurse, so the
      // SwigExplicit entry, which runs the native class's own implementation, is chosen instead.
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>((!SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalSize_isA(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalSize_isASwigExplicitDomainmodel_DimensionalSize(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same override test as isA; a null protocolClass reaches native code as a zero
    /// pointer through OdRxClass.getCPtr.
    /// </summary>
    public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = Helpers.GetRXObject<OdRxObject>((!SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalSize_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalSize_queryXSwigExplicitDomainmodel_DimensionalSize(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Static; hands the entity definition to native code for initialization, and a null entity is
  /// passed as a zero pointer.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalSize_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static; passes the wrapped pointer of pObj to the native cast and wraps whatever pointer comes
  /// back as this class.
  /// </summary>
  public static Domainmodel_DimensionalSize cast(OdRxObject pObj) {
    Domainmodel_DimensionalSize ret = Helpers.GetRXObject<Domainmodel_DimensionalSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalSize_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the IsAppliedTo attribute through the native getter and wraps the returned id in a new
  /// OdDAIObjectId; setIsAppliedTo writes the same attribute.
  /// </summary>
  public OdDAIObjectId getIsAppliedTo() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalSize_getIsAppliedTo(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsAppliedTo(OdDAIObjectId IsAppliedTo) {
    // A null id is passed as a zero pointer through OdDAIObjectId.getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalSize_setIsAppliedTo(swigCPtr, OdDAIObjectId.getCPtr(IsAppliedTo));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object and passes true, so this wrapper owns it and Dispose deletes it.
  /// </summary>
  public Domainmodel_DimensionalSize() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DimensionalSize(), true) {
    // The pending check comes before the director is connected, so a failed native creation throws
    // before any delegates are built.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs after the base constructors have finished, so GetType in the reflection checks already
    // returns the final subclass type and its overrides are found.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
}

  /// <summary>
  /// Reads an attribute by name; the returned native value is wrapped in a new OdRxValue, and the
  /// override test chooses the explicit entry as in isA.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((!SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalSize_getAttr(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalSize_getAttrSwigExplicitDomainmodel_DimensionalSize(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, choosing the native entry with the same
  /// override test as isA.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((!SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalSize_getInstanceType(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalSize_getInstanceTypeSwigExplicitDomainmodel_DimensionalSize(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes an attribute by name and returns the native result; a null val is passed as a zero
  /// pointer.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (!SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalSize_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalSize_putAttrSwigExplicitDomainmodel_DimensionalSize(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code whether the named attribute is set; only the string overload is wrapped here.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (!SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalSize_testAttr(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalSize_testAttrSwigExplicitDomainmodel_DimensionalSize(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // The condition is written the other way round from the other wrappers, but the choice is the
    // same: the explicit entry is used only when a subclass overrides unsetAttr.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalSize_unsetAttrSwigExplicitDomainmodel_DimensionalSize(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalSize_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can query the native class name of an object
  /// that has no wrapper yet.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalSize_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that asks native code for a new object and wraps the returned pointer.
  /// </summary>
  public static Domainmodel_DimensionalSize createObject() {
    Domainmodel_DimensionalSize ret = Helpers.GetRXObject<Domainmodel_DimensionalSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalSize_createObject(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // This method will be called after construction of .NET instance (from constructor)
  // to connect C# virtual methods to corresponding C++ class (Domainmodel_DimensionalSize)
  private void SwigDirectorConnect() {
    // Each check looks for one .NET override, identified by name and parameter types; when there
    // is none, the delegate field stays null and native code receives null for that slot.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DimensionalSize_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DimensionalSize_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DimensionalSize_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DimensionalSize_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DimensionalSize_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DimensionalSize_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DimensionalSize_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DimensionalSize_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DimensionalSize_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DimensionalSize_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DimensionalSize_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DimensionalSize_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart by swigMethodTypes12 (string) and
    // swigMethodTypes13 (OdDAI_Entity), and each gets its own slot and callback.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DimensionalSize_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DimensionalSize_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DimensionalSize_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DimensionalSize_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DimensionalSize_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DimensionalSize_17(SwigDirectorMethodgetAttr);
    // testAttr by name and testAttr by OdDAI_Attribute are separate slots, 18 and 19; an override
    // of one overload does not connect the other.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DimensionalSize_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DimensionalSize_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DimensionalSize_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DimensionalSize_21(SwigDirectorMethodresetInverseCounterParts);
    // putAttr by name (slot 22) and by OdDAI_ExplicitAttribute (slot 23) are checked separately
    // for the same reason.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DimensionalSize_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DimensionalSize_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DimensionalSize_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DimensionalSize_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DimensionalSize_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DimensionalSize_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DimensionalSize_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // All 29 delegates are passed in slot order 0 to 28; that order has to match the native
    // connect function, because the native side tells them apart only by position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DimensionalSize_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// GetMethod finds the public or non-public instance method with exactly the given parameter
  /// types on the runtime type. Its DeclaringType is the class holding the most derived override,
  /// and IsSubclassOf is strict. So for a plain Domainmodel_DimensionalSize the result is false,
  /// while for a subclass overriding isA the declaring type is that subclass and the result is
  /// true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DimensionalSize));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: wraps the incoming pointer, calls the possibly overridden queryX and
  /// returns its handle, which is zero when the result is null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the handle of the descriptor reported by the .NET isA, which is zero if that method
    // returns null.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Exceptions must not unwind into the native caller, so each .NET exception is handed to a
    // native error raiser; Od error types keep their error object, and any other exception is
    // passed as its ToString text.
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum result crosses the boundary as its underlying int value.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The value-returning form wraps the body in an immediately invoked Func so that, after
    // forwarding an exception to native code, each catch can still end with throw and every path
    // leaves the method.
    return ((Func<IntPtr>)delegate() {try {OdDbStub ret = id();return OdDbStub.getCPtr(ret).Handle;} catch(OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
    } catch(OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
    } catch(OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
    } catch(Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;}})();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      // Wraps the native cache pointer without taking ownership and forwards it to setGsNode,
      // translating exceptions as copyFrom does.
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // A null cache from gsNode is returned as a zero handle.
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // Forwards the viewport draw object to subViewportDraw; exception handling matches the other
      // void callbacks.
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Value-returning callbacks such as this one have no try block, so an exception thrown by the
    // .NET method is not passed to the native error raisers here.
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the handle of the owning model, which is zero when owningModel returns null.
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // String overload; the native caller selects it through slot 12.
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Entity-definition overload, reached through slot 13; the pointer is wrapped before the
    // virtual call.
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // String overload of isKindOf, slot 14.
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Entity-definition overload of isKindOf, slot 15.
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the handle of the entity definition from getInstanceType.
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Same immediately invoked Func pattern as id, so getAttr failures are forwarded to native
    // code and each catch still ends in throw.
    return ((Func<IntPtr>)delegate() {try {OdRxValue ret = getAttr(attrName);return OdRxValue.getCPtr(ret).Handle;} catch(OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
    } catch(OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
    } catch(OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
    } catch(Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;}})();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Name-based testAttr, reached through slot 18.
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Attribute-object overload, reached through slot 19; unlike most callbacks it passes true as
    // the second argument to GetRXObject.
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // Takes no arguments; exceptions are translated just as in the other void callbacks.
      setInverseCounterParts();
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // Counterpart of setInverseCounterParts, with the same exception translation.
      resetInverseCounterParts();
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The native value pointer is wrapped in a new OdRxValue before calling the name-based
    // putAttr, and the bool result goes back to native code unchanged.
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Attribute-object overload of putAttr, slot 23; the attribute pointer is wrapped with true as
    // the second argument.
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Exceptions from unsetAttr are translated so they do not unwind into the native caller.
      unsetAttr(explicitAttrName);
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result crosses back to native code as an int.
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // Wraps the other instance and forwards it to copyFromLateImpl, translating exceptions as
      // the other void callbacks do.
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the bool from copyFromEarlyImpl directly, without exception translation.
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Same Func pattern as id and getAttr; a null collection is returned as a zero handle.
    return ((Func<IntPtr>)delegate() {try {OdDAI_AttributeKeyCollection ret = getDynamicAttributesKeyData();return OdDAI_AttributeKeyCollection.getCPtr(ret).Handle;} catch(OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
    } catch(OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
    } catch(OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
    } catch(Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;}})();
  }

  /// <summary>
  /// Delegate signatures for the native callback slots, numbered as in SwigDirectorConnect and
  /// swigMethodTypes; pointers and strings stand in for wrapper parameters.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_DimensionalSize_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_DimensionalSize_1();
  public delegate void SwigDelegateDomainmodel_DimensionalSize_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_DimensionalSize_3();
  public delegate bool SwigDelegateDomainmodel_DimensionalSize_4();
  public delegate IntPtr SwigDelegateDomainmodel_DimensionalSize_5();
  public delegate void SwigDelegateDomainmodel_DimensionalSize_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_DimensionalSize_7();
  public delegate void SwigDelegateDomainmodel_DimensionalSize_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DimensionalSize_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_DimensionalSize_10();
  public delegate IntPtr SwigDelegateDomainmodel_DimensionalSize_11();
  public delegate bool SwigDelegateDomainmodel_DimensionalSize_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DimensionalSize_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DimensionalSize_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DimensionalSize_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_DimensionalSize_16();
  public delegate IntPtr SwigDelegateDomainmodel_DimensionalSize_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DimensionalSize_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DimensionalSize_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DimensionalSize_20();
  public delegate void SwigDelegateDomainmodel_DimensionalSize_21();
  public delegate bool SwigDelegateDomainmodel_DimensionalSize_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DimensionalSize_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_DimensionalSize_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DimensionalSize_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DimensionalSize_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DimensionalSize_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_DimensionalSize_28();

  /// <summary>
  /// Pointer to this object as its own native type, zero once Dispose has run.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Holding the delegates in fields keeps them alive as long as the wrapper, since native code
  /// keeps only function pointers to them; each field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_DimensionalSize_0 swigDelegate0;
  private SwigDelegateDomainmodel_DimensionalSize_1 swigDelegate1;
  private SwigDelegateDomainmodel_DimensionalSize_2 swigDelegate2;
  private SwigDelegateDomainmodel_DimensionalSize_3 swigDelegate3;
  private SwigDelegateDomainmodel_DimensionalSize_4 swigDelegate4;
  private SwigDelegateDomainmodel_DimensionalSize_5 swigDelegate5;
  private SwigDelegateDomainmodel_DimensionalSize_6 swigDelegate6;
  private SwigDelegateDomainmodel_DimensionalSize_7 swigDelegate7;
  private SwigDelegateDomainmodel_DimensionalSize_8 swigDelegate8;
  private SwigDelegateDomainmodel_DimensionalSize_9 swigDelegate9;
  private SwigDelegateDomainmodel_DimensionalSize_10 swigDelegate10;
  private SwigDelegateDomainmodel_DimensionalSize_11 swigDelegate11;
  private SwigDelegateDomainmodel_DimensionalSize_12 swigDelegate12;
  private SwigDelegateDomainmodel_DimensionalSize_13 swigDelegate13;
  private SwigDelegateDomainmodel_DimensionalSize_14 swigDelegate14;
  private SwigDelegateDomainmodel_DimensionalSize_15 swigDelegate15;
  private SwigDelegateDomainmodel_DimensionalSize_16 swigDelegate16;
  private SwigDelegateDomainmodel_DimensionalSize_17 swigDelegate17;
  private SwigDelegateDomainmodel_DimensionalSize_18 swigDelegate18;
  private SwigDelegateDomainmodel_DimensionalSize_19 swigDelegate19;
  private SwigDelegateDomainmodel_DimensionalSize_20 swigDelegate20;
  private SwigDelegateDomainmodel_DimensionalSize_21 swigDelegate21;
  private SwigDelegateDomainmodel_DimensionalSize_22 swigDelegate22;
  private SwigDelegateDomainmodel_DimensionalSize_23 swigDelegate23;
  private SwigDelegateDomainmodel_DimensionalSize_24 swigDelegate24;
  private SwigDelegateDomainmodel_DimensionalSize_25 swigDelegate25;
  private SwigDelegateDomainmodel_DimensionalSize_26 swigDelegate26;
  private SwigDelegateDomainmodel_DimensionalSize_27 swigDelegate27;
  private SwigDelegateDomainmodel_DimensionalSize_28 swigDelegate28;

  /// <summary>
  /// Parameter type lists for the reflection lookup, indexed like the delegates; an empty array
  /// selects the parameterless overload, and pairs 12/13, 14/15, 18/19 and 22/23 separate overloads
  /// that share a name.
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
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  private object locker = new object();
}

}
