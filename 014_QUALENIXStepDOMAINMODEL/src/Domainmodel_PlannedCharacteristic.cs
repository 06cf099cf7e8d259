/*
 * Wraps a native planned-characteristic instance so managed code can create one, read and set its
 * attributes and its two object-id references, and query its runtime class. Each public member
 * forwards the native pointer in swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point, then checks
 * the pending-exception slot and rethrows any error the native call left there. Virtual overrides
 * pick between two entry points depending on whether a managed subclass overrides the method. The
 * parameterless constructor connects delegates for overridden methods, so native virtual calls
 * reach managed overrides. Dispose frees the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Managed wrapper whose base receives an upcast pointer while this class keeps its own pointer.
/// That lets the same native object be addressed through either class's view.
/// </summary>
public class Domainmodel_PlannedCharacteristic : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this class's view of the object, which may differ from the upcast pointer
  /// the base holds. HandleRef keeps this wrapper reachable while a P/Invoke call that uses the
  /// handle is running. Dispose resets it to zero, and that is how a disposed wrapper is
  /// recognised.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Takes a raw native pointer and an ownership flag. The base gets the pointer after the native
  /// upcast because a base-class view can sit at a different address. When cMemoryOwn is true,
  /// Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_PlannedCharacteristic(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PlannedCharacteristic obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper. The native delete happens only when the handle is non-zero
  /// and the wrapper owns the memory. Clearing swigCMemOwn before the delete means a second Dispose
  /// can't delete twice. The handle is zeroed even for non-owning wrappers, and base.Dispose runs
  /// on every call, including repeat calls.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PlannedCharacteristic(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the class descriptor for this entity type. It needs no instance and no
  /// pointer.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_desc(), false, true);
    // Native code can't throw across the P/Invoke boundary, so a native failure is parked in
    // SWIGPendingException. Checking Pending right after the call and rethrowing the retrieved
    // exception surfaces it at this call site. The same check follows each public wrapper call
    // below.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a managed subclass declares isA, the explicit entry point is used. A subclass override
    // that calls base.isA then reaches the native implementation directly instead of being routed
    // back through the connected delegate into the same override. Without a subclass override, the
    // plain virtual entry point is called.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_isASwigExplicitDomainmodel_PlannedCharacteristic(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // A null protocolClass is passed as a zero pointer through OdRxClass.getCPtr. The result is
    // wrapped through Helpers.GetRXObject like the other object-returning calls.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_queryXSwigExplicitDomainmodel_PlannedCharacteristic(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native initialisation for the given entity definition; it returns nothing. A null
  /// entity reaches native code as a zero pointer.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance inside the given model. The parameterless overload below creates one
  /// without a model.
  /// </summary>
  public static Domainmodel_PlannedCharacteristic createObject(OdDAI_Model model) {
    Domainmodel_PlannedCharacteristic ret = Helpers.GetRXObject<Domainmodel_PlannedCharacteristic>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Conversion from a generic object to this type is decided by the native cast. A null pObj is
  /// passed as a zero pointer.
  /// </summary>
  public static Domainmodel_PlannedCharacteristic cast(OdRxObject pObj) {
    Domainmodel_PlannedCharacteristic ret = Helpers.GetRXObject<Domainmodel_PlannedCharacteristic>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Name() {
    // The returned pointer is wrapped with the ownership flag set to true, unlike the object-id
    // getters below, which pass false.
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the DefinedFor reference as an object-id wrapper built with ownership flag false.
  /// setDefinedFor writes the same attribute.
  /// </summary>
  public OdDAIObjectId getDefinedFor() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_getDefinedFor(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDefinedFor(OdDAIObjectId DefinedFor) {
    // A null id is sent as a zero pointer through OdDAIObjectId.getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_setDefinedFor(swigCPtr, OdDAIObjectId.getCPtr(DefinedFor));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as getDefinedFor, reading the PlannedCharacteristics reference.
  /// </summary>
  public OdDAIObjectId getPlannedCharacteristics() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_getPlannedCharacteristics(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPlannedCharacteristics(OdDAIObjectId PlannedCharacteristics) {
    // Writes the PlannedCharacteristics reference. A null id is sent as a zero pointer.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_setPlannedCharacteristics(swigCPtr, OdDAIObjectId.getCPtr(PlannedCharacteristics));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, so Dispose will delete it. The delegates
  /// can only be connected after this(...) has set swigCPtr, because connection passes that pointer
  /// to native code.
  /// </summary>
  public Domainmodel_PlannedCharacteristic() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PlannedCharacteristic(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool dummy = (typeof(Domainmodel_PlannedCharacteristic) != this.GetType());
    // Connects only the slots that the runtime type overrides. For a plain instance of this class
    // every test is false, so all delegates stay null.
    SwigDirectorConnect();
    // Called after SwigDirectorConnect, so the delegate fields are already filled when
    // DelegateHolder receives this wrapper.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager mm = MemoryManager.GetMemoryManager(); mm.GetCurrentTransaction();
  }

  public override OdRxValue getAttr(string attrName) {
    // The attribute name is marshalled as a string. The native value is wrapped in an OdRxValue
    // with ownership flag false. A subclass override selects the explicit entry point, as in isA.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_getAttrSwigExplicitDomainmodel_PlannedCharacteristic(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    // Returns the entity definition describing this instance's type. The explicit entry point is
    // used when a subclass overrides getInstanceType.
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_getInstanceTypeSwigExplicitDomainmodel_PlannedCharacteristic(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // Writes val into the named explicit attribute and returns the native success flag. A null val
    // is passed as a zero pointer.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_putAttrSwigExplicitDomainmodel_PlannedCharacteristic(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Returns the native answer for whether the named explicit attribute currently holds a value.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_testAttrSwigExplicitDomainmodel_PlannedCharacteristic(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Has no result to return, so the explicit and plain entry points are chosen with if/else
    // rather than a conditional expression.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_unsetAttrSwigExplicitDomainmodel_PlannedCharacteristic(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native class name for any raw pointer without creating a wrapper. It is static so
  /// it can run before an object of the right managed type exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Model-less overload of createObject. It uses its own native entry point and the same wrapping
  /// flags as the model overload.
  /// </summary>
  public static Domainmodel_PlannedCharacteristic createObject() {
    Domainmodel_PlannedCharacteristic ret = Helpers.GetRXObject<Domainmodel_PlannedCharacteristic>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Covers 29 virtual slots, numbered 0 to 28. Each slot's delegate is created only when the
  /// runtime type overrides that method with the exact parameter types in the matching
  /// swigMethodTypes array. Slots left null keep the native default behaviour.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PlannedCharacteristic_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PlannedCharacteristic_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PlannedCharacteristic_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PlannedCharacteristic_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PlannedCharacteristic_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PlannedCharacteristic_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PlannedCharacteristic_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PlannedCharacteristic_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PlannedCharacteristic_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PlannedCharacteristic_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PlannedCharacteristic_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PlannedCharacteristic_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads. Slot 12 matches the string-name version and slot 13 the
    // entity-definition version, each through its own parameter-type array.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PlannedCharacteristic_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PlannedCharacteristic_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf is split the same way: slot 14 takes a name and slot 15 takes an entity definition.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PlannedCharacteristic_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PlannedCharacteristic_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PlannedCharacteristic_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PlannedCharacteristic_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PlannedCharacteristic_18(SwigDirectorMethodtestAttr);
    // Second testAttr slot, for the overload taking an OdDAI_Attribute instead of a name.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PlannedCharacteristic_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PlannedCharacteristic_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PlannedCharacteristic_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PlannedCharacteristic_22(SwigDirectorMethodputAttr);
    // Second putAttr slot, for the overload taking an OdDAI_ExplicitAttribute and a value.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PlannedCharacteristic_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PlannedCharacteristic_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PlannedCharacteristic_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PlannedCharacteristic_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PlannedCharacteristic_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PlannedCharacteristic_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Delegates are passed by position, so the argument order must match the native connect
    // signature slot for slot. Swapping two would route native calls to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedCharacteristic_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method with the exact parameter types on the runtime type, including non-public
  /// instance methods. It reports true only when the declaring type is a proper subclass of this
  /// class. For example, a subclass that overrides getAttr(string) returns true for slot 17. A
  /// plain instance returns false, because IsSubclassOf is false for the class itself and for its
  /// bases.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PlannedCharacteristic));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX. It wraps the raw pointer with flags false and false, calls the
  /// virtual queryX so a managed override runs, and hands back the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // A null result from isA becomes a zero handle through getCPtr.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native frames can't be unwound by a managed exception, so every exception from the override is
  /// caught here. OdError-family exceptions are handed to throw_native_OdError. Any other exception
  /// is passed only as its ToString text, so the native caller sees a message, not the managed
  /// type.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // Casting to OdGiDrawable doesn't change virtual dispatch, so the override still runs. The
    // enum result is converted to int because the delegate returns int.
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Returns a value, so each catch block ends in throw e after reporting the error natively. No
  /// path can leave without a value or an exception.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => { 
        try {
          HandleRef result = OdDbStub.getCPtr(((OdGiDrawable)this).id());
          return result.Handle;
        } catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
        }
      }))();
  }

  /// <summary>
  /// Converts exceptions the same way as copyFrom, after wrapping the raw cache pointer as an
  /// OdGsCache.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // A null cache from the override becomes a zero handle.
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the raw viewport-draw pointer and forwards it to subViewportDraw. Exceptions are
  /// converted as in copyFrom.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The uint flags from the override are returned unchanged to native code.
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Returns the override's regeneration-support flags as a raw uint.
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the handle of the owning model. A null model becomes a zero handle.
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // Name-based isInstanceOf callback. The string arrives already marshalled.
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Entity-definition isInstanceOf callback. It wraps the raw pointer before calling the
    // override.
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // Name-based isKindOf callback.
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Entity-definition isKindOf callback.
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the handle of the entity definition that the override reports.
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same reporting-then-rethrow shape as the id callback, returning the handle of the
  /// OdRxValue the override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>)(() => { 
        try {
          HandleRef result = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
          return result.Handle;
        } catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
        }
      }))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // String overload of testAttr. The result goes back unchanged.
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // The attribute pointer is wrapped with true as the second flag, unlike most callbacks here,
    // which pass false.
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the override that sets inverse counterparts. It converts failures the same way as
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart callback for resetting inverse counterparts, with the same exception handling.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The incoming value pointer is wrapped with ownership flag false before it is passed to the
    // override.
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Wraps the explicit-attribute pointer with flag true and the value with flag false, then
    // calls the putAttr overload that takes an OdDAI_ExplicitAttribute.
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Has no result, so failures from the override are reported natively without rethrowing.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is converted to int for the native delegate signature.
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls copyFromLateImpl. Exceptions are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The bool result from copyFromEarlyImpl goes back to native code unchanged. This callback has
  /// no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the dynamic attribute key collection, using the same report-then-rethrow
  /// shape as the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr>)(() => { 
        try {
          HandleRef result = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return result.Handle;
        } catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
        } catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
        }
      }))();
  }

  /// <summary>
  /// The native side holds only function pointers to these delegates. Keeping them in instance
  /// fields keeps them alive as long as the wrapper, so the garbage collector can't collect a
  /// delegate that native code may still call.
  /// </summary>
  private SwigDelegateDomainmodel_PlannedCharacteristic_0 swigDelegate0;
  private SwigDelegateDomainmodel_PlannedCharacteristic_1 swigDelegate1;
  private SwigDelegateDomainmodel_PlannedCharacteristic_2 swigDelegate2;
  private SwigDelegateDomainmodel_PlannedCharacteristic_3 swigDelegate3;
  private SwigDelegateDomainmodel_PlannedCharacteristic_4 swigDelegate4;
  private SwigDelegateDomainmodel_PlannedCharacteristic_5 swigDelegate5;
  private SwigDelegateDomainmodel_PlannedCharacteristic_6 swigDelegate6;
  private SwigDelegateDomainmodel_PlannedCharacteristic_7 swigDelegate7;
  private SwigDelegateDomainmodel_PlannedCharacteristic_8 swigDelegate8;
  private SwigDelegateDomainmodel_PlannedCharacteristic_9 swigDelegate9;
  private SwigDelegateDomainmodel_PlannedCharacteristic_10 swigDelegate10;
  private SwigDelegateDomainmodel_PlannedCharacteristic_11 swigDelegate11;
  private SwigDelegateDomainmodel_PlannedCharacteristic_12 swigDelegate12;
  private SwigDelegateDomainmodel_PlannedCharacteristic_13 swigDelegate13;
  private SwigDelegateDomainmodel_PlannedCharacteristic_14 swigDelegate14;
  private SwigDelegateDomainmodel_PlannedCharacteristic_15 swigDelegate15;
  private SwigDelegateDomainmodel_PlannedCharacteristic_16 swigDelegate16;
  private SwigDelegateDomainmodel_PlannedCharacteristic_17 swigDelegate17;
  private SwigDelegateDomainmodel_PlannedCharacteristic_18 swigDelegate18;
  private SwigDelegateDomainmodel_PlannedCharacteristic_19 swigDelegate19;
  private SwigDelegateDomainmodel_PlannedCharacteristic_20 swigDelegate20;
  private SwigDelegateDomainmodel_PlannedCharacteristic_21 swigDelegate21;
  private SwigDelegateDomainmodel_PlannedCharacteristic_22 swigDelegate22;
  private SwigDelegateDomainmodel_PlannedCharacteristic_23 swigDelegate23;
  private SwigDelegateDomainmodel_PlannedCharacteristic_24 swigDelegate24;
  private SwigDelegateDomainmodel_PlannedCharacteristic_25 swigDelegate25;
  private SwigDelegateDomainmodel_PlannedCharacteristic_26 swigDelegate26;
  private SwigDelegateDomainmodel_PlannedCharacteristic_27 swigDelegate27;
  private SwigDelegateDomainmodel_PlannedCharacteristic_28 swigDelegate28;

  /// <summary>
  /// Parameter signatures that SwigDerivedClassHasMethod uses with GetMethod. Index N matches
  /// delegate slot N. An empty array selects the parameterless overload. The arrays are static
  /// because they are the same for every instance.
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
  /// <summary>
  /// Delegate types give the native-facing signature of each slot. Managed objects cross as IntPtr,
  /// strings are marshalled, and enums travel as int or uint.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PlannedCharacteristic_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PlannedCharacteristic_1();
  public delegate void SwigDelegateDomainmodel_PlannedCharacteristic_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PlannedCharacteristic_3();
  public delegate bool SwigDelegateDomainmodel_PlannedCharacteristic_4();
  public delegate IntPtr SwigDelegateDomainmodel_PlannedCharacteristic_5();
  public delegate void SwigDelegateDomainmodel_PlannedCharacteristic_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PlannedCharacteristic_7();
  public delegate void SwigDelegateDomainmodel_PlannedCharacteristic_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PlannedCharacteristic_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PlannedCharacteristic_10();
  public delegate IntPtr SwigDelegateDomainmodel_PlannedCharacteristic_11();
  public delegate bool SwigDelegateDomainmodel_PlannedCharacteristic_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlannedCharacteristic_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PlannedCharacteristic_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlannedCharacteristic_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PlannedCharacteristic_16();
  public delegate IntPtr SwigDelegateDomainmodel_PlannedCharacteristic_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PlannedCharacteristic_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PlannedCharacteristic_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PlannedCharacteristic_20();
  public delegate void SwigDelegateDomainmodel_PlannedCharacteristic_21();
  public delegate bool SwigDelegateDomainmodel_PlannedCharacteristic_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PlannedCharacteristic_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PlannedCharacteristic_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PlannedCharacteristic_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PlannedCharacteristic_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PlannedCharacteristic_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PlannedCharacteristic_28();
}
}
