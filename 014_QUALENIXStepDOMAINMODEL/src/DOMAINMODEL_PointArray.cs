/*
 * Wraps a native point-array entity of the domain model in a managed class and lets C# subclasses
 * override its virtual methods. Each wrapper holds a HandleRef to its native object. Public
 * methods pass that handle to DOMAINMODEL_GlobalsPINVOKE and, after the call, rethrow any
 * exception the native side left pending. Overridable methods choose, on each call, between a
 * plain and an explicit native entry, depending on whether the runtime type overrides them. The
 * parameterless constructor builds a native object and wires the director: it creates a delegate
 * for each overridden method and registers them all with the native object, so native virtual
 * calls reach the C# override through the SwigDirectorMethod callbacks, which turn managed
 * exceptions back into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;

public class Domainmodel_PointArray : Domainmodel_DetailedGeometricModelItem {
  /// <summary>
  /// This is the native handle seen as this class; the base class was given its own upcast pointer.
  /// Dispose sets it to a zero handle, and that zero makes any later Dispose skip the native
  /// delete.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PointArray(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_PointArray obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. When the handle is non-zero and owned, the ownership
  /// flag is cleared before the delete call, so a repeated Dispose cannot delete the object again.
  /// Without ownership only the handle is dropped. base.Dispose runs in every case, even when the
  /// handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking the wrapper makes concurrent Dispose calls run one after another, so only the first
    // of them sees a non-zero handle.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PointArray(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so getCPtr and later calls see
        // a released object rather than a stale address.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this entity type and needs no instance. Like every
  /// native call in this class that checks, it is followed by a test that rethrows an exception the
  /// native side recorded as pending; that is how native errors surface in C#.
  /// </summary>
  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class of the native object. When the runtime C# type overrides isA, the
  /// explicit native entry is used, so a base.isA() call made from that override runs the native
  /// implementation instead of going back through the director to the override.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_isASwigExplicitDomainmodel_PointArray(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_isA(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same two-way dispatch as isA and passes the descriptor's handle; the result is
  /// wrapped as a plain OdRxObject.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_queryXSwigExplicitDomainmodel_PointArray(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the entity definition's handle to the native initEntity routine. It works without an
  /// instance and touches no wrapper state.
  /// </summary>
  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and wraps it as this type. The parameterless
  /// overload further down creates one without a model.
  /// </summary>
  public static Domainmodel_PointArray createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_PointArray ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PointArray>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object handle to this type through the native cast routine and wraps the
  /// result as Domainmodel_PointArray.
  /// </summary>
  public static Domainmodel_PointArray cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_PointArray ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PointArray>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's collection in place rather than returning a new one. Only the collection's
  /// raw handle crosses to native code.
  /// </summary>
  public void getDirections(global::QUALENIX.Sdai.sdai.OdDAIObjectIds Directions) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_getDirections(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Directions).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the directions as a set wrapper built without ownership of the native set, so
  /// disposing that wrapper leaves the set to this entity.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId directions() {
    global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_directions(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, keyed on the single-string getAttr overload described by
  /// swigMethodTypes17.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The attribute value is wrapped without ownership. A pending native exception is checked
    // here, as in the neighbouring calls.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_getAttrSwigExplicitDomainmodel_PointArray(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_getAttr(swigCPtr, attrName)), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, with the same override-aware dispatch as isA.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_getInstanceTypeSwigExplicitDomainmodel_PointArray(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_getInstanceType(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores val under the named explicit attribute and returns the native result. The override test
  /// uses swigMethodTypes22, the (string, OdRxValue) overload. A subclass that overrides only the
  /// other putAttr overload therefore does not switch this call to the explicit entry.
  /// </summary>
  public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_putAttrSwigExplicitDomainmodel_PointArray(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests the named attribute. swigMethodTypes18 selects the string overload, kept apart from the
  /// OdDAI_Attribute overload in swigMethodTypes19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_testAttrSwigExplicitDomainmodel_PointArray(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_testAttr(swigCPtr, explicitAttrName));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsets the named attribute and picks the explicit entry when the string overload is
  /// overridden. It returns nothing, so a failure shows only as a pending exception.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_unsetAttrSwigExplicitDomainmodel_PointArray(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_unsetAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object at a raw pointer. It takes a pointer rather
  /// than a wrapper and uses no instance.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance with no model argument and wraps it, in the same way as the model
  /// overload.
  /// </summary>
  public static Domainmodel_PointArray createObject() {
    Domainmodel_PointArray ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PointArray>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds an owned native object and then connects the director. The pending-exception check
  /// comes first, because connecting passes swigCPtr to native code. SwigDirectorConnect then
  /// registers callbacks for the overridden methods, and only after that is this object handed to
  /// DelegateHolder.OnHoldSwigDirectorDelegates.
  /// </summary>
  public Domainmodel_PointArray() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PointArray(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This runs inside the constructor, yet GetType() already returns the most derived runtime
    // type, so overrides declared in a subclass are detected at this point.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction pTr = mm.GetCurrentTransaction();
  }

  /// <summary>
  /// One field per director callback, numbered like the delegate types and the swigMethodTypes
  /// arrays. Keeping each delegate in a field ties its lifetime to this object. A delegate handed
  /// to native code only as a call argument could be collected while native code still holds its
  /// function pointer. A field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_PointArray_0 swigDelegate0;
  private SwigDelegateDomainmodel_PointArray_1 swigDelegate1;
  private SwigDelegateDomainmodel_PointArray_2 swigDelegate2;
  private SwigDelegateDomainmodel_PointArray_3 swigDelegate3;
  private SwigDelegateDomainmodel_PointArray_4 swigDelegate4;
  private SwigDelegateDomainmodel_PointArray_5 swigDelegate5;
  private SwigDelegateDomainmodel_PointArray_6 swigDelegate6;
  private SwigDelegateDomainmodel_PointArray_7 swigDelegate7;
  private SwigDelegateDomainmodel_PointArray_8 swigDelegate8;
  private SwigDelegateDomainmodel_PointArray_9 swigDelegate9;
  private SwigDelegateDomainmodel_PointArray_10 swigDelegate10;
  private SwigDelegateDomainmodel_PointArray_11 swigDelegate11;
  private SwigDelegateDomainmodel_PointArray_12 swigDelegate12;
  private SwigDelegateDomainmodel_PointArray_13 swigDelegate13;
  private SwigDelegateDomainmodel_PointArray_14 swigDelegate14;
  private SwigDelegateDomainmodel_PointArray_15 swigDelegate15;
  private SwigDelegateDomainmodel_PointArray_16 swigDelegate16;
  private SwigDelegateDomainmodel_PointArray_17 swigDelegate17;
  private SwigDelegateDomainmodel_PointArray_18 swigDelegate18;
  private SwigDelegateDomainmodel_PointArray_19 swigDelegate19;
  private SwigDelegateDomainmodel_PointArray_20 swigDelegate20;
  private SwigDelegateDomainmodel_PointArray_21 swigDelegate21;
  private SwigDelegateDomainmodel_PointArray_22 swigDelegate22;
  private SwigDelegateDomainmodel_PointArray_23 swigDelegate23;
  private SwigDelegateDomainmodel_PointArray_24 swigDelegate24;
  private SwigDelegateDomainmodel_PointArray_25 swigDelegate25;
  private SwigDelegateDomainmodel_PointArray_26 swigDelegate26;
  private SwigDelegateDomainmodel_PointArray_27 swigDelegate27;
  private SwigDelegateDomainmodel_PointArray_28 swigDelegate28;

  /// <summary>
  /// These are the callback signatures in the form native code calls them: wrappers travel as
  /// IntPtr, strings as string, and enum results as int. The number in each name matches
  /// swigDelegateN, swigMethodTypesN and the argument position in director_connect.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PointArray_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PointArray_1();
  public delegate void SwigDelegateDomainmodel_PointArray_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PointArray_3();
  public delegate bool SwigDelegateDomainmodel_PointArray_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PointArray_5();
  public delegate void SwigDelegateDomainmodel_PointArray_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PointArray_7();
  public delegate void SwigDelegateDomainmodel_PointArray_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PointArray_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PointArray_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PointArray_11();
  /// <summary>
  /// Slots 12 and 14 take a name, while 13 and 15 take an entity definition, so each overload of
  /// isInstanceOf and isKindOf gets its own callback.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_PointArray_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PointArray_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PointArray_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PointArray_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PointArray_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PointArray_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PointArray_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PointArray_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PointArray_20();
  public delegate void SwigDelegateDomainmodel_PointArray_21();
  /// <summary>
  /// Slots 22 and 23 are the two putAttr overloads, one keyed by attribute name and one by explicit
  /// attribute definition.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_PointArray_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PointArray_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_PointArray_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PointArray_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PointArray_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PointArray_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PointArray_28();

  /// <summary>
  /// Creates a delegate only for methods whose override lives in a subclass, then passes all 29
  /// slots to native code in index order, with null where nothing is overridden. For example, a
  /// subclass overriding only isA gets swigDelegate1 set and the other 28 slots left null. The
  /// argument order of the connect call is the slot order, so the numbering of fields, delegate
  /// types and type arrays must stay in step.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PointArray_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PointArray_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PointArray_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PointArray_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PointArray_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PointArray_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PointArray_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PointArray_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PointArray_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PointArray_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PointArray_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PointArray_11(SwigDirectorMethodowningModel);
    // Both isInstanceOf overloads share one name, so the parameter-type arrays 12 and 13 keep
    // their checks apart. The same holds for isKindOf, testAttr and putAttr below.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PointArray_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PointArray_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PointArray_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PointArray_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PointArray_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PointArray_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PointArray_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PointArray_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PointArray_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PointArray_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PointArray_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PointArray_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PointArray_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PointArray_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PointArray_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PointArray_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PointArray_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointArray_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Tells whether the runtime type declares an override of the given overload. GetMethod looks up
  /// public and non-public instance methods whose parameters are exactly methodTypes. IsSubclassOf
  /// is false for Domainmodel_PointArray itself and for its ancestors, so only a declaration in a
  /// derived class counts. For example, with class MyArray : Domainmodel_PointArray overriding isA,
  /// the declaring type is MyArray and the result is true; for a plain instance it is this class
  /// and the result is false. The dispatching methods call this on every invocation, so the
  /// reflection lookup repeats each time.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PointArray));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Director callbacks convert native arguments into wrappers, call the virtual C# method so that
  /// the override runs, and return the raw handle of the result. This one returns queryX's result
  /// as an OdRxObject handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class that the override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and pass it on through DOMAINMODEL_Globals rather than
  /// letting it leave the callback. OdEdEmptyInput, OdEdOtherInput and OdError go to
  /// throw_native_OdError. Any other exception is reduced to its ToString text, which includes its
  /// type, message and stack trace.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) { 
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's drawable type goes back as its integer value, which is the form the delegate
  /// signature carries.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks forward the exception in the same way and then rethrow it, because
  /// every path of a method with a return value must return or throw.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    { try { System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) { 
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }}
  }

  /// <summary>
  /// Follows the same forwarding pattern as copyFrom, wrapping the native cache pointer as
  /// OdGsCache before the call.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) { 
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer and forwards errors in the same way as the other void
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) { 
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flags go back as the uint the override returns. Unlike the void callbacks, this callback
  /// has no exception handling.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model that the override reports as owner.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// This is the string overload of isInstanceOf, reached through slot 12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition before calling the OdDAI_Entity overload of isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition before calling the OdDAI_Entity overload of isKindOf, reached
  /// through slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the OdRxValue produced by getAttr, with the same forwarding and
  /// rethrow as the id callback.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    { try { System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) { 
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }}
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// The GetRXObject arguments here, (true, false), differ from the (false, false) used for the
  /// other wrapped arguments; putAttr__SWIG_1 uses the same pair.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the override's setInverseCounterParts and forwards any error in the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) { 
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Runs the override's resetInverseCounterParts with the same error forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) { 
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps val without ownership, so the temporary OdRxValue wrapper leaves the native value with
  /// the caller.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the string overload of unsetAttr and forwards errors in the same way as the other void
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) { 
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result goes back as its int value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and forwards errors in the same way as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) { 
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly; exceptions are not caught here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the attribute key collection, with the same forwarding and rethrow as
  /// the other value-returning callbacks.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    { try { System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) { 
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }}
  }

  /// <summary>
  /// These are the parameter lists for the reflection lookup in SwigDerivedClassHasMethod, one per
  /// slot, and they are static so all instances share them. An empty array matches only the
  /// parameterless overload. If a method's signature changes, the matching array must change too,
  /// or overrides of that method stop being detected.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[]{};
  /// <summary>
  /// Arrays 12 and 14, and also 17, 18 and 24, each hold a single string; they differ only in the
  /// method name they are paired with.
  /// </summary>
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[]{typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[]{};
}

}
