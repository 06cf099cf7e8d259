/*
 * Wraps a native kinematic-path entity in a .NET class. Each method forwards through
 * DOMAINMODEL_GlobalsPINVOKE using the HandleRef in swigCPtr, then rethrows any exception the
 * native side left in SWIGPendingException. Overridable members such as isA, getAttr and putAttr
 * choose between two native entry points, based on SwigDerivedClassHasMethod, which asks whether a
 * managed subclass declares an override. The parameterless constructor also calls
 * SwigDirectorConnect, which gives native code one delegate per overridden method. Each
 * SwigDirectorMethod callback turns raw pointers into wrappers, calls the managed member and
 * returns a raw pointer or value. Typed accessors read and write PlacementStart, Segments and
 * TStart.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Helpers = QUALENIX.Kernel.TD_RootIntegrated.Helpers;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// The managed counterpart of one native object. The base class keeps its own pointer to the same
/// object, converted to the base type, so each level calls its native functions with the pointer
/// form they expect.
/// </summary>
public class Domainmodel_KinematicPathDefinedByNodes : Domainmodel_DetailedGeometricModelItem {
  /// <summary>
  /// Pointer to the native object in the form this class's native functions take. Dispose resets it
  /// to IntPtr.Zero, after which getCPtr and every forwarding method pass that zero pointer to
  /// native code.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native object. cMemoryOwn is passed to the base class and decides whether
  /// Dispose deletes the native object. The base receives the pointer converted by the upcast
  /// function, while this class stores cPtr unchanged.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_KinematicPathDefinedByNodes(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties this wrapper to the pointer, so the wrapper stays reachable for the duration
    // of each platform call that receives it.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a wrapper into the handle that native functions receive.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_KinematicPathDefinedByNodes obj) {
    // A null wrapper becomes a zero pointer instead of a NullReferenceException, so a null
    // argument reaches native code as a null pointer rather than failing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once, then lets the base class do its own release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose calls on the same wrapper, so two threads cannot both
    // see a non-zero handle and both delete.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only a wrapper that owns the native object deletes it. A non-owning wrapper, such as one
        // built with cMemoryOwn false, just drops its pointer.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call. A second Dispose, even one reached on the
          // same thread while the delete runs (the lock is re-entrant), therefore finds no
          // ownership and skips the delete.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_KinematicPathDefinedByNodes(swigCPtr);
        }
        // Zeroing the handle means later calls through getCPtr pass a null pointer, and a repeated
        // Dispose skips this whole block.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs whether or not the handle was already zero, so the base class always gets its chance
      // to release its own pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for this type from a static native function, wrapped by
  /// Helpers.GetRXObject. No instance is needed.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_desc()
        , false, true);
    // Native errors are not thrown across the boundary. They are queued and rethrown here, so this
    // check must follow the native call and come before the result is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, SwigDerivedClassHasMethod is true and the SwigExplicit
  /// entry runs this class's native implementation directly instead of dispatching virtually.
  /// Otherwise the ordinary virtual entry is called. This keeps a subclass override that calls
  /// base.isA from being routed back into itself through the native callback.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(
        (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_isASwigExplicitDomainmodel_KinematicPathDefinedByNodes(swigCPtr)
      : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_isA(swigCPtr)
      , false, true);
    // As in desc, an error queued by either entry point surfaces here.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA, tested against the queryX(OdRxClass) overload. A null
  /// protocolClass reaches native code as a zero pointer via OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(
        (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_queryXSwigExplicitDomainmodel_KinematicPathDefinedByNodes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))
      : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))
      , false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. Passes the given entity definition's pointer to the native initialisation function.
  /// Nothing is returned, and a native failure is rethrown after the call.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and wraps it; the overload further down takes
  /// no model. Unlike desc and isA, the second GetRXObject argument here is true.
  /// </summary>
  public static Domainmodel_KinematicPathDefinedByNodes createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_KinematicPathDefinedByNodes ret = Helpers.GetRXObject<Domainmodel_KinematicPathDefinedByNodes>(
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model))
        , true, true);
    // If native creation queued an error, it is thrown here and ret never reaches the caller.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to view pObj as this type and wraps the pointer it returns. A null pObj is
  /// sent as a zero pointer.
  /// </summary>
  public static Domainmodel_KinematicPathDefinedByNodes cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_KinematicPathDefinedByNodes ret = Helpers.GetRXObject<Domainmodel_KinematicPathDefinedByNodes>(
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj))
        , true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the PlacementStart attribute as an object id built directly from the pointer the
  /// native getter returns.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getPlacementStart() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_getPlacementStart(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes PlacementStart from the id's native pointer. A null id is sent as a zero pointer.
  /// </summary>
  public void setPlacementStart(QUALENIX.Sdai.sdai.OdDAIObjectId PlacementStart) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_setPlacementStart(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(PlacementStart));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing. The native call receives the raw pointer of the caller's Segments collection,
  /// so the segment ids come back through that object rather than as a return value.
  /// </summary>
  public void getSegments(QUALENIX.Sdai.sdai.OdDAIObjectIds Segments) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_getSegments(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Segments).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a list wrapper over the pointer the native segments function returns, as an
  /// alternative to filling a caller's collection with getSegments.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ListOfOdDAIObjectId segments() {
    return new QUALENIX.Sdai.sdai.OdDAI_ListOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_segments(swigCPtr), false);
  }

  /// <summary>
  /// Reads TStart, returned from native code as a plain double.
  /// </summary>
  public double getTStart() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_getTStart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes TStart. The double is passed by value, so later changes to the caller's variable do not
  /// reach the native object.
  /// </summary>
  public void setTStart(double TStart) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_setTStart(swigCPtr, TStart);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper (cMemoryOwn true), so Dispose will delete
  /// it. The body runs after the chained constructor has set swigCPtr, which SwigDirectorConnect
  /// needs.
  /// </summary>
  public Domainmodel_KinematicPathDefinedByNodes() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_KinematicPathDefinedByNodes(), true) {
    // A failed native construction throws here, before any delegates are connected.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers managed overrides with the native object. The pointer-taking constructor does not
    // call this, so only objects built by this constructor connect their subclass overrides to
    // native callbacks.
    SwigDirectorConnect();
    // Called after SwigDirectorConnect, once the swigDelegate fields hold their delegates.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The transaction returned here is not stored; only the call itself takes place.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Returns the named attribute's value as an OdRxValue built from the native result. The
  /// SwigExplicit entry is chosen when a subclass overrides getAttr(string).
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(
        (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_getAttrSwigExplicitDomainmodel_KinematicPathDefinedByNodes(swigCPtr, attrName)
      : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_getAttr(swigCPtr, attrName)
      , false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition for this instance, with the same override test as isA.
  /// swigMethodTypes16 is empty, so only the parameterless overload is checked.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(
        (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_getInstanceTypeSwigExplicitDomainmodel_KinematicPathDefinedByNodes(swigCPtr)
      : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_getInstanceType(swigCPtr)
      , false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores val under explicitAttrName and returns the native success flag. swigMethodTypes22
  /// selects the (string, OdRxValue) overload, so a subclass that overrides only the
  /// ExplicitAttribute form still gets the ordinary virtual entry here.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_putAttrSwigExplicitDomainmodel_KinematicPathDefinedByNodes(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val))
      : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns whether the named attribute is set. Only the string overload is checked for a subclass
  /// override.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_testAttrSwigExplicitDomainmodel_KinematicPathDefinedByNodes(swigCPtr, explicitAttrName)
      : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute, with the same override test on the string overload as testAttr,
  /// and then rethrows any queued native error.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_unsetAttrSwigExplicitDomainmodel_KinematicPathDefinedByNodes(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object at ptr. It is static and takes a raw
  /// pointer, so no wrapper is needed to call it.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance without a model; otherwise it is wrapped and checked like
  /// createObject(model).
  /// </summary>
  public static Domainmodel_KinematicPathDefinedByNodes createObject() {
    Domainmodel_KinematicPathDefinedByNodes ret = Helpers.GetRXObject<Domainmodel_KinematicPathDefinedByNodes>(
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_createObject__SWIG_1()
        , true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate shapes for native callbacks, numbered to match the swigMethodTypes arrays and the
  /// SwigDirectorMethod members with the same index. Objects cross as IntPtr, names as string and
  /// enum results as int, and each callback converts between these and managed types.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPathDefinedByNodes_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPathDefinedByNodes_1();
  public delegate void SwigDelegateDomainmodel_KinematicPathDefinedByNodes_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_KinematicPathDefinedByNodes_3();
  public delegate bool SwigDelegateDomainmodel_KinematicPathDefinedByNodes_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPathDefinedByNodes_5();
  public delegate void SwigDelegateDomainmodel_KinematicPathDefinedByNodes_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPathDefinedByNodes_7();
  public delegate void SwigDelegateDomainmodel_KinematicPathDefinedByNodes_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_KinematicPathDefinedByNodes_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_KinematicPathDefinedByNodes_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPathDefinedByNodes_11();
  public delegate bool SwigDelegateDomainmodel_KinematicPathDefinedByNodes_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_KinematicPathDefinedByNodes_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_KinematicPathDefinedByNodes_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_KinematicPathDefinedByNodes_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPathDefinedByNodes_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPathDefinedByNodes_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_KinematicPathDefinedByNodes_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_KinematicPathDefinedByNodes_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_KinematicPathDefinedByNodes_20();
  public delegate void SwigDelegateDomainmodel_KinematicPathDefinedByNodes_21();
  public delegate bool SwigDelegateDomainmodel_KinematicPathDefinedByNodes_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_KinematicPathDefinedByNodes_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_KinematicPathDefinedByNodes_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_KinematicPathDefinedByNodes_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_KinematicPathDefinedByNodes_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_KinematicPathDefinedByNodes_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_KinematicPathDefinedByNodes_28();

  /// <summary>
  /// Each field holds the delegate given to native code for one overridden method and keeps it
  /// referenced by this object. A delegate passed as a function pointer must stay reachable while
  /// native code may still call it. Fields for methods that are not overridden stay null.
  /// </summary>
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_0 swigDelegate0;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_1 swigDelegate1;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_2 swigDelegate2;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_3 swigDelegate3;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_4 swigDelegate4;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_5 swigDelegate5;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_6 swigDelegate6;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_7 swigDelegate7;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_8 swigDelegate8;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_9 swigDelegate9;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_10 swigDelegate10;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_11 swigDelegate11;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_12 swigDelegate12;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_13 swigDelegate13;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_14 swigDelegate14;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_15 swigDelegate15;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_16 swigDelegate16;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_17 swigDelegate17;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_18 swigDelegate18;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_19 swigDelegate19;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_20 swigDelegate20;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_21 swigDelegate21;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_22 swigDelegate22;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_23 swigDelegate23;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_24 swigDelegate24;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_25 swigDelegate25;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_26 swigDelegate26;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_27 swigDelegate27;
  private SwigDelegateDomainmodel_KinematicPathDefinedByNodes_28 swigDelegate28;
  /// <summary>
  /// Lock object held by this instance; Dispose locks on the instance itself instead.
  /// </summary>
  private object locker = new object();

  /// <summary>
  /// Builds a delegate only for methods a managed subclass overrides, then passes all 29 slots to
  /// native code in one call, with null where there is no override. For an instance of this class
  /// itself every test is false, so every slot is null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr are each checked twice, once per overload, with
    // separate parameter-type arrays, so a subclass may override either form alone.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_KinematicPathDefinedByNodes_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates are passed in index order 0 to 28, the same order as the numbers of their
    // delegate types.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPathDefinedByNodes_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type declares this method, with exactly these parameter types, in
  /// a class derived from this one. Example: for a subclass overriding isA, GetMethod finds the
  /// subclass's isA, whose DeclaringType is the subclass, and IsSubclassOf returns true. On a plain
  /// instance the method is declared on this class or a base, and IsSubclassOf of a type against
  /// itself or a descendant is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Instance, Public and NonPublic together let the lookup also match non-public methods.
    // methodTypes picks one overload by its exact parameter types.
    return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_KinematicPathDefinedByNodes));
  }

  /// <summary>
  /// Parameter types used to find a queryX override.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] {  typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Wraps the native class pointer, calls queryX so that any override runs, and returns the raw
  /// pointer of the result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// An empty array matches the parameterless isA overload.
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Used for the copyFrom(OdRxObject) lookup.
  /// </summary>
  private static System.Type[] swigMethodTypes2 = new System.Type[] {  typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// copyFrom callback. Errors thrown by the managed method are caught and handed to native code
  /// instead of propagating across the native frame. Typed errors go to throw_native_OdError; any
  /// other exception is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  /// <summary>
  /// The drawable type is passed back as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  /// <summary>
  /// Callbacks that return a value wrap their body in a lambda, so each catch can forward the error
  /// to native code and then rethrow. The rethrow gives every catch path an exit, because the
  /// lambda must either return an IntPtr or throw.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new System.Func<global::System.IntPtr>(() => {
    try {
    // Returns the raw pointer of the id object the drawable reports.
    return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw e;
    }
    })();
  }

  /// <summary>
  /// Used for the setGsNode(OdGsCache) lookup.
  /// </summary>
  private static System.Type[] swigMethodTypes6 = new System.Type[] {  typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  /// <summary>
  /// setGsNode callback. The cache pointer is wrapped before the call, and errors are forwarded as
  /// in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  /// <summary>
  /// Returns the raw pointer of the cache the drawable currently reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private static System.Type[] swigMethodTypes8 = new System.Type[] {  typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  /// <summary>
  /// subViewportDraw callback. The viewport-draw pointer is wrapped, and errors are forwarded as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes9 = new System.Type[] {  typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  /// <summary>
  /// Returns the flags computed for the wrapped viewport-draw object, passed back unchanged as
  /// uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  /// <summary>
  /// Returns the raw pointer of the model that owns this instance.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf; swigMethodTypes13 covers the entity-definition overload.
  /// </summary>
  private static System.Type[] swigMethodTypes12 = new System.Type[] {  typeof(string) };
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private static System.Type[] swigMethodTypes13 = new System.Type[] {  typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  /// <summary>
  /// Entity-definition overload. The native pointer is wrapped before the managed call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private static System.Type[] swigMethodTypes14 = new System.Type[] {  typeof(string) };
  /// <summary>
  /// String overload of isKindOf; the entity-definition form follows with its own type array.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private static System.Type[] swigMethodTypes15 = new System.Type[] {  typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the raw pointer of the entity definition reported by getInstanceType.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private static System.Type[] swigMethodTypes17 = new System.Type[] {  typeof(string) };
  /// <summary>
  /// getAttr callback. Like id, it forwards errors to native code and then rethrows from inside the
  /// lambda.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<global::System.IntPtr>(() => {
    try {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw e;
    }
    })();
  }

  private static System.Type[] swigMethodTypes18 = new System.Type[] {  typeof(string) };
  /// <summary>
  /// String overload of testAttr, passed through with no conversion.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private static System.Type[] swigMethodTypes19 = new System.Type[] {  typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  /// <summary>
  /// testAttr by attribute definition. GetRXObject is called here with true as its second argument,
  /// unlike most other callbacks.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  /// <summary>
  /// setInverseCounterParts callback, forwarding errors as in copyFrom. resetInverseCounterParts
  /// below follows the same pattern.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes22 = new System.Type[] {  typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  /// <summary>
  /// putAttr by name. Before the managed call, the value pointer is wrapped in a new OdRxValue with
  /// false as its second argument.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private static System.Type[] swigMethodTypes23 = new System.Type[] {  typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  /// <summary>
  /// putAttr by explicit attribute definition. Both pointers are wrapped before the managed call.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private static System.Type[] swigMethodTypes24 = new System.Type[] {  typeof(string) };
  /// <summary>
  /// unsetAttr callback, with the same error forwarding as copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes25 = new System.Type[] {  typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// The comparison result is passed back to native code as its int value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private static System.Type[] swigMethodTypes26 = new System.Type[] {  typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// copyFromLateImpl callback, using copyFrom's error forwarding.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes27 = new System.Type[] {  typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// Unlike copyFromLateImpl, this callback has no try block; it returns the managed bool as is.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
  /// <summary>
  /// Returns the raw pointer of the key collection, using the same catch, forward and rethrow
  /// lambda as id and getAttr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<global::System.IntPtr>(() => {
    try {
    return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw e;
    }
    })();
  }

}

}
