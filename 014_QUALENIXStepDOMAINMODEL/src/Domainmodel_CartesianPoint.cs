/*
 * Wraps a native cartesian point object so managed code can use it, and lets managed subclasses
 * override its virtual methods. Each public method passes the stored native handle to a
 * DOMAINMODEL_GlobalsPINVOKE entry point, then throws any exception the native side left pending.
 * Before each virtual call, SwigDerivedClassHasMethod checks whether a managed subclass overrides
 * that method, and the answer decides which native entry point is called. The parameterless
 * constructor creates a native object and registers one delegate for each overridden method, so
 * native code can call back into the private SwigDirectorMethod handlers. Those handlers turn raw
 * pointers into wrappers and turn managed errors into native errors.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Managed proxy for a native point that holds a coordinate list. Besides its own handle it shares
/// ownership state (swigCMemOwn) with Domainmodel_Point, which receives the upcast pointer.
/// Subclass it and override the virtual members to have native code call the managed overrides, but
/// only through the parameterless constructor, since only that one connects the callbacks.
/// </summary>
public class Domainmodel_CartesianPoint : Domainmodel_Point {
  /// <summary>
  /// Native pointer typed as this class, kept apart from the upcast pointer held by the base. Every
  /// instance call here passes it, and Dispose resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per native virtual slot, 29 in all (0 to 28). Each stays null unless
  /// SwigDirectorConnect found a managed override for that slot. The fields keep the delegate
  /// objects referenced for as long as this wrapper lives, because native code keeps only function
  /// pointers to them.
  /// </summary>
  private SwigDelegateDomainmodel_CartesianPoint_0 swigDelegate0;
  private SwigDelegateDomainmodel_CartesianPoint_1 swigDelegate1;
  private SwigDelegateDomainmodel_CartesianPoint_2 swigDelegate2;
  private SwigDelegateDomainmodel_CartesianPoint_3 swigDelegate3;
  private SwigDelegateDomainmodel_CartesianPoint_4 swigDelegate4;
  private SwigDelegateDomainmodel_CartesianPoint_5 swigDelegate5;
  private SwigDelegateDomainmodel_CartesianPoint_6 swigDelegate6;
  private SwigDelegateDomainmodel_CartesianPoint_7 swigDelegate7;
  private SwigDelegateDomainmodel_CartesianPoint_8 swigDelegate8;
  private SwigDelegateDomainmodel_CartesianPoint_9 swigDelegate9;
  private SwigDelegateDomainmodel_CartesianPoint_10 swigDelegate10;
  private SwigDelegateDomainmodel_CartesianPoint_11 swigDelegate11;
  private SwigDelegateDomainmodel_CartesianPoint_12 swigDelegate12;
  private SwigDelegateDomainmodel_CartesianPoint_13 swigDelegate13;
  private SwigDelegateDomainmodel_CartesianPoint_14 swigDelegate14;
  private SwigDelegateDomainmodel_CartesianPoint_15 swigDelegate15;
  private SwigDelegateDomainmodel_CartesianPoint_16 swigDelegate16;
  private SwigDelegateDomainmodel_CartesianPoint_17 swigDelegate17;
  private SwigDelegateDomainmodel_CartesianPoint_18 swigDelegate18;
  private SwigDelegateDomainmodel_CartesianPoint_19 swigDelegate19;
  private SwigDelegateDomainmodel_CartesianPoint_20 swigDelegate20;
  private SwigDelegateDomainmodel_CartesianPoint_21 swigDelegate21;
  private SwigDelegateDomainmodel_CartesianPoint_22 swigDelegate22;
  private SwigDelegateDomainmodel_CartesianPoint_23 swigDelegate23;
  private SwigDelegateDomainmodel_CartesianPoint_24 swigDelegate24;
  private SwigDelegateDomainmodel_CartesianPoint_25 swigDelegate25;
  private SwigDelegateDomainmodel_CartesianPoint_26 swigDelegate26;
  private SwigDelegateDomainmodel_CartesianPoint_27 swigDelegate27;
  private SwigDelegateDomainmodel_CartesianPoint_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose will delete the native
  /// object, so pass true only when this wrapper is the one that must free it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CartesianPoint(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CartesianPoint obj) {
    return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
  }

  /// <summary>
  /// Locks on the instance so two threads disposing the same wrapper cannot both reach the native
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Deletes only when there is a live pointer and this wrapper owns it. A borrowed wrapper
      // (cMemoryOwn false) only drops its handle.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before the native delete, so a second Dispose call, or a finalizer
        // that runs later, sees false and skips the delete.
        swigCMemOwn = false;
        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CartesianPoint(swigCPtr);
      }
      // The handle is reset whether or not a delete happened, so any later call on this wrapper
      // passes a null pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // The base then releases its own upcast handle. It runs inside the same lock, after this
      // class has dealt with the native object.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static class descriptor for the native type. Because of 'new' it hides the base version, so
  /// which descriptor is returned depends on the static type used in the call, not on the runtime
  /// object.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_desc(), false, true);
    // Native entry points do not throw across the boundary. They record an error that this check
    // turns into a managed exception, so the check must follow each native call and come before
    // the result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor. For a plain Domainmodel_CartesianPoint the override
  /// check is false and the virtual native isA runs. For a managed subclass that overrides isA, the
  /// explicit entry is used. That way a call reaching the base from the override does not loop back
  /// through the callback into the override again.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_isASwigExplicitDomainmodel_CartesianPoint(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension object for protocolClass. It uses the same override check as
  /// isA, matched on the single OdRxClass parameter listed in swigMethodTypes0.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_queryXSwigExplicitDomainmodel_CartesianPoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and needs no instance: it hands the entity definition to native code to set up this
  /// type's entity data. A null entity reaches native code as a null pointer.
  /// </summary>
  public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native point inside the given model and wraps it. It passes true as the second
  /// GetRXObject flag, where the descriptor lookups pass false.
  /// </summary>
  public new static Domainmodel_CartesianPoint createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_CartesianPoint ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CartesianPoint>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native-side downcast of any OdRxObject wrapper to this type. The native cast decides the
  /// outcome. The wrapper's static type alone does not guarantee a match.
  /// </summary>
  public static Domainmodel_CartesianPoint cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_CartesianPoint ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CartesianPoint>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the coordinates into an array the caller supplies, so the caller owns that array and
  /// keeps it after this object is disposed.
  /// </summary>
  public void getCoordinates(QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray Coordinates) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_getCoordinates(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray.getCPtr(Coordinates));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a list wrapper built from the native pointer with a false ownership flag, so disposing
  /// the list does not free the native coordinate storage. Unlike getCoordinates, it does not check
  /// for a pending native exception.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ListOfDouble coordinates() {
    return new QUALENIX.Sdai.sdai.OdDAI_ListOfDouble(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_coordinates(swigCPtr), false);
  }

  /// <summary>
  /// Reads an attribute by name. The result is a new OdRxValue wrapper that does not own the native
  /// value, so use it only while this object is alive.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_getAttrSwigExplicitDomainmodel_CartesianPoint(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance, chosen by the same override check as
  /// the other virtuals (parameter list from swigMethodTypes16, which is empty).
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_getInstanceTypeSwigExplicitDomainmodel_CartesianPoint(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets an explicit attribute by name and returns the native success flag. The val wrapper's
  /// handle is passed, so a null val arrives in native code as a null pointer.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_putAttrSwigExplicitDomainmodel_CartesianPoint(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the named explicit attribute has a value. It matches only the string overload
  /// (swigMethodTypes18); the OdDAI_Attribute overload is handled through slot 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_testAttrSwigExplicitDomainmodel_CartesianPoint(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named explicit attribute. As a void method it branches with if/else instead of a
  /// conditional expression, but the explicit-or-virtual choice is the same.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_unsetAttrSwigExplicitDomainmodel_CartesianPoint(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can report the native class name of an object that has
  /// no managed wrapper yet.
  /// </summary>
  protected new static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a standalone native point with no model. It hides the base's parameterless
  /// createObject, the same way the model overload does.
  /// </summary>
  public static new Domainmodel_CartesianPoint createObject() {
    Domainmodel_CartesianPoint ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CartesianPoint>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object owned by this wrapper. This is the only constructor that connects
  /// callbacks, so overrides in a subclass built through the IntPtr constructor are never called
  /// from native code.
  /// </summary>
  public Domainmodel_CartesianPoint() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CartesianPoint(), true) {
    // The pending-exception check runs before connecting, so a failed native construction never
    // gets callbacks attached.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs after the base constructors, so GetType() already reports the most derived managed type
    // and the override checks see every subclass method.
    SwigDirectorConnect();
    // Registers this instance with the kernel's delegate holder, giving the callback delegates a
    // further owner besides the fields above.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds one delegate for each virtual slot that a subclass overrides and leaves the others
  /// null. Native code then calls back only for overridden methods and uses its own implementation
  /// for the rest.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CartesianPoint_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CartesianPoint_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CartesianPoint_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CartesianPoint_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CartesianPoint_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CartesianPoint_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CartesianPoint_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CartesianPoint_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CartesianPoint_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CartesianPoint_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CartesianPoint_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CartesianPoint_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each occupy two slots. Their name is the same,
    // and the type arrays tell the string overload apart from the one taking an entity or
    // attribute object.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CartesianPoint_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CartesianPoint_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CartesianPoint_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CartesianPoint_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CartesianPoint_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CartesianPoint_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CartesianPoint_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CartesianPoint_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CartesianPoint_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CartesianPoint_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CartesianPoint_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CartesianPoint_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CartesianPoint_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CartesianPoint_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CartesianPoint_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CartesianPoint_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CartesianPoint_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Delegates are passed by position, so slot N must stay at position N. Reordering them would
    // connect callbacks to the wrong native methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianPoint_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether a managed subclass overrides a method with an exact parameter list.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches both public and non-public instance methods on the runtime type, with exact
    // parameter types, so protected overrides are found and each overload is matched separately.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. For a plain Domainmodel_CartesianPoint, the
    // method found is declared here or higher, so the result is false. For class MyPoint :
    // Domainmodel_CartesianPoint that overrides isA, DeclaringType is MyPoint, so the result is
    // true.
    return methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CartesianPoint));
  }

  /// <summary>
  /// Callback from native queryX: wraps the incoming pointer, calls the managed virtual queryX
  /// (which reaches the override), and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every managed exception and report it through DOMAINMODEL_Globals before
  /// returning to native code. The handler order runs from the narrowest types to Exception, and
  /// Exception must stay last because C# rejects a catch placed after a broader one.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The drawable type crosses the boundary as an int, so the delegate signature in slot 3
    // returns int.
    return (int)base.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    // Unlike queryX and isA, this callback and several others below call base.X, which is the
    // Domainmodel_Point wrapper, not a virtual dispatch to the managed override.
    return base.isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value report the error to native code and then rethrow. C# requires
  /// every path to return or throw, and the delegate has no value left to return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      {
        // The stub wrapper from base.id() becomes its raw handle. Native code receives the pointer
        // and no ownership moves with it.
        HandleRef c_result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(base.id());
        return c_result.Handle;
      }
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  /// <summary>
  /// Hands the graphics cache node to the base wrapper. The pointer is wrapped with false for both
  /// GetRXObject flags, as with the other incoming object arguments.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      base.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the raw handle of the cached node. It has no try block, so an exception thrown here
    // is not reported through DOMAINMODEL_Globals.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(base.gsNode()).Handle;
  }

  /// <summary>
  /// Forwards native viewport drawing to the base wrapper, wrapping the viewport draw pointer
  /// first.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      base.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Flags returned as uint match the uint delegate in slot 9.
    return base.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return base.subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the owning model's handle from the base wrapper's owningModel.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(base.owningModel()).Handle;
  }

  /// <summary>
  /// Name-based and definition-based checks are separate callbacks, because native code chooses the
  /// overload and each has its own delegate type.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return base.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Wraps the entity definition pointer before calling the base check.
    return base.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return base.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Same as isInstanceOf__SWIG_1, but forwards to the base's isKindOf.
    return base.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the handle of the entity definition reported by the base wrapper.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(base.getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      {
        // Calls the managed virtual getAttr, so an override in a subclass supplies the value, and
        // only its native handle is returned.
        HandleRef c_result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return c_result.Handle;
      }
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Forwards the name-based test to the base wrapper.
    return base.testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // This attribute pointer is wrapped with true as the first GetRXObject flag, where most
    // incoming objects here pass false. Keep that flag unless the handling of the attribute object
    // changes too.
    return base.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // Calls the managed virtual, so a subclass override runs. Any exception is reported to
      // native code and not rethrown, since the method returns nothing.
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // Same pattern as setInverseCounterParts, for the reset step.
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The incoming value is wrapped without ownership, so the override must not keep the OdRxValue
    // beyond this call.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // The explicit attribute pointer is wrapped with true as the first flag, like the attribute in
    // testAttr__SWIG_1, and the value is wrapped without ownership.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Calls the managed unsetAttr. The public override above then selects the native entry point
      // again, so for a subclass the explicit native entry runs when the override calls base.
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is converted to int for the native callback. This callback has no try
    // block.
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // Copies late-stage data from another instance through the managed virtual, and reports any
      // error to native code.
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the managed copyFromEarlyImpl result as the native success flag.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      {
        // Returns the handle of the dynamic attribute key collection produced by the managed
        // method.
        HandleRef c_result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return c_result.Handle;
      }
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  /// <summary>
  /// Callback signatures for the 29 native virtual slots. The numeric suffix is the slot position
  /// used in SwigDirectorConnect, and the parameters use the marshalled forms (IntPtr, string, int,
  /// uint, bool) seen by native code.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_CartesianPoint_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_CartesianPoint_1();
  public delegate void SwigDelegateDomainmodel_CartesianPoint_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_CartesianPoint_3();
  public delegate bool SwigDelegateDomainmodel_CartesianPoint_4();
  public delegate IntPtr SwigDelegateDomainmodel_CartesianPoint_5();
  public delegate void SwigDelegateDomainmodel_CartesianPoint_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_CartesianPoint_7();
  public delegate void SwigDelegateDomainmodel_CartesianPoint_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CartesianPoint_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_CartesianPoint_10();
  public delegate IntPtr SwigDelegateDomainmodel_CartesianPoint_11();
  public delegate bool SwigDelegateDomainmodel_CartesianPoint_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CartesianPoint_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CartesianPoint_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CartesianPoint_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_CartesianPoint_16();
  public delegate IntPtr SwigDelegateDomainmodel_CartesianPoint_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CartesianPoint_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CartesianPoint_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CartesianPoint_20();
  public delegate void SwigDelegateDomainmodel_CartesianPoint_21();
  public delegate bool SwigDelegateDomainmodel_CartesianPoint_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CartesianPoint_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_CartesianPoint_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CartesianPoint_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CartesianPoint_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CartesianPoint_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_CartesianPoint_28();

  /// <summary>
  /// Exact parameter lists that SwigDerivedClassHasMethod uses to find overrides, indexed like the
  /// delegate slots. An empty array matches only the parameterless overload of that name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// Slots 22 and 23 are told apart only by the first parameter type, which is a name string or an
  /// explicit attribute object.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
