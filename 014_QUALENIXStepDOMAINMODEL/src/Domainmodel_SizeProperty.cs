/*
 * Exposes a native size-property object to .NET code. The wrapper holds a native pointer and
 * passes each accessor and attribute call to a native entry point. After every native call it
 * rethrows any exception the native side left pending. A managed subclass may override the virtual
 * members: the public constructor registers delegates so native code can call back into those
 * overrides. Each overridable wrapper also uses reflection to decide which native entry to call.
 * Disposal frees the native object only while the wrapper owns it, and the native pointer, the
 * ownership flag and the delegate fields are the state these parts share.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Holds two views of one native object: the base class keeps the pointer upcast to its own type,
/// and swigCPtr keeps the pointer as this type for the entry points declared here.
/// </summary>
public class Domainmodel_SizeProperty : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this type, wrapped in a HandleRef so this wrapper stays reachable during
  /// each native call that receives it. Dispose resets it to a zero handle, so later calls pass a
  /// null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The pointer is converted by the upcast entry before it
  /// reaches the base, because the base needs the address as its own type. When cMemoryOwn is true,
  /// Dispose will delete the native object; when it is false, the native object outlives the
  /// wrapper.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_SizeProperty(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for a native call. A null wrapper maps to a zero handle rather than
  /// throwing, so callers can pass an absent object through as a null native pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_SizeProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so that two concurrent Dispose calls cannot both delete the native
  /// object. The ownership flag is cleared before the delete, and the handle is zeroed whether or
  /// not this wrapper owned the object. A second call therefore finds a zero handle, skips the
  /// native part, and still reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SizeProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, even when the handle was already zero, so the base releases its own
      // state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static class descriptor for this native type. The new keyword hides the inherited static of
  /// the same name, so the descriptor returned depends on the static type named at the call site.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_desc(),
      false, true
    );
      // Native code cannot throw into managed frames, so errors are recorded as pending. This
      // check turns such an error into a managed exception before the result is used; the same
      // pattern follows every native call in this file.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runtime class of this instance. If a managed subclass declares its own isA, the explicit
  /// native entry is used. Otherwise the plain entry is used, which can route a native virtual call
  /// back to the managed override through the connected delegate. Choosing the explicit entry when
  /// a subclass overrides keeps the subclass's base call from looping back into itself.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(
      (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_isASwigExplicitDomainmodel_SizeProperty(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_isA(swigCPtr)),
      false, true
    );
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for the protocol given by protocolClass and wraps the result. It picks
  /// the explicit or plain entry by the same override test as isA. A null protocolClass is passed
  /// as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(
      (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_queryXSwigExplicitDomainmodel_SizeProperty(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))),
      false, true
    );
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the entity definition to the native side's static initialization for this type. It
  /// hides the inherited static of the same name.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance within the given model. The result is wrapped with the first
  /// GetRXObject flag set to true, unlike desc and isA, which pass false.
  /// </summary>
  public new static Domainmodel_SizeProperty createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_SizeProperty ret = Helpers.GetRXObject<Domainmodel_SizeProperty>(
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)),
      true, true
    );
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object to this type on the native side and wraps the result. What comes
  /// back for an object of another type is decided natively.
  /// </summary>
  public new static Domainmodel_SizeProperty cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_SizeProperty ret = Helpers.GetRXObject<Domainmodel_SizeProperty>(
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)),
      true, true
    );
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the description as a new select wrapper constructed with its ownership flag true, so
  /// disposing that wrapper frees the native value it received.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_Description(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the file-size reference as an object id constructed with its ownership flag false, so
  /// the wrapper does not free the native id.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getFileSize() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_getFileSize(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given id as the file size. A null argument becomes a zero pointer through getCPtr.
  /// </summary>
  public void setFileSize(QUALENIX.Sdai.sdai.OdDAIObjectId FileSize) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_setFileSize(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(FileSize));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as getFileSize: the page-count id is wrapped with its ownership flag false.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getPageCount() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_getPageCount(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given id as the page count; a null argument is passed as a zero pointer.
  /// </summary>
  public void setPageCount(QUALENIX.Sdai.sdai.OdDAIObjectId PageCount) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_setPageCount(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(PageCount));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object owned by this wrapper. It checks for a pending native error before
  /// connecting anything, so a failed creation throws before any delegate is registered. The
  /// director must be connected before the object is used, or native virtual calls will not reach
  /// managed overrides.
  /// </summary>
  public Domainmodel_SizeProperty() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SizeProperty(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder after the delegates exist, so the holder sees the
    // delegate fields already filled.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads a named attribute. The override test chooses the explicit native entry when a subclass
  /// declares getAttr(string).
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The result is wrapped without ownership.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_getAttrSwigExplicitDomainmodel_SizeProperty(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, choosing the native entry by the same override
  /// test as getAttr.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(
      (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_getInstanceTypeSwigExplicitDomainmodel_SizeProperty(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_getInstanceType(swigCPtr)),
      false, true
    );
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val under the given attribute name and returns the native result flag. The value is
  /// passed by its native pointer, so a null val becomes a zero pointer.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_putAttrSwigExplicitDomainmodel_SizeProperty(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native result for the named attribute, using the explicit entry when a subclass
  /// overrides testAttr(string).
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_testAttrSwigExplicitDomainmodel_SizeProperty(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_testAttr(swigCPtr, explicitAttrName));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. The if and else pick the same two entries that the expression form
  /// picks in the other wrappers.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_unsetAttrSwigExplicitDomainmodel_SizeProperty(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native class name for any raw pointer without creating a wrapper. Because it is
  /// static and takes an IntPtr, it works before a managed object exists.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance without a model, through the second creation entry. Like the model
  /// form, it wraps the result with the first GetRXObject flag set to true.
  /// </summary>
  public new
  static Domainmodel_SizeProperty createObject() {
    Domainmodel_SizeProperty ret = Helpers.GetRXObject<Domainmodel_SizeProperty>(
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_createObject__SWIG_1(),
      true, true
    );
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type matches one native callback slot: delegate N has the signature of the
  /// member tested with swigMethodTypesN, and it fills position N in the director_connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_SizeProperty_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_SizeProperty_1();
  public delegate void SwigDelegateDomainmodel_SizeProperty_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_SizeProperty_3();
  public delegate bool SwigDelegateDomainmodel_SizeProperty_4();
  public delegate IntPtr SwigDelegateDomainmodel_SizeProperty_5();
  public delegate void SwigDelegateDomainmodel_SizeProperty_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_SizeProperty_7();
  public delegate void SwigDelegateDomainmodel_SizeProperty_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_SizeProperty_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_SizeProperty_10();
  public delegate IntPtr SwigDelegateDomainmodel_SizeProperty_11();
  public delegate bool SwigDelegateDomainmodel_SizeProperty_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_SizeProperty_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_SizeProperty_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_SizeProperty_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_SizeProperty_16();
  public delegate IntPtr SwigDelegateDomainmodel_SizeProperty_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_SizeProperty_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_SizeProperty_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_SizeProperty_20();
  public delegate void SwigDelegateDomainmodel_SizeProperty_21();
  public delegate bool SwigDelegateDomainmodel_SizeProperty_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_SizeProperty_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_SizeProperty_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_SizeProperty_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_SizeProperty_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_SizeProperty_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_SizeProperty_28();

  /// <summary>
  /// The delegates are kept in instance fields because native code holds only function pointers to
  /// them. Without a managed reference the garbage collector could reclaim a delegate while native
  /// code still calls it.
  /// </summary>
  private SwigDelegateDomainmodel_SizeProperty_0 swigDelegate0;
  private SwigDelegateDomainmodel_SizeProperty_1 swigDelegate1;
  private SwigDelegateDomainmodel_SizeProperty_2 swigDelegate2;
  private SwigDelegateDomainmodel_SizeProperty_3 swigDelegate3;
  private SwigDelegateDomainmodel_SizeProperty_4 swigDelegate4;
  private SwigDelegateDomainmodel_SizeProperty_5 swigDelegate5;
  private SwigDelegateDomainmodel_SizeProperty_6 swigDelegate6;
  private SwigDelegateDomainmodel_SizeProperty_7 swigDelegate7;
  private SwigDelegateDomainmodel_SizeProperty_8 swigDelegate8;
  private SwigDelegateDomainmodel_SizeProperty_9 swigDelegate9;
  private SwigDelegateDomainmodel_SizeProperty_10 swigDelegate10;
  private SwigDelegateDomainmodel_SizeProperty_11 swigDelegate11;
  private SwigDelegateDomainmodel_SizeProperty_12 swigDelegate12;
  private SwigDelegateDomainmodel_SizeProperty_13 swigDelegate13;
  private SwigDelegateDomainmodel_SizeProperty_14 swigDelegate14;
  private SwigDelegateDomainmodel_SizeProperty_15 swigDelegate15;
  private SwigDelegateDomainmodel_SizeProperty_16 swigDelegate16;
  private SwigDelegateDomainmodel_SizeProperty_17 swigDelegate17;
  private SwigDelegateDomainmodel_SizeProperty_18 swigDelegate18;
  private SwigDelegateDomainmodel_SizeProperty_19 swigDelegate19;
  private SwigDelegateDomainmodel_SizeProperty_20 swigDelegate20;
  private SwigDelegateDomainmodel_SizeProperty_21 swigDelegate21;
  private SwigDelegateDomainmodel_SizeProperty_22 swigDelegate22;
  private SwigDelegateDomainmodel_SizeProperty_23 swigDelegate23;
  private SwigDelegateDomainmodel_SizeProperty_24 swigDelegate24;
  private SwigDelegateDomainmodel_SizeProperty_25 swigDelegate25;
  private SwigDelegateDomainmodel_SizeProperty_26 swigDelegate26;
  private SwigDelegateDomainmodel_SizeProperty_27 swigDelegate27;
  private SwigDelegateDomainmodel_SizeProperty_28 swigDelegate28;

  /// <summary>
  /// Builds a delegate only for members a subclass actually overrides, and leaves the other fields
  /// null. For example, if a subclass overrides only getAttr(string), then swigDelegate17 alone is
  /// set and the other 28 slots are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_SizeProperty_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_SizeProperty_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_SizeProperty_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_SizeProperty_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_SizeProperty_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_SizeProperty_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_SizeProperty_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_SizeProperty_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_SizeProperty_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_SizeProperty_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_SizeProperty_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_SizeProperty_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. They are told apart by
    // their parameter-type arrays, so each overload gets its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_SizeProperty_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_SizeProperty_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_SizeProperty_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_SizeProperty_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_SizeProperty_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_SizeProperty_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_SizeProperty_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_SizeProperty_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_SizeProperty_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_SizeProperty_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_SizeProperty_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_SizeProperty_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_SizeProperty_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_SizeProperty_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_SizeProperty_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_SizeProperty_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_SizeProperty_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // The argument order must match the native slot order exactly. Swapping two delegates would
    // call one override through the other member's signature.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SizeProperty_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method with exactly the given parameter types among public and non-public
  /// instance members of the runtime type. IsSubclassOf is false for the type itself, so the result
  /// is true only when the method is declared in a strict subclass. An override in a class derived
  /// from this one gives true; the member as declared in this class or an ancestor gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_SizeProperty));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed bridge: the incoming pointer is wrapped, queryX is called virtually so any
  /// override runs, and the result is returned as a raw handle. A null result becomes a zero
  /// pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(
      protocolClass,
      false, false))).Handle;
  }

  /// <summary>
  /// Returns the override's class descriptor as a raw pointer for the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not cross back into native frames. Each catch forwards the error to the native
  /// side: the named error types are tried first, and anything else is passed on as its text. The
  /// method then returns normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(
        pSource,
        false, false));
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
  /// The returned enum is cast to int because the callback slot is declared with an int return.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Unlike the void bridges, a bridge with a return value has nothing to return after forwarding
  /// an error. It therefore rethrows the caught exception after signalling the native side.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      HandleRef retRef = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return retRef.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
      DOMAINMODEL_Globals.throw_native_OdError(err);
      throw err;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
      DOMAINMODEL_Globals.throw_native_OdError(err);
      throw err;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
      DOMAINMODEL_Globals.throw_native_OdError(err);
      throw err;
    } catch (Exception err) {
      DOMAINMODEL_Globals.throw_native_exception_string(err.ToString());
      throw err;
    }
  }

  /// <summary>
  /// Wraps the native cache pointer and forwards it to setGsNode. Errors are handled the same way
  /// as in the copyFrom bridge.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(
        pGsNode,
        false, false));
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
  /// A null cache from the override is returned to native code as a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer for the override. Errors are forwarded to the native side and
  /// are not rethrown.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(
        arg0,
        false, false));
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
  /// Returns the override's flag word unchanged, as an unsigned value for the native slot.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(
      vd,
      false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Passes the owning model of the override back as a raw pointer; a null model becomes zero.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload, reached through slot 12; the entity-definition overload below uses slot
  /// 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(
      entityDef,
      false, false));
  }

  /// <summary>
  /// Name-based isKindOf for slot 14; the entity form below fills slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(
      entityDef,
      false, false));
  }

  /// <summary>
  /// Returns the override's entity definition as a raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the override's attribute value by its raw handle. If the override throws, the error is
  /// forwarded to the native side and then rethrown, because no value can be returned.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      HandleRef retRef = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
      return retRef.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
      DOMAINMODEL_Globals.throw_native_OdError(err);
      throw err;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
      DOMAINMODEL_Globals.throw_native_OdError(err);
      throw err;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
      DOMAINMODEL_Globals.throw_native_OdError(err);
      throw err;
    } catch (Exception err) {
      DOMAINMODEL_Globals.throw_native_exception_string(err.ToString());
      throw err;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object overload of testAttr. Its GetRXObject call passes true as the first flag,
  /// while the name overload takes the string directly.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(
      attribute,
      true, false));
  }

  /// <summary>
  /// The override runs with no arguments. Errors are forwarded to the native side and not rethrown,
  /// so the native caller sees the failure only through that forwarding.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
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
  /// Same error handling as setInverseCounterParts, used for the reset counterpart.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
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
  /// Wraps the incoming value with its ownership flag false, so the temporary wrapper does not free
  /// a value that belongs to the native caller.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Overload that takes an explicit attribute object. The attribute is wrapped with the first
  /// GetRXObject flag true, and the value is wrapped without ownership as in the name form.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(
      explicitAttr,
      true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards the name to the override. Errors are handled like the other void bridges.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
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
  /// The comparison result is cast to int to fit the native slot; which values mean which order is
  /// decided by the override.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(
      otherInstance,
      false, false));
  }

  /// <summary>
  /// Wraps the other instance and copies from it through the override; errors are forwarded and not
  /// rethrown.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(
        otherInstance,
        false, false));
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
  /// Passes on the override's boolean result unchanged. This bridge has no try block, unlike
  /// copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(
      otherInstance,
      false, false));
  }

  /// <summary>
  /// Returns the override's key collection by its raw handle, rethrowing after forwarding any
  /// error, as getAttr does.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      HandleRef retRef = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return retRef.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
      DOMAINMODEL_Globals.throw_native_OdError(err);
      throw err;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
      DOMAINMODEL_Globals.throw_native_OdError(err);
      throw err;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
      DOMAINMODEL_Globals.throw_native_OdError(err);
      throw err;
    } catch (Exception err) {
      DOMAINMODEL_Globals.throw_native_exception_string(err.ToString());
      throw err;
    }
  }

  // Declarations to enable detection of method overrides through reflection
  static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only a parameterless overload. This is how GetMethod tells isA() apart
  /// from any same-named method that takes arguments.
  /// </summary>
  static Type[] swigMethodTypes1 = new Type[] {  };
  static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static Type[] swigMethodTypes3 = new Type[] {  };
  static Type[] swigMethodTypes4 = new Type[] {  };
  static Type[] swigMethodTypes5 = new Type[] {  };
  static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  static Type[] swigMethodTypes7 = new Type[] {  };
  static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static Type[] swigMethodTypes10 = new Type[] {  };
  static Type[] swigMethodTypes11 = new Type[] {  };
  static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static Type[] swigMethodTypes16 = new Type[] {  };
  static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  static Type[] swigMethodTypes20 = new Type[] {  };
  static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// Both parameter types are listed in order; a subclass method with the same name but other types
  /// is not treated as an override.
  /// </summary>
  static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes28 = new Type[] {  };
}

}
