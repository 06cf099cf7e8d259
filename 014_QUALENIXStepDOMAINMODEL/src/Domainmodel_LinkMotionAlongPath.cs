/*
 * Wraps a native link-motion-along-path object in a managed class so it can be created, cast,
 * queried and edited from .NET. Every call goes through DOMAINMODEL_GlobalsPINVOKE, and a native
 * error recorded during the call is thrown afterwards as a managed exception. Each instance holds
 * a raw pointer that the public members pass to the native entries, and Dispose releases that
 * pointer once. When a managed subclass overrides one of the virtual members, the parameterless
 * constructor registers a callback delegate so native code can reach that override, and the
 * overridable members themselves switch to a different native entry. Reflection over exact
 * parameter type lists decides which members count as overridden.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from Domainmodel_GeometricRepresentation. The base receives the upcast pointer, while
/// this class keeps the pointer exactly as passed in, so each level addresses the native object
/// through its own handle.
/// </summary>
public class Domainmodel_LinkMotionAlongPath : Domainmodel_GeometricRepresentation {
  /// <summary>
  /// Raw native pointer for this level of the hierarchy, wrapped in a HandleRef together with this
  /// instance. HandleRef keeps the managed wrapper reachable until each platform call that receives
  /// it has finished. It is reset to IntPtr.Zero by Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes the native
  /// object. Instances built only through this constructor never reach SwigDirectorConnect, so
  /// subclass overrides are not registered with the native side on this path.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_LinkMotionAlongPath(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_SWIGUpcast(cPtr), cMemoryOwn) {
    // By the time this runs, the base constructor has already stored the upcast pointer. This
    // field keeps the unconverted pointer that this class's own native entries expect.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a wrapper into the handle that native entries expect. A null wrapper yields a
  /// HandleRef over IntPtr.Zero, so passing null to any member that uses getCPtr sends a zero
  /// pointer instead of failing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_LinkMotionAlongPath obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The handle is checked, ownership is cleared before
  /// the delete, and the pointer is then reset to zero, so a later call finds a zero handle and
  /// goes straight to base.Dispose. Example: a wrapper built with cMemoryOwn false never calls the
  /// native delete and only forgets its pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Holding the instance lock means two threads disposing at the same time cannot both see a
    // non-zero handle and both reach the delete.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so the flag already reads as not owned
          // if the delete does not return normally.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_LinkMotionAlongPath(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every Dispose call, even when this level had already dropped its pointer, so the
      // base class always gets to run its own release logic.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns this type's class descriptor, hiding the base version with new. As in every wrapper
  /// below, SWIGPendingException is checked right after the native call: if the call left a pending
  /// exception, Retrieve hands it over and it is thrown here, before the result reaches the caller.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_desc(), false, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Takes the SwigExplicit entry when a subclass declares its own isA() and the plain entry
    // otherwise. SwigDirectorMethodisA sends native calls of isA to that override, so a subclass
    // override that calls base.isA() reaches the native implementation through the explicit entry
    // rather than through its own callback.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>( (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_isASwigExplicitDomainmodel_LinkMotionAlongPath(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_isA(swigCPtr)), false, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // protocolClass goes through OdRxClass.getCPtr, so a null argument arrives as a zero pointer.
    // The native entry is chosen by the same override test as isA, using the swigMethodTypes0
    // signature.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>( (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_queryXSwigExplicitDomainmodel_LinkMotionAlongPath(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that passes an entity definition to native code. It needs no instance, and a null
  /// entity is sent as a zero pointer.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an instance through the _SWIG_0 native entry from the given model and wraps the
  /// returned pointer. Unlike desc, isA and queryX, it passes true as the second GetRXObject
  /// argument.
  /// </summary>
  public static Domainmodel_LinkMotionAlongPath createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_LinkMotionAlongPath ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LinkMotionAlongPath>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object into this type through a native entry rather than a C# cast. The
  /// result depends on that entry, not on managed casting rules, and a null pObj is sent as a zero
  /// pointer.
  /// </summary>
  public static Domainmodel_LinkMotionAlongPath cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_LinkMotionAlongPath ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LinkMotionAlongPath>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the raw handle of the caller's Items collection. The method returns nothing, so any
  /// result reaches the caller only through that collection.
  /// </summary>
  public void getItems(QUALENIX.Sdai.sdai.OdDAIObjectIds Items) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_getItems(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Items).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId items() {
    // Wraps the native set returned for this instance, passing false as the second constructor
    // argument. getTimeUnit and getAttr follow the same wrapping pattern.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_items(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Reads the time-unit reference as an OdDAIObjectId wrapper built from the native result, with
  /// false as the second constructor argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getTimeUnit() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_getTimeUnit(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of getTimeUnit. It sends the id's handle, so a null TimeUnit reaches native code
  /// as a zero pointer.
  /// </summary>
  public void setTimeUnit(QUALENIX.Sdai.sdai.OdDAIObjectId TimeUnit) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_setTimeUnit(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(TimeUnit));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The steps run in a fixed order. The native object is created and owned (true), and any pending
  /// native error is thrown before callbacks are wired. SwigDirectorConnect then registers
  /// delegates for the members the runtime type overrides, and only afterwards is the instance
  /// handed to DelegateHolder. GetType() already returns the most derived type while this
  /// constructor runs, so a subclass's overrides are detected here.
  /// </summary>
  public Domainmodel_LinkMotionAlongPath() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_LinkMotionAlongPath(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads a named attribute as an OdRxValue. The override test uses swigMethodTypes17, the
  /// getAttr(string) signature, to choose between the explicit and plain native entries.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_getAttrSwigExplicitDomainmodel_LinkMotionAlongPath(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Returns the entity definition describing this instance, chosen by the same override test
    // against swigMethodTypes16.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>( (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_getInstanceTypeSwigExplicitDomainmodel_LinkMotionAlongPath(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_getInstanceType(swigCPtr)), false, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // The swigMethodTypes22 check matches putAttr(string, OdRxValue) exactly. Overriding only the
    // OdDAI_ExplicitAttribute overload therefore does not change which entry this method picks. A
    // null val is sent as a zero pointer.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_putAttrSwigExplicitDomainmodel_LinkMotionAlongPath(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Checks a named attribute through the entry chosen by the swigMethodTypes18 test, the
    // testAttr(string) signature.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_testAttrSwigExplicitDomainmodel_LinkMotionAlongPath(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Same override test for a method with no result, written as if/else; the pending-exception
    // check still follows.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_unsetAttrSwigExplicitDomainmodel_LinkMotionAlongPath(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected, hiding the base version with new. It asks native code for the class name
  /// behind a raw pointer that the caller supplies.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_LinkMotionAlongPath createObject() {
    // Parameterless overload that uses the _SWIG_1 native entry and needs no model. Apart from the
    // missing model argument, it wraps the result with the same GetRXObject arguments as the other
    // overload.
    Domainmodel_LinkMotionAlongPath ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LinkMotionAlongPath>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_createObject__SWIG_1(), true, true );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signatures native code uses to call back into managed code: pointers stand for wrapped
  /// objects, strings for names, and int, uint and bool results pass through. The number in each
  /// delegate type matches its swigDelegate field and its swigMethodTypes array.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_LinkMotionAlongPath_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_LinkMotionAlongPath_1();
  public delegate void SwigDelegateDomainmodel_LinkMotionAlongPath_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_LinkMotionAlongPath_3();
  public delegate bool SwigDelegateDomainmodel_LinkMotionAlongPath_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_LinkMotionAlongPath_5();
  public delegate void SwigDelegateDomainmodel_LinkMotionAlongPath_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_LinkMotionAlongPath_7();
  public delegate void SwigDelegateDomainmodel_LinkMotionAlongPath_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_LinkMotionAlongPath_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_LinkMotionAlongPath_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_LinkMotionAlongPath_11();
  public delegate bool SwigDelegateDomainmodel_LinkMotionAlongPath_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_LinkMotionAlongPath_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_LinkMotionAlongPath_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_LinkMotionAlongPath_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_LinkMotionAlongPath_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_LinkMotionAlongPath_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_LinkMotionAlongPath_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_LinkMotionAlongPath_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_LinkMotionAlongPath_20();
  public delegate void SwigDelegateDomainmodel_LinkMotionAlongPath_21();
  public delegate bool SwigDelegateDomainmodel_LinkMotionAlongPath_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_LinkMotionAlongPath_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_LinkMotionAlongPath_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_LinkMotionAlongPath_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_LinkMotionAlongPath_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_LinkMotionAlongPath_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_LinkMotionAlongPath_28();

  /// <summary>
  /// Each delegate stays null unless its matching member is overridden. Keeping the delegates in
  /// fields keeps them reachable for as long as this instance is, which matters once they have been
  /// handed to native code.
  /// </summary>
  private SwigDelegateDomainmodel_LinkMotionAlongPath_0 swigDelegate0;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_1 swigDelegate1;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_2 swigDelegate2;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_3 swigDelegate3;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_4 swigDelegate4;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_5 swigDelegate5;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_6 swigDelegate6;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_7 swigDelegate7;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_8 swigDelegate8;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_9 swigDelegate9;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_10 swigDelegate10;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_11 swigDelegate11;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_12 swigDelegate12;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_13 swigDelegate13;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_14 swigDelegate14;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_15 swigDelegate15;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_16 swigDelegate16;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_17 swigDelegate17;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_18 swigDelegate18;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_19 swigDelegate19;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_20 swigDelegate20;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_21 swigDelegate21;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_22 swigDelegate22;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_23 swigDelegate23;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_24 swigDelegate24;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_25 swigDelegate25;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_26 swigDelegate26;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_27 swigDelegate27;
  private SwigDelegateDomainmodel_LinkMotionAlongPath_28 swigDelegate28;

  /// <summary>
  /// Builds up to 29 delegates and passes all of them, in index order, to one native connect call,
  /// so the argument order must stay aligned with the numbering. Example: a subclass that overrides
  /// only getAttr(string) sets swigDelegate17, and the other 28 slots are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_LinkMotionAlongPath_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_LinkMotionAlongPath_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_LinkMotionAlongPath_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_LinkMotionAlongPath_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_LinkMotionAlongPath_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_LinkMotionAlongPath_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_LinkMotionAlongPath_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_LinkMotionAlongPath_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_LinkMotionAlongPath_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_LinkMotionAlongPath_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_LinkMotionAlongPath_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_LinkMotionAlongPath_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice here. The parameter type
    // arrays, not the names, tell the overloads apart, so each overload gets its own delegate
    // slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_LinkMotionAlongPath_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_LinkMotionAlongPath_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_LinkMotionAlongPath_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_LinkMotionAlongPath_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_LinkMotionAlongPath_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_LinkMotionAlongPath_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_LinkMotionAlongPath_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_LinkMotionAlongPath_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_LinkMotionAlongPath_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_LinkMotionAlongPath_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_LinkMotionAlongPath_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_LinkMotionAlongPath_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_LinkMotionAlongPath_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_LinkMotionAlongPath_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_LinkMotionAlongPath_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_LinkMotionAlongPath_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_LinkMotionAlongPath_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Runs after every delegate field above has been assigned, so each slot holds either its
    // delegate or null.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionAlongPath_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up an instance method, public or not, on the runtime type by name and exact parameter
  /// types, and reports whether its declaring type is a strict subclass. For a plain instance of
  /// this class the method is declared here or in a base class, and IsSubclassOf is false for the
  /// type itself, so the result is false. For a subclass that overrides getAttr(string), the
  /// declaring type is that subclass and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_LinkMotionAlongPath));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed path. It wraps the incoming pointer with false, false, calls the virtual
  /// queryX so the subclass override runs, and returns the raw handle of the result. A null result
  /// becomes a zero pointer through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Calls the virtual isA so the subclass override answers, then hands back its descriptor's raw
  /// handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callbacks that return nothing catch every exception and pass it to DOMAINMODEL_Globals, so
  /// nothing propagates further in managed code. Separate catch clauses for OdEdEmptyInput,
  /// OdEdOtherInput and OdError let overload resolution choose a throw_native_OdError overload by
  /// each exception's static type. Any other exception is reduced to ex.ToString(), which carries
  /// the type, message and stack trace.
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
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The enum returned by drawableType is converted to int because the delegate signature returns
  /// int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Returns the persistence flag from the call made through the OdGiDrawable view of this
  /// instance.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// A non-void method needs a value or a throw on every path. After handing the exception to
  /// DOMAINMODEL_Globals, each catch therefore rethrows the original with throw;, which keeps its
  /// stack trace.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw;
    }
  }

  /// <summary>
  /// Wraps the incoming cache pointer as OdGsCache with false, false, then follows the same
  /// catch-and-forward pattern as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the current cache object, or a zero pointer when gsNode returns
  /// null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer with false, false, calls the virtual subViewportDraw, and
  /// forwards any exception as copyFrom does.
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
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the same kind of viewport-draw pointer and passes the uint flag result back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Passes the uint support-flags result back unchanged; no argument conversion is needed.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the owning model, or a zero pointer when owningModel returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload; the string passes straight through with no wrapping.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload; the pointer is wrapped as OdDAI_Entity with false, false before
  /// the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf; the string passes straight through.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition isKindOf; wraps the pointer exactly as the matching isInstanceOf overload
  /// does.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the instance-type entity, or a zero pointer for a null result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same rethrow pattern as id. The returned OdRxValue is unwrapped to its raw handle for native
  /// code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw;
    }
  }

  /// <summary>
  /// Name-based testAttr; the string passes straight through.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other callbacks, the attribute pointer is wrapped with true as the second
  /// GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments to convert; only the exception forwarding wraps the call.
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
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Mirror of setInverseCounterParts, with the same exception forwarding.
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
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value pointer in a new OdRxValue with false, then calls the virtual
  /// putAttr(string, OdRxValue), so the override found through swigMethodTypes22 receives it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the attribute pointer as OdDAI_ExplicitAttribute with true and the value with false,
  /// then calls the second putAttr overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards the name to the virtual unsetAttr and catches exceptions the same way as copyFrom.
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
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The comparison result is converted to int because the delegate returns int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance with false, false and forwards exceptions like the other void
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance the same way and passes the bool result back; this callback has no
  /// catch clauses.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same rethrow pattern as id; a null key collection becomes a zero pointer through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw;
    }
  }

  /// <summary>
  /// Exact parameter lists given to GetMethod, indexed like the delegates. An empty array matches
  /// only the parameterless overload, and a same-named method with other parameter types is not
  /// matched, so it is neither detected nor called from native code.
  /// </summary>
  private static Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new global::System.Type[] {  };
}

}
