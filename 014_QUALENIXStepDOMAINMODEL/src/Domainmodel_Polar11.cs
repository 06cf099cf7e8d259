/*
 * Wraps a native object in a managed class: each public method passes the native handle in
 * swigCPtr to a matching DOMAINMODEL_GlobalsPINVOKE entry point and then rethrows any exception
 * the native side left pending. Overridable calls such as isA, getAttr or putAttr choose between a
 * plain and an "Explicit" native entry, depending on whether a managed subclass overrides that
 * method; this is found by reflection using the swigMethodTypes arrays. The parameterless
 * constructor also registers delegates with the native object, so native code can call managed
 * overrides. Each callback turns native pointers into wrappers and managed exceptions into native
 * errors. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// The base class gets the pointer converted by Domainmodel_Polar11_SWIGUpcast, while this class
/// keeps the unconverted pointer for its own native calls.
/// </summary>
public class Domainmodel_Polar11 : Domainmodel_DetailedGeometricModelItem {
  /// <summary>
  /// Native pointer for this type, wrapped in a HandleRef so this wrapper stays reachable while a
  /// native call that uses it runs. Dispose sets it to a zero handle, after which getCPtr returns
  /// zero for this object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per native callback slot, numbered 0 to 28 to match the delegate types and the
  /// swigMethodTypes arrays. A slot stays null when no subclass override exists. Keeping the
  /// delegates in fields ties their lifetime to this object, since native code holds only a
  /// function pointer to each.
  /// </summary>
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_0 swigDelegate0;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_1 swigDelegate1;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_2 swigDelegate2;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_3 swigDelegate3;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_4 swigDelegate4;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_5 swigDelegate5;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_6 swigDelegate6;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_7 swigDelegate7;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_8 swigDelegate8;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_9 swigDelegate9;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_10 swigDelegate10;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_11 swigDelegate11;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_12 swigDelegate12;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_13 swigDelegate13;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_14 swigDelegate14;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_15 swigDelegate15;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_16 swigDelegate16;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_17 swigDelegate17;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_18 swigDelegate18;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_19 swigDelegate19;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_20 swigDelegate20;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_21 swigDelegate21;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_22 swigDelegate22;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_23 swigDelegate23;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_24 swigDelegate24;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_25 swigDelegate25;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_26 swigDelegate26;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_27 swigDelegate27;
  private Domainmodel_Polar11.SwigDelegateDomainmodel_Polar11_28 swigDelegate28;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_Polar11(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Polar11 obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
    // the call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object so that two threads disposing at once cannot both delete the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a repeated Dispose cannot delete
        // twice. For example, a second call finds a zero handle and goes straight to base.Dispose.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Polar11(swigCPtr);
        }
        // The handle is reset even when the native object is not owned, so the wrapper never hands
        // out a pointer after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdRxClass desc() {
    // Static, so it needs no instance. It returns the class descriptor the native side reports for
    // this type.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_desc(), false, true);
    // Native code records an exception instead of throwing across the interop boundary. This
    // check, repeated after every native call in the class, turns that record into a managed throw
    // and discards the result.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // If a subclass overrides isA, the Explicit entry is used so that an override calling
    // base.isA() reaches the native implementation instead of being routed back through the
    // callback into itself. Without an override, the plain virtual entry is called.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_isASwigExplicitDomainmodel_Polar11(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same override test as isA, keyed on swigMethodTypes0. A null protocolClass is passed to
    // native code as a zero handle.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_queryXSwigExplicitDomainmodel_Polar11(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void initEntity(OdDAI_Entity entity) {
    // Static and void: the only result is any pending native exception, which is rethrown here.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_Polar11 createObject(OdDAI_Model model) {
    // Creates the native instance inside the given model and wraps it. A wrapper built this way
    // uses the IntPtr constructor, so it never connects callbacks and native code will not reach
    // managed overrides through it.
    Domainmodel_Polar11 ret = Helpers.GetRXObject<Domainmodel_Polar11>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_Polar11 cast(OdRxObject pObj) {
    // Converts any wrapped object to this type through native code. The returned wrapper is built
    // from a pointer and, like createObject, has no callbacks connected.
    Domainmodel_Polar11 ret = Helpers.GetRXObject<Domainmodel_Polar11>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAIObjectId getPlacement() {
    // Placement is read and written as an OdDAIObjectId rather than as a wrapper of the placement
    // instance.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_getPlacement(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPlacement(OdDAIObjectId Placement) {
    // Passing null sends a zero handle to native code.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_setPlacement(swigCPtr, OdDAIObjectId.getCPtr(Placement));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdRxValue getAttr(string attrName) {
    // Looks the attribute up by its name string. The override test uses swigMethodTypes17, the
    // string overload, so an override taking another parameter type does not switch this call to
    // the Explicit entry.
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_getAttrSwigExplicitDomainmodel_Polar11(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    // Returns the entity definition describing this instance's type, using the same override
    // dispatch as isA.
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_getInstanceTypeSwigExplicitDomainmodel_Polar11(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // The bool comes straight from the native putAttr. Only the string-name overload is matched
    // here (swigMethodTypes22); the attribute-object overload has its own slot 23.
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_putAttrSwigExplicitDomainmodel_Polar11(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Reports whether the named attribute currently has a value, as answered natively.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_testAttrSwigExplicitDomainmodel_Polar11(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Void counterpart of putAttr/testAttr. The only way a failure reaches the caller is the
    // pending-exception check below.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_unsetAttrSwigExplicitDomainmodel_Polar11(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer, so it can name the native class of an object that has no wrapper yet.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_Polar11 createObject() {
    // Overload without a model, ending in a separate native entry point (createObject__SWIG_1).
    // Like the other factory, the wrapper it returns has no callbacks connected.
    Domainmodel_Polar11 ret = Helpers.GetRXObject<Domainmodel_Polar11>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only constructor that connects callbacks. The order matters: this(...) sets swigCPtr
  /// first, a pending native exception aborts before any connection, then the delegates are created
  /// and passed on, and only after that is the object handed to DelegateHolder.
  /// </summary>
  public Domainmodel_Polar11() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Polar11(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Fills each callback slot only when a subclass overrides the matching method, then passes all
  /// 29 slots to native code in one call. Null slots leave the native default in place. For
  /// example, a subclass overriding only getAttr(string) gets swigDelegate17 set and the other 28
  /// slots null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Polar11_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Polar11_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Polar11_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Polar11_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Polar11_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Polar11_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Polar11_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Polar11_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Polar11_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Polar11_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Polar11_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Polar11_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart by swigMethodTypes12 (string) and
    // swigMethodTypes13 (OdDAI_Entity), and each gets its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Polar11_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Polar11_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Polar11_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Polar11_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Polar11_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Polar11_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Polar11_18(SwigDirectorMethodtestAttr);
    // Second testAttr overload, taking an OdDAI_Attribute (swigMethodTypes19), in a slot separate
    // from the string form in slot 18.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Polar11_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Polar11_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Polar11_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Polar11_22(SwigDirectorMethodputAttr);
    // Slot 23 is the putAttr overload taking an OdDAI_ExplicitAttribute, matched by
    // swigMethodTypes23.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Polar11_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Polar11_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Polar11_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Polar11_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Polar11_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Polar11_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must match the native connect signature slot for slot; moving one delegate
    // would route a native callback to the wrong method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Polar11_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the instance method with exactly the given parameter types, public or not, on the
    // runtime type of this object.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for Domainmodel_Polar11 itself, so only a declaration in a strictly
    // derived class counts. For example, for class Foo : Domainmodel_Polar11 that overrides isA,
    // DeclaringType is Foo and the result is true; for a plain Domainmodel_Polar11 it is
    // Domainmodel_Polar11 and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Polar11));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Callback entry: wraps the incoming pointer, calls the virtual queryX (which resolves to the
    // override), and returns the result's raw handle to native code.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception, because a managed exception cannot unwind through native
  /// frames. OdError kinds are forwarded as native errors, and anything else as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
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
    // The managed result is cast to int, the type the native slot expects.
    return (int)  drawableType();
  }
  private bool SwigDirectorMethodisPersistent() {
    return  isPersistent();
  }
  private IntPtr SwigDirectorMethodid() {
    // Wrapped in a Func so that a value-returning callback can use try/catch. Each catch reports
    // the error to native code and then rethrows, since that path has no handle to return.
    return (new System.Func<IntPtr>(()=> { try { HandleRef tmp = OdDbStub.getCPtr(id()); return tmp.Handle; } catch(OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } })) ();
  }
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      // The incoming pointer is wrapped as OdGsCache before the managed setGsNode override
      // receives it.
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
    // Returns the raw handle of whatever gsNode() yields.
    return OdGsCache.getCPtr(gsNode()).Handle;
  }
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // Same error translation as copyFrom, applied to the viewport draw callback.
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
    // The flags from the override pass through unchanged as uint.
    return  subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }


  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Parameterless counterpart returning the override's regeneration support flags as uint.
    return  subRegenSupportFlags();
  }
  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the handle of the model reported by owningModel().
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // String form of the type test. The OdDAI_Entity form follows and wraps its pointer first.
    return  isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return  isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // Same pairing as isInstanceOf: the string name here, the entity definition in the next
    // method.
    return  isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return  isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the handle of the entity definition reported by getInstanceType().
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Same Func-and-catch pattern as SwigDirectorMethodid, here wrapping the OdRxValue handle
    // returned by getAttr.
    return (new System.Func<IntPtr>(()=> { try { HandleRef tmp = OdRxValue.getCPtr(getAttr(attrName)); return tmp.Handle; } catch(OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } })) ();
  }
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Passes the override's answer for the named attribute straight back to native code.
    return  testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Wraps the incoming attribute pointer before calling the OdDAI_Attribute overload of
    // testAttr.
    return  testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // Void callback with no arguments, so the only work besides the call is the error
      // translation.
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
      // Mirrors setInverseCounterParts, with the same error translation.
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
    // The native value pointer is wrapped in an OdRxValue for the string-name overload of putAttr.
    return  putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Attribute-object form: both pointers are wrapped before the override runs, and its bool goes
    // back to native code.
    return  putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Errors from a managed unsetAttr override are reported natively instead of crossing the
      // boundary.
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
    // The comparison result is cast to int for the native slot.
    return (int)  comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // Same error translation as the other void callbacks, for the late copy step.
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
    // Returns the bool from the early copy override without error translation, like the other bool
    // callbacks.
    return  copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Same Func-and-catch pattern, returning the handle of the attribute key collection.
    return (new System.Func<IntPtr>(()=> { try { HandleRef tmp = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return tmp.Handle; } catch(OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } })) ();
  }

  /// <summary>
  /// Delegate types mirror the native callback slots. Object arguments and results travel as IntPtr
  /// and are wrapped or unwrapped by the SwigDirectorMethod methods.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Polar11_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_Polar11_1();
  public delegate void SwigDelegateDomainmodel_Polar11_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_Polar11_3();
  public delegate bool SwigDelegateDomainmodel_Polar11_4();
  public delegate IntPtr SwigDelegateDomainmodel_Polar11_5();
  public delegate void SwigDelegateDomainmodel_Polar11_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_Polar11_7();
  public delegate void SwigDelegateDomainmodel_Polar11_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Polar11_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_Polar11_10();
  public delegate IntPtr SwigDelegateDomainmodel_Polar11_11();
  public delegate bool SwigDelegateDomainmodel_Polar11_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Polar11_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Polar11_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Polar11_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_Polar11_16();
  public delegate IntPtr SwigDelegateDomainmodel_Polar11_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Polar11_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Polar11_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Polar11_20();
  public delegate void SwigDelegateDomainmodel_Polar11_21();
  public delegate bool SwigDelegateDomainmodel_Polar11_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Polar11_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_Polar11_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Polar11_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Polar11_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Polar11_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_Polar11_28();

  /// <summary>
  /// Parameter lists used to find overrides by reflection, indexed like the delegate slots. The
  /// same arrays choose Explicit versus plain entries in the public methods; for example,
  /// swigMethodTypes17 serves both getAttr and slot 17.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload, here for isA.
  /// </summary>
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
  /// <summary>
  /// Keeps the testAttr(OdDAI_Attribute) lookup apart from the string overload in
  /// swigMethodTypes18.
  /// </summary>
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  /// <summary>
  /// Two-parameter list for the putAttr overload that takes an explicit attribute object and a
  /// value.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  /// <summary>
  /// Parameterless lookup for getDynamicAttributesKeyData, the last slot.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
