/*
 * Wraps a native entity that holds an axis direction (an object id) and a rotation angle. Each
 * member calls a native function in DOMAINMODEL_GlobalsPINVOKE through the handle in swigCPtr,
 * then raises any exception the native side left pending. Instances built with the parameterless
 * constructor also act as SWIG directors: SwigDirectorConnect uses reflection to find which
 * virtual methods a subclass overrides and gives the native object a delegate for each one. The
 * private SwigDirectorMethod callbacks convert raw pointers to wrappers, call the virtual method,
 * and return the result or forward the exception. The public overrides pick an explicit native
 * entry when a subclass overrides them, so base calls don't loop back into the subclass.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed face of one native object. State lives on the native side, so getters and setters read
/// and write it directly rather than caching anything here.
/// </summary>
public class Domainmodel_RotationAboutDirection : Domainmodel_DetailedGeometricModelItem {
  /// <summary>
  /// Raw pointer to the native object, wrapped in a HandleRef so this wrapper stays reachable while
  /// a P/Invoke call that uses it is still running. It is set to a zero handle once Dispose has
  /// run.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Callback signatures that the native object uses to call back into managed overrides. Slot
  /// numbers 0 to 28 must match the order in which the delegates are passed to director_connect and
  /// the order of the swigMethodTypes arrays.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_RotationAboutDirection_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_RotationAboutDirection_1();
  public delegate void SwigDelegateDomainmodel_RotationAboutDirection_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_RotationAboutDirection_3();
  public delegate bool SwigDelegateDomainmodel_RotationAboutDirection_4();
  public delegate IntPtr SwigDelegateDomainmodel_RotationAboutDirection_5();
  public delegate void SwigDelegateDomainmodel_RotationAboutDirection_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_RotationAboutDirection_7();
  public delegate void SwigDelegateDomainmodel_RotationAboutDirection_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_RotationAboutDirection_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_RotationAboutDirection_10();
  public delegate IntPtr SwigDelegateDomainmodel_RotationAboutDirection_11();
  public delegate bool SwigDelegateDomainmodel_RotationAboutDirection_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_RotationAboutDirection_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_RotationAboutDirection_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_RotationAboutDirection_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_RotationAboutDirection_16();
  public delegate IntPtr SwigDelegateDomainmodel_RotationAboutDirection_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_RotationAboutDirection_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_RotationAboutDirection_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_RotationAboutDirection_20();
  public delegate void SwigDelegateDomainmodel_RotationAboutDirection_21();
  public delegate bool SwigDelegateDomainmodel_RotationAboutDirection_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_RotationAboutDirection_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_RotationAboutDirection_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_RotationAboutDirection_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_RotationAboutDirection_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_RotationAboutDirection_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_RotationAboutDirection_28();

  /// <summary>
  /// Delegates stay in fields so the garbage collector does not reclaim them while native code
  /// holds function pointers to them. Any slot whose method the runtime type does not override
  /// stays null.
  /// </summary>
  private SwigDelegateDomainmodel_RotationAboutDirection_0 swigDelegate0;
  private SwigDelegateDomainmodel_RotationAboutDirection_1 swigDelegate1;
  private SwigDelegateDomainmodel_RotationAboutDirection_2 swigDelegate2;
  private SwigDelegateDomainmodel_RotationAboutDirection_3 swigDelegate3;
  private SwigDelegateDomainmodel_RotationAboutDirection_4 swigDelegate4;
  private SwigDelegateDomainmodel_RotationAboutDirection_5 swigDelegate5;
  private SwigDelegateDomainmodel_RotationAboutDirection_6 swigDelegate6;
  private SwigDelegateDomainmodel_RotationAboutDirection_7 swigDelegate7;
  private SwigDelegateDomainmodel_RotationAboutDirection_8 swigDelegate8;
  private SwigDelegateDomainmodel_RotationAboutDirection_9 swigDelegate9;
  private SwigDelegateDomainmodel_RotationAboutDirection_10 swigDelegate10;
  private SwigDelegateDomainmodel_RotationAboutDirection_11 swigDelegate11;
  private SwigDelegateDomainmodel_RotationAboutDirection_12 swigDelegate12;
  private SwigDelegateDomainmodel_RotationAboutDirection_13 swigDelegate13;
  private SwigDelegateDomainmodel_RotationAboutDirection_14 swigDelegate14;
  private SwigDelegateDomainmodel_RotationAboutDirection_15 swigDelegate15;
  private SwigDelegateDomainmodel_RotationAboutDirection_16 swigDelegate16;
  private SwigDelegateDomainmodel_RotationAboutDirection_17 swigDelegate17;
  private SwigDelegateDomainmodel_RotationAboutDirection_18 swigDelegate18;
  private SwigDelegateDomainmodel_RotationAboutDirection_19 swigDelegate19;
  private SwigDelegateDomainmodel_RotationAboutDirection_20 swigDelegate20;
  private SwigDelegateDomainmodel_RotationAboutDirection_21 swigDelegate21;
  private SwigDelegateDomainmodel_RotationAboutDirection_22 swigDelegate22;
  private SwigDelegateDomainmodel_RotationAboutDirection_23 swigDelegate23;
  private SwigDelegateDomainmodel_RotationAboutDirection_24 swigDelegate24;
  private SwigDelegateDomainmodel_RotationAboutDirection_25 swigDelegate25;
  private SwigDelegateDomainmodel_RotationAboutDirection_26 swigDelegate26;
  private SwigDelegateDomainmodel_RotationAboutDirection_27 swigDelegate27;
  private SwigDelegateDomainmodel_RotationAboutDirection_28 swigDelegate28;

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod to pick one exact overload by
  /// reflection. The index matches the delegate slot, and an empty array selects the parameterless
  /// overload.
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
  /// <summary>
  /// Overloads that share a name are told apart only by these arrays. Slot 12 looks for
  /// isInstanceOf(string) and slot 13 looks for isInstanceOf(OdDAI_Entity); slots 14 and 15 do the
  /// same for isKindOf.
  /// </summary>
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
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  
  /// <summary>
  /// Wraps an existing native pointer. The base wrapper receives the pointer converted by the
  /// native upcast function, and this class keeps the unconverted pointer for its own calls.
  /// cMemoryOwn decides whether Dispose deletes the native object. This constructor never calls
  /// SwigDirectorConnect, so a wrapper made this way does not route native virtual calls into
  /// managed overrides.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_RotationAboutDirection(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_SWIGUpcast(cPtr), cMemoryOwn) {

    this.swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native code. A null argument becomes a zero handle, so
  /// the native side receives a null pointer instead of the call throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]  
  public static HandleRef getCPtr(Domainmodel_RotationAboutDirection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The ownership flag is cleared before the delete call,
  /// so a second Dispose (explicit, or from a finalizer) finds a zero handle and skips the delete.
  /// A non-owning wrapper only drops its handle. In both cases base.Dispose still runs inside the
  /// lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (this.swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_RotationAboutDirection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

/// <summary>
/// Static class descriptor for this native type. It needs no instance, unlike isA, which reports
/// the runtime class of one object.
/// </summary>
public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_desc(), false, true);
    // Native code cannot throw across the interop boundary, so it records the failure. This check
    // raises that failure in managed code before ret is returned; every native call in this class
    // is followed by the same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// Worked case: subclass Foo overrides isA and calls base.isA(). SwigDerivedClassHasMethod("isA")
/// is then true, so the explicit entry runs the native base implementation. A virtual native call
/// would dispatch through the director back into Foo.isA and recurse. For a plain instance the
/// check is false and the ordinary virtual entry is used. The reflection lookup runs on every call.
/// </summary>
public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_isASwigExplicitDomainmodel_RotationAboutDirection(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Same explicit-or-virtual choice as isA, keyed on queryX(OdRxClass). A null protocolClass reaches
/// native code as a null pointer through OdRxClass.getCPtr.
/// </summary>
public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_queryXSwigExplicitDomainmodel_RotationAboutDirection(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Static. Passes the given entity definition's native pointer to the native initEntity for this
/// type; no instance of this class is involved.
/// </summary>
public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Asks the native side to create an instance, given the model's native pointer, and wraps the
/// returned pointer. createObject() further down takes no model and uses a separate native entry.
/// </summary>
public static Domainmodel_RotationAboutDirection createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_RotationAboutDirection ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RotationAboutDirection>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Wraps whatever pointer the native cast returns for pObj. What happens when pObj is not this type
/// is decided natively and is not checked here.
/// </summary>
public static Domainmodel_RotationAboutDirection cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_RotationAboutDirection ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RotationAboutDirection>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// The axis direction is stored as a reference (an object id), not as vector components. The
/// returned OdDAIObjectId wrapper is built with ownership false, so disposing it does not free
/// native memory.
/// </summary>
public QUALENIX.Sdai.sdai.OdDAIObjectId getDirectionOfAxis() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_getDirectionOfAxis(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Passes the id's native handle. A null id becomes a zero handle through getCPtr. No validation
/// happens on the managed side.
/// </summary>
public void setDirectionOfAxis(QUALENIX.Sdai.sdai.OdDAIObjectId DirectionOfAxis) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_setDirectionOfAxis(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DirectionOfAxis));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns the stored angle as a plain double. Its unit and range are not checked or converted
/// here.
/// </summary>
public double getRotationAngle() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_getRotationAngle(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Stores the value as given. Any range or unit rule is left to the native setter, whose failure
/// would surface through the pending-exception check.
/// </summary>
public void setRotationAngle(double RotationAngle) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_setRotationAngle(swigCPtr, RotationAngle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. The order matters: the this(...) chain sets
  /// swigCPtr first, and the pending check runs before SwigDirectorConnect, which passes swigCPtr
  /// to native code together with the delegates. Only instances built here get managed overrides
  /// wired into native dispatch.
  /// </summary>
  public Domainmodel_RotationAboutDirection() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_RotationAboutDirection(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder right after the delegates are connected.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);

      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

 /// <summary>
 /// Same explicit-or-virtual choice as isA, keyed on getAttr(string). The returned OdRxValue
 /// wrapper is created without ownership of the native value.
 /// </summary>
 public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_getAttrSwigExplicitDomainmodel_RotationAboutDirection(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

   /// <summary>
   /// Reports the entity definition of this instance, choosing the explicit native entry when a
   /// subclass overrides getInstanceType().
   /// </summary>
   public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_getInstanceTypeSwigExplicitDomainmodel_RotationAboutDirection(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

   /// <summary>
   /// Writes an attribute by name and returns the native bool result. The explicit entry is taken
   /// when a subclass overrides putAttr(string, OdRxValue). A null val reaches native code as a
   /// null pointer.
   /// </summary>
   public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_putAttrSwigExplicitDomainmodel_RotationAboutDirection(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

   /// <summary>
   /// Reports the native bool for the named attribute, with the same overload-specific choice of
   /// native entry (testAttr(string) only).
   /// </summary>
   public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_testAttrSwigExplicitDomainmodel_RotationAboutDirection(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

   /// <summary>
   /// Void variant of the same pattern. Because there is no result, the pending check is the only
   /// way a native failure becomes visible to the caller.
   /// </summary>
   public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_unsetAttrSwigExplicitDomainmodel_RotationAboutDirection(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base class's static member with "new". It takes a raw pointer, so it works on a
  /// native object before any wrapper exists for it.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creation without a model, through a different native entry from createObject(model). The
  /// result is wrapped the same way.
  /// </summary>
  public static Domainmodel_RotationAboutDirection createObject() {
    Domainmodel_RotationAboutDirection ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RotationAboutDirection>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Builds a delegate only for methods the runtime type overrides and leaves the other slots null.
 /// All 29 slots are then passed to native code in a fixed order. Adding a callback needs a new
 /// delegate type, a type array, a field, a check here and a matching position in the
 /// director_connect call.
 /// </summary>
 private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_RotationAboutDirection_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_RotationAboutDirection_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_RotationAboutDirection_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_RotationAboutDirection_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_RotationAboutDirection_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_RotationAboutDirection_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_RotationAboutDirection_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_RotationAboutDirection_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_RotationAboutDirection_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_RotationAboutDirection_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_RotationAboutDirection_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_RotationAboutDirection_11(SwigDirectorMethodowningModel);
    // Two checks share the name isInstanceOf; the type arrays select the string overload here and
    // the OdDAI_Entity overload on the next check. testAttr and putAttr below are paired the same
    // way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_RotationAboutDirection_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_RotationAboutDirection_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_RotationAboutDirection_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_RotationAboutDirection_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_RotationAboutDirection_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_RotationAboutDirection_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_RotationAboutDirection_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_RotationAboutDirection_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_RotationAboutDirection_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_RotationAboutDirection_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_RotationAboutDirection_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_RotationAboutDirection_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_RotationAboutDirection_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_RotationAboutDirection_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_RotationAboutDirection_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_RotationAboutDirection_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_RotationAboutDirection_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Registers the delegates with the native object. Argument order is the slot order, and a null
    // delegate marks a method with no managed override.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RotationAboutDirection_director_connect(swigCPtr, 
swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, 
swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, 
swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, 
swigDelegate24,
swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the overload with exactly these parameter types among public and non-public instance
  /// methods of the runtime type, then tests where it is declared. IsSubclassOf returns false for
  /// the same type, so a plain instance gives false. A subclass Foo that overrides getAttr(string)
  /// gives DeclaringType Foo, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_RotationAboutDirection));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback. It wraps the incoming pointer without ownership, makes a virtual
  /// call that reaches the subclass override, and returns the raw handle of the result. A null
  /// result returns IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxClass produced by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and forward it with throw_native_OdError or
  /// throw_native_exception_string. OdEdEmptyInput and OdEdOtherInput are listed before OdError
  /// because C# uses the first matching catch. Any other exception is sent as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try { 
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); 
    }
  }

  /// <summary>
  /// The enum result is cast to int for the native signature. This callback has no catch, so unlike
  /// copyFrom it does not forward exceptions.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  /// <summary>
  /// Passes the override's bool straight back; no conversion is needed.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks forward the exception the same way as the void ones, then end with
  /// throw; because the method must return or throw on every path. The managed exception is
  /// rethrown unchanged.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try { 
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());
      return ret.Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); 
      throw;     
    }
  }

  /// <summary>
  /// The incoming cache pointer is wrapped without ownership before being handed to setGsNode.
  /// Exceptions are forwarded like copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try { 
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); 
    }
  }

  /// <summary>
  /// A null gsNode() result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the draw context without ownership and forwards exceptions like the other void
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try { 
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); 
    }
  }

  /// <summary>
  /// Wraps the draw context the same way, but with no catch. The uint flags pass through unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's flags as they are.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model reported by owningModel(); null becomes IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// The string is marshalled by the interop layer and passed on to the override.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload. The pointer is wrapped with the same flags as the other non-owning
  /// wrappers in these callbacks.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based kind check, forwarded to the override as is.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  /// <summary>
  /// Definition-based kind check; the pointer is wrapped before the call.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition from the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// The OdRxValue returned by the override is passed back as its raw handle only. The wrapper
  /// itself is not kept here.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try { 
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName));
      return ret.Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); 
      throw;     
    }
  }

  /// <summary>
  /// Forwards the name-based check with no catch.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other callbacks, the attribute pointer is wrapped with true as the first
  /// GetRXObject flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Parameterless void callbacks use the same forwarding pattern as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try { 
      this.setInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); 
    }
  }

  /// <summary>
  /// Same pattern as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try { 
      this.resetInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); 
    }
  }

  /// <summary>
  /// The value is wrapped with ownership false, so disposing the wrapper does not release the
  /// native value the caller passed.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The attribute is wrapped with true as the first GetRXObject flag, as in testAttr__SWIG_1, and
  /// the value is wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback; exceptions are forwarded like copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try { 
      this.unsetAttr(explicitAttrName);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); 
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native signature. There is no catch around the
  /// call.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Void copy callback with the standard exception forwarding.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try { 
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); 
    }
  }

  /// <summary>
  /// Returns the override's bool with no catch, unlike copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection from the override. As in getAttr, exceptions are
  /// forwarded and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try { 
      HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
      return ret.Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); 
      throw;     
    }
  }

}

}
