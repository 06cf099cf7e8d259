/*
 * Wraps a native coaxiality-tolerance entity so managed code can create it, query its type, read
 * and write its attributes and datum system, and subclass it. Each public call passes the stored
 * native pointer to a DOMAINMODEL_GlobalsPINVOKE entry point and then rethrows any exception the
 * native side recorded as pending. The parameterless constructor builds a native object, and
 * SwigDirectorConnect registers managed callbacks only for the virtual methods a derived class
 * actually overrides. Native code then calls those callbacks through the SwigDirectorMethod
 * adapters, which turn raw pointers into wrappers and report managed exceptions back as native
 * errors. Dispose releases the native object once, and only if this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper for one native coaxiality-tolerance object; it derives from
/// Domainmodel_GeometricTolerance, so the base wrapper tracks the same native object through an
/// upcast pointer.
/// </summary>
public class Domainmodel_CoaxialityTolerance : Domainmodel_GeometricTolerance {
  /// <summary>
  /// Pointer to the native object typed as this class, as opposed to the upcast pointer handed to
  /// the base; HandleRef keeps this wrapper reachable for the length of each platform-invoke call
  /// that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

/// <summary>
/// Takes an existing native pointer; cMemoryOwn decides whether Dispose deletes the native object,
/// and the pointer is converted through the upcast entry point before the base class stores it.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CoaxialityTolerance(nint cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_SWIGUpcast(cPtr), cMemoryOwn) {
    // Runs after the base constructor, so every later call on this instance can rely on swigCPtr
    // holding the pointer as this class's type.
    swigCPtr = new HandleRef(this, cPtr);
  }
/// <summary>
/// Hidden from IntelliSense like the constructor above; used wherever a native call needs this
/// object's pointer as an argument.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(Domainmodel_CoaxialityTolerance obj) {
    // A null wrapper maps to a zero handle, so null arguments reach native code as a null pointer
    // and not as a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once: a second call finds a zero handle and goes straight
  /// to the base class.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Holding the lock over the whole body keeps two threads from both passing the non-zero handle
    // check and deleting the native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only a wrapper that owns its native object deletes it; wrappers built with ownership
        // false just drop their handle.
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so even if the delete fails, a later
          // Dispose will not try it again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CoaxialityTolerance(swigCPtr);
        }
        // Zeroing the handle is what turns any later Dispose on this class into a no-op at this
        // level.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called whether or not there was anything to free, so the base wrapper always gets to clear
      // its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for this type as a static lookup, with no instance needed, unlike
  /// isA, which reports the runtime class of one object.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_desc(), false, true);
    // Native calls do not throw across the boundary; they record a pending exception, and this
    // check turns it into a managed throw right after the call returns.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class of this object. When a managed subclass overrides isA, this base
  /// version calls the explicit native entry point so that the native base implementation runs; the
  /// plain entry point would dispatch virtually back into the managed override and recurse without
  /// end.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Example: in a subclass whose isA override calls base.isA(), SwigDerivedClassHasMethod
    // returns true and the explicit native entry is taken; for a plain instance it returns false
    // and the ordinary virtual native call is made.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_isASwigExplicitDomainmodel_CoaxialityTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for the protocol extension registered for protocolClass, choosing
  /// between the explicit and the virtual native entry in the same way as isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_queryXSwigExplicitDomainmodel_CoaxialityTolerance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that passes an entity definition to the native initialiser for this type; nothing
  /// is returned, and failures arrive only as the pending exception below.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps the returned pointer; the
  /// overload without arguments creates one with no model.
  /// </summary>
  public static new Domainmodel_CoaxialityTolerance createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_CoaxialityTolerance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CoaxialityTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any wrapped native object to this type through the native cast; the wrapper returned
  /// is built from whatever pointer the native cast gives back.
  /// </summary>
  public new static Domainmodel_CoaxialityTolerance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_CoaxialityTolerance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CoaxialityTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the identifier of the datum system this tolerance refers to.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getDatumSystem() {
    // The second constructor argument is false, the position in which this class's own constructor
    // takes memory ownership.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_getDatumSystem(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given object identifier as the datum system; a null identifier is passed on as a
  /// zero pointer by getCPtr.
  /// </summary>
  public void setDatumSystem(QUALENIX.Sdai.sdai.OdDAIObjectId DatumSystem) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_setDatumSystem(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DatumSystem));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads a named attribute as a generic value, using the explicit native entry when a subclass
  /// overrides getAttr so that a base.getAttr call from the override does not loop back into it.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_getAttrSwigExplicitDomainmodel_CoaxialityTolerance(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, following the same explicit-or-virtual choice
  /// as the other overridable calls.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_getInstanceTypeSwigExplicitDomainmodel_CoaxialityTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a value to the named explicit attribute and returns the native result; the explicit
  /// native entry is chosen when a managed subclass overrides putAttr with the string and OdRxValue
  /// signature.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_putAttrSwigExplicitDomainmodel_CoaxialityTolerance(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer for whether the named explicit attribute is set, choosing the native
  /// entry by whether testAttr(string) is overridden.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_testAttrSwigExplicitDomainmodel_CoaxialityTolerance(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named explicit attribute; written as an if/else because there is no return value to
  /// select with the conditional operator used elsewhere.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_unsetAttrSwigExplicitDomainmodel_CoaxialityTolerance(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native class name for an arbitrary pointer as a string, without creating a wrapper
  /// for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Model-free counterpart of createObject(model), wrapping a freshly created native instance.
  /// </summary>
  public static new Domainmodel_CoaxialityTolerance createObject() {
    Domainmodel_CoaxialityTolerance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CoaxialityTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership true, so Dispose will delete this native
  /// object.
  /// </summary>
  public Domainmodel_CoaxialityTolerance() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CoaxialityTolerance(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the chained constructor has set swigCPtr, because registration passes that
    // pointer to native code.
    SwigDirectorConnect();
    // The instance is handed to DelegateHolder once its delegates exist, so whatever it does with
    // them sees the full set.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Fills each of the 29 delegate slots only when the runtime type overrides the matching method,
  /// then hands all of them to native code in one call; slots left null give the native side no
  /// managed callback for that method.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with the parameter-type array of the same index, so slot n,
    // swigMethodTypesn and position n in director_connect all describe the same method.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CoaxialityTolerance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CoaxialityTolerance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CoaxialityTolerance_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CoaxialityTolerance_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CoaxialityTolerance_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CoaxialityTolerance_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CoaxialityTolerance_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CoaxialityTolerance_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CoaxialityTolerance_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CoaxialityTolerance_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CoaxialityTolerance_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CoaxialityTolerance_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice because each has two
    // overloads; the type arrays are what tell the overloads apart.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CoaxialityTolerance_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CoaxialityTolerance_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CoaxialityTolerance_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CoaxialityTolerance_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CoaxialityTolerance_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CoaxialityTolerance_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CoaxialityTolerance_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CoaxialityTolerance_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CoaxialityTolerance_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CoaxialityTolerance_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CoaxialityTolerance_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CoaxialityTolerance_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CoaxialityTolerance_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CoaxialityTolerance_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CoaxialityTolerance_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CoaxialityTolerance_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CoaxialityTolerance_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order here must match the native registration signature exactly, since the
    // slots are matched by position and not by name.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoaxialityTolerance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether a managed subclass has overridden one specific overload.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the public or non-public instance method with exactly these parameter types on the
    // runtime type. Example: for a plain Domainmodel_CoaxialityTolerance, isA is declared on this
    // class, and a type is not a subclass of itself, so the result is false; for a subclass that
    // overrides isA, the declaring type is that subclass and the result is true.
    return GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_CoaxialityTolerance));
  }

  /// <summary>
  /// Called by native code; wraps the raw class pointer, runs the managed queryX, and returns the
  /// raw handle of the result, which is zero when the result is null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the managed isA result to the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Lets a managed copyFrom override handle a native copy request for the given source object.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // No managed exception may escape into native code here; each kind is reported through the
    // native error helpers, with the more specific input errors listed first so each reaches its
    // own clause before OdError and the general Exception.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput msg) {
      DOMAINMODEL_Globals.throw_native_OdError(msg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput msg) {
      DOMAINMODEL_Globals.throw_native_OdError(msg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError msg) {
      DOMAINMODEL_Globals.throw_native_OdError(msg);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The drawable type comes back as an enum value and is converted to int for the native callback
  /// signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    // The casts select the drawableType member as declared on OdGiDrawable, which is the member
    // the native callback expects.
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(Domainmodel_CoaxialityTolerance)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(Domainmodel_CoaxialityTolerance)this).isPersistent();
  }

  /// <summary>
  /// Returns the handle of the drawable's database stub.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    // The body sits in an immediately invoked lambda so the try block can produce a value, while
    // each catch reports the error to native code and then rethrows.
    return ((Func<IntPtr>)(() => {
      try {
        QUALENIX.Kernel.TD_RootIntegrated.OdDbStub ___c_jresult = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(Domainmodel_CoaxialityTolerance)this).id();
        IntPtr __fj___c_jresult = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(___c_jresult).Handle;
        return __fj___c_jresult;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput msg)  {
        DOMAINMODEL_Globals.throw_native_OdError(msg);
        // The rethrow is needed because the compiler treats the reporting helper as an ordinary
        // call, so without a throw this path would end without returning a value.
        throw msg;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput msg)  {
        DOMAINMODEL_Globals.throw_native_OdError(msg);
        throw msg;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError msg)  {
        DOMAINMODEL_Globals.throw_native_OdError(msg);
        throw msg;
      } catch (Exception ex)  {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      } 
      }))();
  }

  /// <summary>
  /// Passes the graphics-cache node from native code to the managed setGsNode, translating
  /// exceptions as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(Domainmodel_CoaxialityTolerance)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput msg) {
      DOMAINMODEL_Globals.throw_native_OdError(msg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput msg) {
      DOMAINMODEL_Globals.throw_native_OdError(msg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError msg) {
      DOMAINMODEL_Globals.throw_native_OdError(msg);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the current graphics-cache node, or zero when there is none.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(Domainmodel_CoaxialityTolerance)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput msg) {
      DOMAINMODEL_Globals.throw_native_OdError(msg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput msg) {
      DOMAINMODEL_Globals.throw_native_OdError(msg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError msg) {
      DOMAINMODEL_Globals.throw_native_OdError(msg);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the managed flags unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(Domainmodel_CoaxialityTolerance)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(Domainmodel_CoaxialityTolerance)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the owning model; the cast selects owningModel as declared on
  /// OdDAI_OdDAIObjectSDAI.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(Domainmodel_CoaxialityTolerance)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string and entity-pointer overloads of isInstanceOf and isKindOf are kept as separate
  /// callbacks because the native side registers each overload in its own slot.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(Domainmodel_CoaxialityTolerance)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(Domainmodel_CoaxialityTolerance)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(Domainmodel_CoaxialityTolerance)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(Domainmodel_CoaxialityTolerance)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(Domainmodel_CoaxialityTolerance)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same immediately invoked lambda pattern as id, returning the handle of the attribute value to
  /// native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>)(() => {
      try {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ___c_jresult = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(Domainmodel_CoaxialityTolerance)this).getAttr(attrName);
        IntPtr __fj___c_jresult = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(___c_jresult).Handle;
        return __fj___c_jresult;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput msg)  {
        DOMAINMODEL_Globals.throw_native_OdError(msg);
        throw msg;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput msg)  {
        DOMAINMODEL_Globals.throw_native_OdError(msg);
        throw msg;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError msg)  {
        DOMAINMODEL_Globals.throw_native_OdError(msg);
        throw msg;
      } catch (Exception ex)  {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      } 
      }))();
  }

  /// <summary>
  /// Forwards a test by attribute name; the next callback handles the overload that takes an
  /// attribute object.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(Domainmodel_CoaxialityTolerance)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks, it passes true as the first flag to GetRXObject when wrapping the
  /// attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(Domainmodel_CoaxialityTolerance)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Lets a managed override maintain inverse references, with exceptions reported to native code
  /// and not thrown across the boundary.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)(Domainmodel_CoaxialityTolerance)this).setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput msg) {
      DOMAINMODEL_Globals.throw_native_OdError(msg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput msg) {
      DOMAINMODEL_Globals.throw_native_OdError(msg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError msg) {
      DOMAINMODEL_Globals.throw_native_OdError(msg);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)(Domainmodel_CoaxialityTolerance)this).resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput msg) {
      DOMAINMODEL_Globals.throw_native_OdError(msg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput msg) {
      DOMAINMODEL_Globals.throw_native_OdError(msg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError msg) {
      DOMAINMODEL_Globals.throw_native_OdError(msg);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value pointer with false as its second argument, then forwards the name and
  /// value to putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)(Domainmodel_CoaxialityTolerance)this).putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Overload keyed by an explicit-attribute object; like the attribute wrapper in testAttr, that
  /// object is wrapped with true as the first flag.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)(Domainmodel_CoaxialityTolerance)this).putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)(Domainmodel_CoaxialityTolerance)this).unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput msg) {
      DOMAINMODEL_Globals.throw_native_OdError(msg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput msg) {
      DOMAINMODEL_Globals.throw_native_OdError(msg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError msg) {
      DOMAINMODEL_Globals.throw_native_OdError(msg);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Converts the comparison result to int for the native signature; the other instance is wrapped
  /// with false flags like most callback arguments.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput msg) {
      DOMAINMODEL_Globals.throw_native_OdError(msg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput msg) {
      DOMAINMODEL_Globals.throw_native_OdError(msg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError msg) {
      DOMAINMODEL_Globals.throw_native_OdError(msg);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the managed copyFromEarlyImpl result directly, with no exception translation.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the dynamic-attribute key collection, using the lambda-and-rethrow
  /// pattern shared by the other value-returning callbacks that translate errors.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr>)(() => {
      try {
        QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection ___c_jresult = getDynamicAttributesKeyData();
        IntPtr __fj___c_jresult = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(___c_jresult).Handle;
        return __fj___c_jresult;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput msg)  {
        DOMAINMODEL_Globals.throw_native_OdError(msg);
        throw msg;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput msg)  {
        DOMAINMODEL_Globals.throw_native_OdError(msg);
        throw msg;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError msg)  {
        DOMAINMODEL_Globals.throw_native_OdError(msg);
        throw msg;
      } catch (Exception ex)  {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      } 
      }))();
  }

  /// <summary>
  /// Callback signatures handed to native code: object references cross as IntPtr, names as string,
  /// and enum results as int or uint, so the number in each name matches its delegate slot and its
  /// type array.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_CoaxialityTolerance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_CoaxialityTolerance_1();
  public delegate void SwigDelegateDomainmodel_CoaxialityTolerance_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_CoaxialityTolerance_3();
  public delegate bool SwigDelegateDomainmodel_CoaxialityTolerance_4();
  public delegate IntPtr SwigDelegateDomainmodel_CoaxialityTolerance_5();
  public delegate void SwigDelegateDomainmodel_CoaxialityTolerance_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_CoaxialityTolerance_7();
  public delegate void SwigDelegateDomainmodel_CoaxialityTolerance_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CoaxialityTolerance_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_CoaxialityTolerance_10();
  public delegate IntPtr SwigDelegateDomainmodel_CoaxialityTolerance_11();
  /// <summary>
  /// Delegates 12 to 15 are the string and entity-definition overloads of isInstanceOf and
  /// isKindOf, in that order.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_CoaxialityTolerance_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CoaxialityTolerance_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CoaxialityTolerance_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CoaxialityTolerance_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_CoaxialityTolerance_16();
  public delegate IntPtr SwigDelegateDomainmodel_CoaxialityTolerance_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CoaxialityTolerance_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CoaxialityTolerance_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CoaxialityTolerance_20();
  public delegate void SwigDelegateDomainmodel_CoaxialityTolerance_21();
  public delegate bool SwigDelegateDomainmodel_CoaxialityTolerance_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CoaxialityTolerance_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_CoaxialityTolerance_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CoaxialityTolerance_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CoaxialityTolerance_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CoaxialityTolerance_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_CoaxialityTolerance_28();

  /// <summary>
  /// Keeping each delegate in a field prevents the garbage collector from freeing it while native
  /// code still holds its function pointer; a slot stays null when the method is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_CoaxialityTolerance_0 swigDelegate0;
  private SwigDelegateDomainmodel_CoaxialityTolerance_1 swigDelegate1;
  private SwigDelegateDomainmodel_CoaxialityTolerance_2 swigDelegate2;
  private SwigDelegateDomainmodel_CoaxialityTolerance_3 swigDelegate3;
  private SwigDelegateDomainmodel_CoaxialityTolerance_4 swigDelegate4;
  private SwigDelegateDomainmodel_CoaxialityTolerance_5 swigDelegate5;
  private SwigDelegateDomainmodel_CoaxialityTolerance_6 swigDelegate6;
  private SwigDelegateDomainmodel_CoaxialityTolerance_7 swigDelegate7;
  private SwigDelegateDomainmodel_CoaxialityTolerance_8 swigDelegate8;
  private SwigDelegateDomainmodel_CoaxialityTolerance_9 swigDelegate9;
  private SwigDelegateDomainmodel_CoaxialityTolerance_10 swigDelegate10;
  private SwigDelegateDomainmodel_CoaxialityTolerance_11 swigDelegate11;
  private SwigDelegateDomainmodel_CoaxialityTolerance_12 swigDelegate12;
  private SwigDelegateDomainmodel_CoaxialityTolerance_13 swigDelegate13;
  private SwigDelegateDomainmodel_CoaxialityTolerance_14 swigDelegate14;
  private SwigDelegateDomainmodel_CoaxialityTolerance_15 swigDelegate15;
  private SwigDelegateDomainmodel_CoaxialityTolerance_16 swigDelegate16;
  private SwigDelegateDomainmodel_CoaxialityTolerance_17 swigDelegate17;
  private SwigDelegateDomainmodel_CoaxialityTolerance_18 swigDelegate18;
  private SwigDelegateDomainmodel_CoaxialityTolerance_19 swigDelegate19;
  private SwigDelegateDomainmodel_CoaxialityTolerance_20 swigDelegate20;
  private SwigDelegateDomainmodel_CoaxialityTolerance_21 swigDelegate21;
  private SwigDelegateDomainmodel_CoaxialityTolerance_22 swigDelegate22;
  private SwigDelegateDomainmodel_CoaxialityTolerance_23 swigDelegate23;
  private SwigDelegateDomainmodel_CoaxialityTolerance_24 swigDelegate24;
  private SwigDelegateDomainmodel_CoaxialityTolerance_25 swigDelegate25;
  private SwigDelegateDomainmodel_CoaxialityTolerance_26 swigDelegate26;
  private SwigDelegateDomainmodel_CoaxialityTolerance_27 swigDelegate27;
  private SwigDelegateDomainmodel_CoaxialityTolerance_28 swigDelegate28;

  /// <summary>
  /// Parameter-type lists used by the reflection lookup; an empty array means the parameterless
  /// overload, and each entry must match the overridden method's signature exactly, or the override
  /// goes undetected.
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
  /// Arrays 12 and 14 select the string overloads, while 13 and 15 select the overloads that take
  /// an OdDAI_Entity.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  /// <summary>
  /// Selects the testAttr overload that takes an attribute object, so that an override of only the
  /// string form does not register this slot.
  /// </summary>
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
}
}
