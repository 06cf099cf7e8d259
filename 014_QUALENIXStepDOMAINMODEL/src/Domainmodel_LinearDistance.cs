/*
 * Wraps a native linear-distance object in a managed class: each public method that calls the
 * native library through DOMAINMODEL_GlobalsPINVOKE then checks SWIGPendingException and rethrows
 * any error the native side recorded. The parameterless constructor creates and owns a new native
 * object, and the static factories and cast obtain wrappers through Helpers.GetRXObject. For
 * methods that a C# subclass overrides, SwigDirectorConnect registers delegates with the native
 * object so native calls land in the override. Those callbacks wrap raw pointers into managed
 * objects, call the virtual method and hand back raw handles, and several of them turn managed
 * exceptions into native errors.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Step.DOMAINMODEL {

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

public class Domainmodel_LinearDistance : Domainmodel_DimensionalLocation {
  /// <summary>
  /// Handle to the native object as this class sees it. It is set once by the pointer constructor,
  /// returned by getCPtr, passed to every native call, and set to a zero handle in Dispose.
  /// HandleRef keeps this wrapper reachable until each P/Invoke call returns.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  /// <summary>
  /// The callback delegates are kept in fields so they stay reachable for as long as the native
  /// object may call them. A field stays null when SwigDirectorConnect finds no override for its
  /// method, and it is still passed as null to director_connect.
  /// </summary>
  private SwigDelegateDomainmodel_LinearDistance_0 swigDelegate0;
  private SwigDelegateDomainmodel_LinearDistance_1 swigDelegate1;
  private SwigDelegateDomainmodel_LinearDistance_2 swigDelegate2;
  private SwigDelegateDomainmodel_LinearDistance_3 swigDelegate3;
  private SwigDelegateDomainmodel_LinearDistance_4 swigDelegate4;
  private SwigDelegateDomainmodel_LinearDistance_5 swigDelegate5;
  private SwigDelegateDomainmodel_LinearDistance_6 swigDelegate6;
  private SwigDelegateDomainmodel_LinearDistance_7 swigDelegate7;
  private SwigDelegateDomainmodel_LinearDistance_8 swigDelegate8;
  private SwigDelegateDomainmodel_LinearDistance_9 swigDelegate9;
  private SwigDelegateDomainmodel_LinearDistance_10 swigDelegate10;
  private SwigDelegateDomainmodel_LinearDistance_11 swigDelegate11;
  private SwigDelegateDomainmodel_LinearDistance_12 swigDelegate12;
  private SwigDelegateDomainmodel_LinearDistance_13 swigDelegate13;
  private SwigDelegateDomainmodel_LinearDistance_14 swigDelegate14;
  private SwigDelegateDomainmodel_LinearDistance_15 swigDelegate15;
  private SwigDelegateDomainmodel_LinearDistance_16 swigDelegate16;
  private SwigDelegateDomainmodel_LinearDistance_17 swigDelegate17;
  private SwigDelegateDomainmodel_LinearDistance_18 swigDelegate18;
  private SwigDelegateDomainmodel_LinearDistance_19 swigDelegate19;
  private SwigDelegateDomainmodel_LinearDistance_20 swigDelegate20;
  private SwigDelegateDomainmodel_LinearDistance_21 swigDelegate21;
  private SwigDelegateDomainmodel_LinearDistance_22 swigDelegate22;
  private SwigDelegateDomainmodel_LinearDistance_23 swigDelegate23;
  private SwigDelegateDomainmodel_LinearDistance_24 swigDelegate24;
  private SwigDelegateDomainmodel_LinearDistance_25 swigDelegate25;
  private SwigDelegateDomainmodel_LinearDistance_26 swigDelegate26;
  private SwigDelegateDomainmodel_LinearDistance_27 swigDelegate27;
  private SwigDelegateDomainmodel_LinearDistance_28 swigDelegate28;

  /// <summary>
  /// The base class gets the pointer after Domainmodel_LinearDistance_SWIGUpcast, while this class
  /// keeps the unconverted pointer; cMemoryOwn is the flag Dispose reads before deleting the native
  /// object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_LinearDistance(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls that take an optional object can be
  /// given null.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_LinearDistance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance. swigCMemOwn is cleared before the native delete, so a
  /// second Dispose finds the handle already zero and deletes nothing. base.Dispose runs in every
  /// case, including when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_LinearDistance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_desc(), false, true);
    // The native call reports failure by leaving a pending exception rather than by its return
    // value, so this check must come directly after the call and before the result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type is a subclass that declares its own isA, the native entry whose name
  /// ends in SwigExplicitDomainmodel_LinearDistance is called; otherwise the ordinary entry is. The
  /// same choice is made in queryX, getAttr, getInstanceType, putAttr, testAttr and unsetAttr.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_isASwigExplicitDomainmodel_LinearDistance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_queryXSwigExplicitDomainmodel_LinearDistance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: works on the given entity definition, not on an instance of this class.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// createObject and cast pass true as the second argument to Helpers.GetRXObject, while desc,
  /// isA, queryX and getInstanceType pass false.
  /// </summary>
  public static Domainmodel_LinearDistance createObject(OdDAI_Model model) {
    Domainmodel_LinearDistance ret = Helpers.GetRXObject<Domainmodel_LinearDistance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any wrapped object by handing its native pointer to the native cast and wrapping
  /// whatever pointer comes back.
  /// </summary>
  public static Domainmodel_LinearDistance cast(OdRxObject pObj) {
    Domainmodel_LinearDistance ret = Helpers.GetRXObject<Domainmodel_LinearDistance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side returns a plain int that is cast to the enum without a range check; in C# an
  /// int outside the declared members still casts and yields an unnamed enum value.
  /// </summary>
  public Domainmodel_DiameterQualifierEnum getDiameterQualifier() {
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_getDiameterQualifier(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_DiameterQualifierEnum)ret;
  }

  /// <summary>
  /// The enum travels to native code as its underlying int value.
  /// </summary>
  public void setDiameterQualifier(Domainmodel_DiameterQualifierEnum DiameterQualifier) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_setDiameterQualifier(swigCPtr, (int)DiameterQualifier);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned pointer is wrapped in a new OdDAIObjectId with false as its second constructor
  /// argument.
  /// </summary>
  public OdDAIObjectId getOrientation() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_getOrientation(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOrientation(OdDAIObjectId Orientation) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_setOrientation(swigCPtr, OdDAIObjectId.getCPtr(Orientation));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Order matters here: the chained constructor stores swigCPtr first, the pending-exception check
  /// stops before any callbacks are connected, and only then does SwigDirectorConnect hand
  /// delegates for this object to the native side. The instance is then given to
  /// DelegateHolder.OnHoldSwigDirectorDelegates. The result of GetCurrentTransaction is discarded.
  /// </summary>
  public Domainmodel_LinearDistance() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_LinearDistance(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The native result is wrapped in a new OdRxValue with false as the second constructor argument;
  /// the same wrapping is used for values arriving in the putAttr callbacks.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_getAttrSwigExplicitDomainmodel_LinearDistance(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_getInstanceTypeSwigExplicitDomainmodel_LinearDistance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The attribute is chosen by name; the overload that takes an OdDAI_ExplicitAttribute is reached
  /// only through the putAttr__SWIG_1 callback and is not defined in this class.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_putAttrSwigExplicitDomainmodel_LinearDistance(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_testAttrSwigExplicitDomainmodel_LinearDistance(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_unsetAttrSwigExplicitDomainmodel_LinearDistance(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be asked about a native object before any
  /// managed wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the model overload, but calls the native factory with no model argument.
  /// </summary>
  public static Domainmodel_LinearDistance createObject() {
    Domainmodel_LinearDistance ret = Helpers.GetRXObject<Domainmodel_LinearDistance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks the runtime type for an override of each of 29 methods and creates a delegate only for
  /// those found. isInstanceOf, isKindOf, testAttr and putAttr appear twice each, told apart by
  /// their parameter type arrays, so overriding one overload connects only that overload's slot.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_LinearDistance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_LinearDistance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_LinearDistance_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_LinearDistance_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_LinearDistance_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_LinearDistance_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_LinearDistance_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_LinearDistance_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_LinearDistance_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_LinearDistance_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_LinearDistance_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_LinearDistance_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_LinearDistance_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_LinearDistance_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_LinearDistance_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_LinearDistance_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_LinearDistance_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_LinearDistance_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_LinearDistance_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_LinearDistance_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_LinearDistance_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_LinearDistance_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_LinearDistance_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_LinearDistance_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_LinearDistance_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_LinearDistance_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_LinearDistance_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_LinearDistance_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_LinearDistance_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // The 29 delegates are passed positionally, so slot N on the native side is filled by
    // swigDelegateN, whose signature is defined by delegate type
    // SwigDelegateDomainmodel_LinearDistance_N.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinearDistance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type with exactly the given parameter types, public or not.
  /// It returns true only when the declaring type derives from this class. For a plain
  /// Domainmodel_LinearDistance the declaring type is this class or a base, and IsSubclassOf is
  /// false for the type itself, so nothing is connected. The lookup uses reflection on every call,
  /// and the overridden wrapper methods call this on each invocation.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_LinearDistance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback: wraps the raw pointer, calls the virtual queryX so the subclass
  /// override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A managed exception must not cross into native code, so each caught exception is handed to
  /// DOMAINMODEL_Globals. OdEdEmptyInput, OdEdOtherInput and OdError go through
  /// throw_native_OdError; anything else goes as its ToString text through
  /// throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Called through the OdGiDrawable interface, and the enum result is returned to native code as
  /// an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(((OdGiDrawable)this).drawableType());
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The body runs in a lambda that must return an IntPtr on every path. Because the compiler
  /// cannot know that the DOMAINMODEL_Globals calls do not return, each catch ends with throw e.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Same exception mapping as the copyFrom callback, applied to the interface method setGsNode.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike id, this callback has no exception mapping; whatever gsNode throws is not caught here.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Calls the instance method, not an interface method, with the wrapped viewport-draw pointer.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flags value passes through unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls through the OdDAI_OdDAIObjectSDAI interface; the model wrapper is reduced back to its
  /// raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Overload taking an entity name; the next callback takes a raw entity definition pointer
  /// instead, matching swigMethodTypes12 and 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based and definition-based isKindOf mirror the isInstanceOf pair above.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of whatever entity wrapper the interface method gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda and rethrow structure as the id callback, for getAttr through the
  /// OdDAI_OdDAIObjectSDAI interface.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Name-based testAttr slot, matching swigMethodTypes18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks, this one passes true as the second argument to Helpers.GetRXObject when
  /// wrapping the attribute pointer; putAttr__SWIG_1 does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No value is returned, so a caught exception is only handed to the native error function and
  /// the method returns normally.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same mapping for the reset counterpart.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The raw value pointer is wrapped in a new OdRxValue with false as the second constructor
  /// argument, and the call goes to the virtual putAttr taking a name.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Chooses the putAttr overload that takes an OdDAI_ExplicitAttribute, as listed in
  /// swigMethodTypes23.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Same exception mapping as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is converted to int for native code and has no exception handling.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)(comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false)));
  }

  /// <summary>
  /// Void callback with the shared exception mapping.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Boolean result passed back unchanged and has no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda and rethrow structure as id and getAttr, returning the raw handle of the key
  /// collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Callback signatures seen by native code: managed objects travel as IntPtr, and the numeric
  /// suffix equals both the delegate field index and the swigMethodTypes index used to detect the
  /// override.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_LinearDistance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_LinearDistance_1();
  public delegate void SwigDelegateDomainmodel_LinearDistance_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_LinearDistance_3();
  public delegate bool SwigDelegateDomainmodel_LinearDistance_4();
  public delegate IntPtr SwigDelegateDomainmodel_LinearDistance_5();
  public delegate void SwigDelegateDomainmodel_LinearDistance_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_LinearDistance_7();
  public delegate void SwigDelegateDomainmodel_LinearDistance_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_LinearDistance_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_LinearDistance_10();
  public delegate IntPtr SwigDelegateDomainmodel_LinearDistance_11();
  public delegate bool SwigDelegateDomainmodel_LinearDistance_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_LinearDistance_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_LinearDistance_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_LinearDistance_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_LinearDistance_16();
  public delegate IntPtr SwigDelegateDomainmodel_LinearDistance_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_LinearDistance_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_LinearDistance_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_LinearDistance_20();
  public delegate void SwigDelegateDomainmodel_LinearDistance_21();
  public delegate bool SwigDelegateDomainmodel_LinearDistance_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_LinearDistance_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_LinearDistance_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_LinearDistance_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_LinearDistance_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_LinearDistance_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_LinearDistance_28();

  /// <summary>
  /// Parameter type lists for the reflection lookups in SwigDerivedClassHasMethod, indexed like the
  /// delegates. An empty array matches only the parameterless overload of a method.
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
  /// <summary>
  /// Differs from swigMethodTypes12 only in parameter type, which is what separates the two
  /// isInstanceOf overloads; 14 and 15 do the same for isKindOf.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  /// <summary>
  /// Separates testAttr with an attribute object from the name-based overload in swigMethodTypes18.
  /// </summary>
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  /// <summary>
  /// Separates putAttr with an explicit attribute object from the name-based overload in
  /// swigMethodTypes22.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  /// <summary>
  /// Parameterless lookup for getDynamicAttributesKeyData, the last of the 29 slots.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
