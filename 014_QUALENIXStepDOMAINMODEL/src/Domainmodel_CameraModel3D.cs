/*
 * Wraps a native camera-model object so managed code can read and write its clipping,
 * hidden-element appearance, hidden-line removal, sources, view projection and view window, and
 * lets a managed subclass override the object's virtual behaviour. Each wrapper holds a HandleRef
 * to its native object. Every accessor passes that handle to a DOMAINMODEL_GlobalsPINVOKE entry
 * point and then checks SWIGPendingException, so a native error comes back as a managed exception.
 * The public parameterless constructor creates and owns a native object. It then uses reflection
 * to find which of 29 virtual methods a subclass declares, and gives native code one delegate for
 * each. Native virtual calls then run the private SwigDirectorMethod callbacks, which call the
 * managed overrides. The public overrides pick an explicit native entry whenever a subclass
 * override exists.
 */
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Only the parameterless constructor calls SwigDirectorConnect. The (IntPtr, bool) constructor
/// just records the handle, so a wrapper built that way registers no callbacks and native virtual
/// calls on it run no managed code.
/// </summary>
public class Domainmodel_CameraModel3D : Domainmodel_DetailedGeometricModelItem {
  /// <summary>
  /// Pointer to this class's own native object, kept apart from the upcast pointer the base class
  /// holds. Dispose sets it to zero, and after that getCPtr returns a zero handle for this wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates 0 to 28, one per overridable method, numbered like the delegate types and
  /// swigMethodTypes arrays below. Each stays null unless SwigDirectorConnect finds a subclass
  /// override. They are kept in fields so they stay reachable as long as this wrapper does, because
  /// native code only holds the function pointers marshalled from them.
  /// </summary>
  private SwigDelegateDomainmodel_CameraModel3D_0 swigDelegate0;
  private SwigDelegateDomainmodel_CameraModel3D_1 swigDelegate1;
  private SwigDelegateDomainmodel_CameraModel3D_2 swigDelegate2;
  private SwigDelegateDomainmodel_CameraModel3D_3 swigDelegate3;
  private SwigDelegateDomainmodel_CameraModel3D_4 swigDelegate4;
  private SwigDelegateDomainmodel_CameraModel3D_5 swigDelegate5;
  private SwigDelegateDomainmodel_CameraModel3D_6 swigDelegate6;
  private SwigDelegateDomainmodel_CameraModel3D_7 swigDelegate7;
  private SwigDelegateDomainmodel_CameraModel3D_8 swigDelegate8;
  private SwigDelegateDomainmodel_CameraModel3D_9 swigDelegate9;
  private SwigDelegateDomainmodel_CameraModel3D_10 swigDelegate10;
  private SwigDelegateDomainmodel_CameraModel3D_11 swigDelegate11;
  private SwigDelegateDomainmodel_CameraModel3D_12 swigDelegate12;
  private SwigDelegateDomainmodel_CameraModel3D_13 swigDelegate13;
  private SwigDelegateDomainmodel_CameraModel3D_14 swigDelegate14;
  private SwigDelegateDomainmodel_CameraModel3D_15 swigDelegate15;
  private SwigDelegateDomainmodel_CameraModel3D_16 swigDelegate16;
  private SwigDelegateDomainmodel_CameraModel3D_17 swigDelegate17;
  private SwigDelegateDomainmodel_CameraModel3D_18 swigDelegate18;
  private SwigDelegateDomainmodel_CameraModel3D_19 swigDelegate19;
  private SwigDelegateDomainmodel_CameraModel3D_20 swigDelegate20;
  private SwigDelegateDomainmodel_CameraModel3D_21 swigDelegate21;
  private SwigDelegateDomainmodel_CameraModel3D_22 swigDelegate22;
  private SwigDelegateDomainmodel_CameraModel3D_23 swigDelegate23;
  private SwigDelegateDomainmodel_CameraModel3D_24 swigDelegate24;
  private SwigDelegateDomainmodel_CameraModel3D_25 swigDelegate25;
  private SwigDelegateDomainmodel_CameraModel3D_26 swigDelegate26;
  private SwigDelegateDomainmodel_CameraModel3D_27 swigDelegate27;
  private SwigDelegateDomainmodel_CameraModel3D_28 swigDelegate28;
  private object locker = new object();
  
  /// <summary>
  /// Delegate signatures mirror the native virtual methods: objects travel as raw IntPtr, names as
  /// string, and enum results (drawableType, comparedToLateImpl) as int. A type's index matches its
  /// field, its swigMethodTypes array and its position in the director_connect call.
  /// </summary>
  public delegate System.IntPtr SwigDelegateDomainmodel_CameraModel3D_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateDomainmodel_CameraModel3D_1();
  public delegate void SwigDelegateDomainmodel_CameraModel3D_2(System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_CameraModel3D_3();
  public delegate bool SwigDelegateDomainmodel_CameraModel3D_4();
  public delegate System.IntPtr SwigDelegateDomainmodel_CameraModel3D_5();
  public delegate void SwigDelegateDomainmodel_CameraModel3D_6(System.IntPtr pGsNode);
  public delegate System.IntPtr SwigDelegateDomainmodel_CameraModel3D_7();
  public delegate void SwigDelegateDomainmodel_CameraModel3D_8(System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CameraModel3D_9(System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_CameraModel3D_10();
  public delegate System.IntPtr SwigDelegateDomainmodel_CameraModel3D_11();
  /// <summary>
  /// 12 and 13, like 14/15, 18/19 and 22/23, are two overloads of one method, told apart by whether
  /// the argument is a name string or a native pointer to a definition.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_CameraModel3D_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CameraModel3D_13(System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CameraModel3D_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CameraModel3D_15(System.IntPtr entityDef);
  public delegate System.IntPtr SwigDelegateDomainmodel_CameraModel3D_16();
  public delegate System.IntPtr SwigDelegateDomainmodel_CameraModel3D_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CameraModel3D_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CameraModel3D_19(System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CameraModel3D_20();
  public delegate void SwigDelegateDomainmodel_CameraModel3D_21();
  public delegate bool SwigDelegateDomainmodel_CameraModel3D_22(string explicitAttrName, System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CameraModel3D_23(System.IntPtr explicitAttr, System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_CameraModel3D_24(string explicitAttrName);
  /// <summary>
  /// 25 to 27 take the other application instance as a raw pointer. Callbacks 25 and 27 return an
  /// int and a bool that go back to native code unchanged.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_CameraModel3D_25(System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CameraModel3D_26(System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CameraModel3D_27(System.IntPtr otherInstance);
  public delegate System.IntPtr SwigDelegateDomainmodel_CameraModel3D_28();
  
  /// <summary>
  /// Adopts an existing native object. The base receives the pointer converted by
  /// Domainmodel_CameraModel3D_SWIGUpcast, which is the address of its own part of the object,
  /// while this class keeps the original pointer. cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CameraModel3D(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the native handle for marshalling. A null wrapper gives a zero handle, so the native
  /// call receives a null pointer instead of the managed code throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CameraModel3D obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock stops two threads from freeing the same native object. The ownership flag is cleared
  /// before delete_Domainmodel_CameraModel3D runs and the handle is zeroed afterwards. A second
  /// call then finds a zero handle and deletes nothing. A wrapper that never owned its object only
  /// drops its handle. base.Dispose runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CameraModel3D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and declared with new, so the descriptor returned depends on the class named at compile
  /// time, not on the object. Use isA for the runtime class.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between two native entries. When a subclass declares isA(), the explicit entry runs
  /// the native implementation directly, because the virtual entry would route back through
  /// callback 1 into the managed override. Without an override the virtual entry is used. The
  /// reflection lookup runs again on every call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_isASwigExplicitDomainmodel_CameraModel3D(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice as isA, keyed on the queryX(OdRxClass) signature. The returned object is wrapped
  /// with false, true, as the descriptor results are.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_queryXSwigExplicitDomainmodel_CameraModel3D(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that passes an entity definition to the native side. The only managed step is the
  /// pending-exception check.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object inside the given model. It is wrapped with true as GetRXObject's
  /// second argument, while descriptor lookups such as desc pass false there.
  /// </summary>
  public new static Domainmodel_CameraModel3D createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_CameraModel3D ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CameraModel3D>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object to this type through the native cast and wraps the result with the
  /// same flags as createObject.
  /// </summary>
  public new static Domainmodel_CameraModel3D cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_CameraModel3D ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CameraModel3D>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The clipping reference comes back as an OdDAIObjectId built with false, the same flag the
  /// sources set uses for a result the wrapper does not own.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getClipping() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_getClipping(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's handle to the native setter. A failure in the native setter shows up only
  /// through the pending-exception check.
  /// </summary>
  public void setClipping(QUALENIX.Sdai.sdai.OdDAIObjectId Clipping) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_setClipping(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Clipping));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as getClipping: the appearance reference is wrapped with false.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getHiddenElementAppearance() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_getHiddenElementAppearance(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setHiddenElementAppearance(QUALENIX.Sdai.sdai.OdDAIObjectId HiddenElementAppearance) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_setHiddenElementAppearance(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(HiddenElementAppearance));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the id getters, the boolean result is constructed with true as its second argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_Boolean getHiddenLineRemoval() {
    QUALENIX.Sdai.sdai.OdDAI_Boolean ret = new QUALENIX.Sdai.sdai.OdDAI_Boolean(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_getHiddenLineRemoval(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setHiddenLineRemoval(QUALENIX.Sdai.sdai.OdDAI_Boolean HiddenLineRemoval) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_setHiddenLineRemoval(swigCPtr, QUALENIX.Sdai.sdai.OdDAI_Boolean.getCPtr(HiddenLineRemoval));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the caller's OdDAIObjectIds collection instead of returning a new one, so the collection
  /// must exist before the call. Only the raw Handle of its HandleRef is passed.
  /// </summary>
  public void getSources(QUALENIX.Sdai.sdai.OdDAIObjectIds Sources) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_getSources(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Sources).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the other accessors, this one checks for a pending native exception. The
  /// returned set is not owned by the wrapper.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sources() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_sources(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native value arrives as an int and is cast straight to the enum. C# does not range-check
  /// such casts, so an int with no named member still gives an enum value.
  /// </summary>
  public Domainmodel_ViewProjectionTypeEnum getViewProjection() {
    Domainmodel_ViewProjectionTypeEnum ret = (Domainmodel_ViewProjectionTypeEnum)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_getViewProjection(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the enum as its int value, so the managed enum's numbering must match the native one.
  /// </summary>
  public void setViewProjection(Domainmodel_ViewProjectionTypeEnum ViewProjection) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_setViewProjection(swigCPtr, (int)ViewProjection);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as getClipping: the view-window reference is wrapped with false.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getViewWindow() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_getViewWindow(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setViewWindow(QUALENIX.Sdai.sdai.OdDAIObjectId ViewWindow) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_setViewWindow(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ViewWindow));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. The pending-exception check comes first, so
  /// a failed native construction throws before any callbacks are registered. SwigDirectorConnect
  /// must run after construction because it needs swigCPtr and the runtime type. That type is
  /// already the most-derived class here, so subclass overrides are found. DelegateHolder then
  /// receives this object, and the memory manager's current transaction is fetched, though its
  /// result is not kept here.
  /// </summary>
  public Domainmodel_CameraModel3D() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CameraModel3D(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // A subclass override of getAttr is reached through the director, so this wrapper must call
    // the non-virtual native base. The returned value is wrapped without taking ownership, and
    // as with the other calls a pending native exception is checked here.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_getAttrSwigExplicitDomainmodel_CameraModel3D(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override-aware choice as isA. The entity definition is wrapped through GetRXObject with
  /// false, true.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_getInstanceTypeSwigExplicitDomainmodel_CameraModel3D(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both native entries receive the name and the value's handle. They differ only in whether a
  /// subclass declares putAttr(string, OdRxValue), and the bool they return is passed on unchanged.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_putAttrSwigExplicitDomainmodel_CameraModel3D(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Override-aware choice keyed on testAttr(string) only. The OdDAI_Attribute overload has its own
  /// reflection check in SwigDirectorConnect.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_testAttrSwigExplicitDomainmodel_CameraModel3D(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Written as if/else rather than a ternary because neither native entry returns a value.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_unsetAttrSwigExplicitDomainmodel_CameraModel3D(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes any raw native pointer, not just this wrapper's, and asks native code for that object's
  /// class name.
  /// </summary>
  protected new static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model. It creates a standalone object through createObject__SWIG_1 and
  /// wraps it the same way as createObject(model).
  /// </summary>
  public new static Domainmodel_CameraModel3D createObject() {
    Domainmodel_CameraModel3D ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CameraModel3D>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each check looks up the method name with the parameter-type array of the same index, so
  /// overloads such as isInstanceOf(string) and isInstanceOf(OdDAI_Entity) are tested separately.
  /// For example, a subclass that overrides only getAttr(string) gets swigDelegate17 set, and the
  /// other 28 are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CameraModel3D_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CameraModel3D_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CameraModel3D_2(SwigDirectorMethodcopyFrom);
    // Callbacks 3 to 10 belong to the drawable side of the object and call the methods through an
    // OdGiDrawable cast of this.
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CameraModel3D_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CameraModel3D_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CameraModel3D_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CameraModel3D_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CameraModel3D_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CameraModel3D_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CameraModel3D_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CameraModel3D_10(SwigDirectorMethodsubRegenSupportFlags);
    // Callbacks 11 to 19 call through an OdDAI_OdDAIObjectSDAI cast of this.
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CameraModel3D_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CameraModel3D_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CameraModel3D_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CameraModel3D_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CameraModel3D_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CameraModel3D_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CameraModel3D_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CameraModel3D_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CameraModel3D_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CameraModel3D_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CameraModel3D_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CameraModel3D_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CameraModel3D_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CameraModel3D_24(SwigDirectorMethodunsetAttr);
    // Callbacks 25 to 27 cover comparison and the late and early copy steps, each taking the other
    // instance as OdDAI_ApplicationInstance.
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CameraModel3D_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CameraModel3D_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CameraModel3D_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CameraModel3D_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All delegates go to native code in one call, so every field must be set before this line. A
    // delegate assigned later would never reach native code.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CameraModel3D_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// GetMethod with exact parameter types and both Public and NonPublic instance flags finds the
  /// most-derived declaration of that signature on the runtime type. IsSubclassOf is false for
  /// Domainmodel_CameraModel3D itself, so only a declaration in a strict subclass returns true. For
  /// class MyCamera : Domainmodel_CameraModel3D overriding isA(), DeclaringType is MyCamera and the
  /// result is true. For a plain instance it is this class and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CameraModel3D));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native pointer with GetRXObject(…, false, false), calls the virtual queryX
  /// so the managed override runs, and returns the raw handle of the result.
  /// </summary>
  private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    return ret;
  }

  /// <summary>
  /// Returns the raw handle of whatever descriptor the managed isA override gives.
  /// </summary>
  private System.IntPtr SwigDirectorMethodisA() {
    System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    return ret;
  }

  /// <summary>
  /// Void callbacks catch every exception. OdError types are handed to throw_native_OdError, and
  /// anything else goes to throw_native_exception_string as its ToString text. The catches run from
  /// the two input exceptions, to OdError, to System.Exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
    } catch (System.Exception systemException) {
      DOMAINMODEL_Globals.throw_native_exception_string(systemException.ToString());
    }
  }

  /// <summary>
  /// drawableType's enum result is cast to int to fit the delegate's return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int ret = (int)(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType());
    return ret;
  }

  /// <summary>
  /// The bool from the managed isPersistent goes back unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    bool ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    return ret;
  }

  /// <summary>
  /// Wrapped in a Func lambda so the try/catch can yield a value. The success path returns the
  /// handle. Each catch first hands the error to native code and then rethrows, because every path
  /// of the lambda must either return or throw.
  /// </summary>
  private System.IntPtr SwigDirectorMethodid() {
    System.IntPtr ret = new System.Func<System.IntPtr>(() => {
      try { 
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEdEmptyInput) {
        DOMAINMODEL_Globals.throw_native_OdError(odEdEmptyInput);
        throw odEdEmptyInput;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInput) {
        DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInput);
        throw odEdOtherInput;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
        DOMAINMODEL_Globals.throw_native_OdError(odError);
        throw odError;
      } catch (System.Exception systemException) {
        DOMAINMODEL_Globals.throw_native_exception_string(systemException.ToString());
        throw systemException;
      }    
    }    
    )
    .Invoke();
    return ret;
  }

  /// <summary>
  /// The incoming cache pointer is wrapped with false, false and passed to the managed setGsNode,
  /// using the same catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
    } catch (System.Exception systemException) {
      DOMAINMODEL_Globals.throw_native_exception_string(systemException.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache held by the managed side, as given by gsNode().
  /// </summary>
  private System.IntPtr SwigDirectorMethodgsNode() {
    System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    return ret;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer with false, false for the managed subViewportDraw, using the
  /// same catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
    } catch (System.Exception systemException) {
      DOMAINMODEL_Globals.throw_native_exception_string(systemException.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer the same way and returns the managed flag value unchanged as a
  /// uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
    uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the managed regeneration-support flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    return ret;
  }

  /// <summary>
  /// Returns the raw handle of the model reported by the managed owningModel.
  /// </summary>
  private System.IntPtr SwigDirectorMethodowningModel() {
    System.IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    return ret;
  }

  /// <summary>
  /// Name-based overload, matched through swigMethodTypes12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    return ret;
  }

  /// <summary>
  /// Definition-based overload: the entity pointer is wrapped with false, false before the managed
  /// check runs.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// Name-based overload, matched through swigMethodTypes14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    return ret;
  }

  /// <summary>
  /// Definition-based overload, wrapped the same way as isInstanceOf's.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the raw handle of the entity definition from the managed getInstanceType.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetInstanceType() {
    System.IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    return ret;
  }

  /// <summary>
  /// Same lambda structure as the id callback. The managed OdRxValue is reduced to its raw handle
  /// for the native caller.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    System.IntPtr ret = new System.Func<System.IntPtr>(() => {
      try { 
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEdEmptyInput) {
        DOMAINMODEL_Globals.throw_native_OdError(odEdEmptyInput);
        throw odEdEmptyInput;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInput) {
        DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInput);
        throw odEdOtherInput;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
        DOMAINMODEL_Globals.throw_native_OdError(odError);
        throw odError;
      } catch (System.Exception systemException) {
        DOMAINMODEL_Globals.throw_native_exception_string(systemException.ToString());
        throw systemException;
      }    
    }    
    )
    .Invoke();
    return ret;
  }

  /// <summary>
  /// Name-based testAttr, matched through swigMethodTypes18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    return ret;
  }

  /// <summary>
  /// Wraps the attribute with true as GetRXObject's second argument, where the neighbouring
  /// callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return ret;
  }

  /// <summary>
  /// Same catch chain as copyFrom, with no arguments to convert.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
    } catch (System.Exception systemException) {
      DOMAINMODEL_Globals.throw_native_exception_string(systemException.ToString());
    }
  }

  /// <summary>
  /// Same catch chain as copyFrom, with no arguments to convert.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
    } catch (System.Exception systemException) {
      DOMAINMODEL_Globals.throw_native_exception_string(systemException.ToString());
    }
  }

  /// <summary>
  /// val is wrapped in OdRxValue with false, the same flag getAttr uses for a value the wrapper
  /// does not own, so this temporary wrapper does not take over the caller's native value.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, System.IntPtr val) {
    bool ret = this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Overload for an explicit-attribute object, wrapped with true, while the value is wrapped with
  /// false as in the name-based overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
    bool ret = this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Calls the virtual unsetAttr, which reaches the subclass override, using the same catch chain
  /// as copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
    } catch (System.Exception systemException) {
      DOMAINMODEL_Globals.throw_native_exception_string(systemException.ToString());
    }
  }

  /// <summary>
  /// The managed comparison result is cast to int to fit the delegate's return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
    int ret = (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// The other instance is wrapped with false, false, using the same catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
    } catch (System.Exception systemException) {
      DOMAINMODEL_Globals.throw_native_exception_string(systemException.ToString());
    }
  }

  /// <summary>
  /// The other instance is wrapped with false, false, and the bool result is returned unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
    bool ret = this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Same lambda structure as the id callback. It returns the raw handle of the key collection.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    System.IntPtr ret = new System.Func<System.IntPtr>(() => {
      try { 
        HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEdEmptyInput) {
        DOMAINMODEL_Globals.throw_native_OdError(odEdEmptyInput);
        throw odEdEmptyInput;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInput) {
        DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInput);
        throw odEdOtherInput;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
        DOMAINMODEL_Globals.throw_native_OdError(odError);
        throw odError;
      } catch (System.Exception systemException) {
        DOMAINMODEL_Globals.throw_native_exception_string(systemException.ToString());
        throw systemException;
      }    
    }    
    )
    .Invoke();
    return ret;
  }

  /// <summary>
  /// Parameter-type lists that select the exact overload for each reflection check. The index
  /// matches the delegate of the same number. Empty arrays select the parameterless overload, and
  /// being static, they are shared by every instance.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  /// <summary>
  /// The OdDAI_Attribute and OdDAI_ExplicitAttribute lists (19 and 23) are what tell the
  /// pointer-based testAttr and putAttr overloads apart from the name-based 18 and 22.
  /// </summary>
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
}
}
