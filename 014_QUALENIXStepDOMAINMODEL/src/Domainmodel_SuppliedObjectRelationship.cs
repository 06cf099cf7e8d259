/*
 * Wraps a native relationship object held by pointer and forwards each managed call to a matching
 * DOMAINMODEL_GlobalsPINVOKE entry point, checking SWIGPendingException after every call so that
 * an error left by the native side surfaces as a managed exception. Accessors such as Id, Relating
 * and Related wrap the native result in new select objects, while desc, isA, cast and createObject
 * go through Helpers.GetRXObject. In the other direction, the parameterless constructor registers
 * delegates with the native object through SwigDirectorConnect, one for each overridable method
 * that a further-derived managed class actually overrides, so native callers reach those
 * overrides. Reflection in SwigDerivedClassHasMethod, keyed by the swigMethodTypes arrays, decides
 * both which delegates are registered and which of two native entry points the overriding members
 * call. The native handle lives in swigCPtr until Dispose clears it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;


/// <summary>
/// Holds two pointers to the same native object: the base class receives the upcast pointer from
/// the constructor, while swigCPtr keeps the pointer as this type, and every native call declared
/// in this class passes swigCPtr.
/// </summary>
public class Domainmodel_SuppliedObjectRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Set once by the pointer constructor and reset to IntPtr.Zero by Dispose; after that, every
  /// call made here passes a zero handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without registering any callbacks; cMemoryOwn is handed to
  /// the base, and Dispose deletes the native object only while swigCMemOwn is true. The base
  /// receives the upcast pointer, but swigCPtr keeps the value that was passed in.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
   public Domainmodel_SuppliedObjectRelationship(IntPtr cPtr, 
    bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, which keeps the wrapper reachable for the length
    // of each P/Invoke call that receives it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_SuppliedObjectRelationship obj) {
    // A null wrapper yields a HandleRef holding IntPtr.Zero, so callers can pass an absent object
    // to native code without a null check of their own.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance and acts only while the handle is non-zero. The ownership
  /// flag is cleared before delete_Domainmodel_SuppliedObjectRelationship runs, so a second pass
  /// cannot delete the same object again, and the handle is zeroed afterwards. A repeated call
  /// therefore skips straight to base.Dispose, which runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper built with cMemoryOwn false only drops its pointer here; the native object is
        // left alive for whoever owns it.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SuppliedObjectRelationship(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and declared new, so it hides the base desc and returns the class descriptor for this
  /// type instead. Like isA, it passes false as the second GetRXObject argument, whereas
  /// createObject and cast pass true.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_desc(), false, true);
    // If the native call left an exception pending, it is retrieved and thrown here, before ret is
    // returned; every native call in this class is followed by the same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a further-derived class declares its own isA, the SwigExplicit entry point is called;
    // otherwise the plain one is. For a direct instance of this class, reflection finds isA
    // declared here, IsSubclassOf is false because a type is not its own subclass, and the plain
    // entry point runs.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_isASwigExplicitDomainmodel_SuppliedObjectRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same dispatch choice as isA, keyed by swigMethodTypes0; protocolClass is passed as
    // the HandleRef that OdRxClass.getCPtr returns.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_queryXSwigExplicitDomainmodel_SuppliedObjectRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: only the entity's native handle is passed on, and no wrapper of this class is
  /// involved.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance in the given model through createObject__SWIG_0 and wraps it with
  /// true as the second GetRXObject argument; the parameterless overload further down calls
  /// createObject__SWIG_1 instead.
  /// </summary>
  public static Domainmodel_SuppliedObjectRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_SuppliedObjectRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SuppliedObjectRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_SuppliedObjectRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native cast call receives pObj's handle and returns the pointer that is wrapped here;
    // the conversion itself happens on the native side.
    Domainmodel_SuppliedObjectRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SuppliedObjectRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new Domainmodel_IdentifierSelect around the native result, passing true as
  /// the second constructor argument, unlike classifiedAs, which passes false; Description,
  /// Relating and Related follow the same pattern.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    // Fills the caller-supplied ClassifiedAs collection instead of returning one; the collection
    // crosses as the raw IntPtr taken from its HandleRef, not as the HandleRef itself.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned set is non-owning, with false, so it must not outlive this instance.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // A new wrapper is created on every call, so two calls give distinct managed objects.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Relating and Related differ only in the native entry point they call; both return
  /// Domainmodel_SuppliedObjectSelect, so the two ends of the relationship share one managed type.
  /// </summary>
  public Domainmodel_SuppliedObjectSelect Relating() {
    Domainmodel_SuppliedObjectSelect ret = new Domainmodel_SuppliedObjectSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_Relating(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_SuppliedObjectSelect Related() {
    // A fresh select wrapper is built on every call, so repeated results are not the same managed
    // object.
    Domainmodel_SuppliedObjectSelect ret = new Domainmodel_SuppliedObjectSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_Related(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters here. this(...) first stores the new native pointer in swigCPtr; the
  /// pending-exception check can then abort before SwigDirectorConnect hands swigCPtr and the
  /// delegates to native code, and DelegateHolder.OnHoldSwigDirectorDelegates receives an instance
  /// that is already connected. Only this constructor connects delegates; wrappers built from an
  /// existing pointer never do.
  /// </summary>
  public Domainmodel_SuppliedObjectRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SuppliedObjectRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var __unused = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Chooses the native entry point by whether a derived class overrides getAttr(string), keyed by
  /// swigMethodTypes17.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The value wrapper is non-owning.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_getAttrSwigExplicitDomainmodel_SuppliedObjectRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Same dispatch choice, keyed by swigMethodTypes16; the entity descriptor is wrapped with
    // false as the second GetRXObject argument, as in isA.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_getInstanceTypeSwigExplicitDomainmodel_SuppliedObjectRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // Returns the native boolean unchanged. The reflection key swigMethodTypes22 matches only
    // putAttr(string, OdRxValue), so an override of the OdDAI_ExplicitAttribute overload (slot 23)
    // does not affect this choice.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_putAttrSwigExplicitDomainmodel_SuppliedObjectRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Keyed by swigMethodTypes18, the string overload; the OdDAI_Attribute overload in slot 19 is
    // not overridden here.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_testAttrSwigExplicitDomainmodel_SuppliedObjectRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Has no result, so an if/else replaces the conditional expression used elsewhere; the choice
    // is keyed by swigMethodTypes24.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_unsetAttrSwigExplicitDomainmodel_SuppliedObjectRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so no wrapper is needed to ask for the native class name; new
  /// hides the base method with the same signature.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_SuppliedObjectRelationship createObject() {
    // Parameterless overload that uses createObject__SWIG_1 and takes no model; the wrapping and
    // error check match createObject(model).
    Domainmodel_SuppliedObjectRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SuppliedObjectRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Signatures of the callbacks the native side can invoke, numbered to match the swigMethodTypes
  /// arrays and the SwigDirectorConnect slots: objects cross as IntPtr, names as string, the
  /// drawableType and comparedToLateImpl results as int, and the two flag queries as uint.
  /// </summary>
  public delegate IntPtr
      SwigDelegateDomainmodel_SuppliedObjectRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_SuppliedObjectRelationship_1();
  public delegate void SwigDelegateDomainmodel_SuppliedObjectRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_SuppliedObjectRelationship_3();
  public delegate bool SwigDelegateDomainmodel_SuppliedObjectRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_SuppliedObjectRelationship_5();
  public delegate void SwigDelegateDomainmodel_SuppliedObjectRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_SuppliedObjectRelationship_7();
  public delegate void SwigDelegateDomainmodel_SuppliedObjectRelationship_8(IntPtr arg0);
  public delegate uint
      SwigDelegateDomainmodel_SuppliedObjectRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_SuppliedObjectRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_SuppliedObjectRelationship_11();
  public delegate bool
      SwigDelegateDomainmodel_SuppliedObjectRelationship_12(string entityName);
  public delegate bool
      SwigDelegateDomainmodel_SuppliedObjectRelationship_13(IntPtr entityDef);
  public delegate bool
      SwigDelegateDomainmodel_SuppliedObjectRelationship_14(string entityName);
  public delegate bool
      SwigDelegateDomainmodel_SuppliedObjectRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_SuppliedObjectRelationship_16();
  public delegate IntPtr
      SwigDelegateDomainmodel_SuppliedObjectRelationship_17(string attrName);
  public delegate bool
      SwigDelegateDomainmodel_SuppliedObjectRelationship_18(
      string explicitAttrName);
  public delegate bool
      SwigDelegateDomainmodel_SuppliedObjectRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_SuppliedObjectRelationship_20();
  public delegate void SwigDelegateDomainmodel_SuppliedObjectRelationship_21();
  public delegate bool
      SwigDelegateDomainmodel_SuppliedObjectRelationship_22(
      string explicitAttrName, IntPtr val);
  public delegate bool
      SwigDelegateDomainmodel_SuppliedObjectRelationship_23(
      IntPtr explicitAttr, IntPtr val);
  public delegate void
      SwigDelegateDomainmodel_SuppliedObjectRelationship_24(
      string explicitAttrName);
  public delegate int
      SwigDelegateDomainmodel_SuppliedObjectRelationship_25(
      IntPtr otherInstance);
  public delegate void
      SwigDelegateDomainmodel_SuppliedObjectRelationship_26(
      IntPtr otherInstance);
  public delegate bool
      SwigDelegateDomainmodel_SuppliedObjectRelationship_27(
      IntPtr otherInstance);
  public delegate IntPtr
      SwigDelegateDomainmodel_SuppliedObjectRelationship_28();

  /// <summary>
  /// Each field keeps its delegate referenced for as long as this wrapper lives, which matters
  /// because native code holds only a function pointer, and the garbage collector could otherwise
  /// collect an unreferenced delegate. A field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_SuppliedObjectRelationship_28 swigDelegate28;

  /// <summary>
  /// For each slot from 0 to 28, a delegate is created only if a further-derived class overrides
  /// the matching method; all 29 are then passed in slot order to director_connect, with null for
  /// the rest. For a direct instance of this class every check is false, so all 29 arguments are
  /// null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart only by swigMethodTypes12 (string) and
    // swigMethodTypes13 (OdDAI_Entity), so each has its own slot and delegate; isKindOf, testAttr
    // and putAttr are split the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_SuppliedObjectRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument positions must match slot numbers: swapping two arguments would wire a native
    // callback to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up an instance method, public or not, with exactly the given parameter types on the
  /// runtime type, and reports whether its declaring type is a strict subclass of this class.
  /// Example: a subclass that overrides getAttr(string) yields true for swigMethodTypes17, while
  /// for a plain instance the lookup finds the declaration in this class or a base and IsSubclassOf
  /// returns false. The lookup runs again on every call, including each call of an overriding
  /// member above.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_SuppliedObjectRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for slot 0: wraps the native protocol class, calls the virtual queryX so that the
  /// derived override runs, and returns the native pointer of its result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback for slot 1: returns the native pointer of the class descriptor produced by the
  /// derived isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions thrown by the derived copyFrom are caught here and passed to DOMAINMODEL_Globals:
  /// the three OdEdEmptyInput, OdEdOtherInput and OdError catches pass the exception object to
  /// throw_native_OdError, and any other exception passes only its ToString text to
  /// throw_native_exception_string. Every void callback below uses the same four catches.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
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
  /// Casting this to OdGiDrawable does not change virtual dispatch, so the most-derived override
  /// still runs; its enum result is cast to int to fit the slot 3 delegate.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Returns the derived isPersistent result unchanged for slot 4.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// A value-returning callback that can fail runs inside an immediately invoked Func, so the
  /// try/catch fits inside an expression. After the handler call, each catch rethrows, so the error
  /// path produces no value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((System.Func<IntPtr>)(() => {        try {          HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());          return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {          DOMAINMODEL_Globals.throw_native_OdError(e);          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {          DOMAINMODEL_Globals.throw_native_OdError(e);          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {          DOMAINMODEL_Globals.throw_native_OdError(e);          throw e;
        } catch (Exception e) {          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());          throw e;
        }      }))();
  }

  /// <summary>
  /// Wraps pGsNode as an OdGsCache before passing it to the derived setGsNode; exceptions are
  /// handled as in SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
  /// Returns the derived gsNode result as a raw native handle through OdGsCache.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The native viewport pointer is wrapped as OdGiViewportDraw for the call; exceptions are
  /// handled as in SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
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
  /// Wraps vd the same way and returns the derived flags unchanged as uint for slot 9.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the derived regeneration flags unchanged as uint for slot 10.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // The cast to OdDAI_OdDAIObjectSDAI only selects which method is called; the override on the
    // runtime type still runs, and its model is returned as a native handle.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String form of isInstanceOf for slot 12; the entity-definition form below is slot 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Wraps entityDef as OdDAI_Entity before calling the overload that takes an entity.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String form of isKindOf for slot 14, with the entity form below in slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Same wrapping as the entity form of isInstanceOf, but calling isKindOf.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the derived getInstanceType result as a raw native handle for slot 16.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Uses the same immediately invoked Func pattern as SwigDirectorMethodid; the OdRxValue
    // returned by the override goes back as its raw native handle.
    return ((System.Func<IntPtr>)(() => {        try {          HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));          return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {          DOMAINMODEL_Globals.throw_native_OdError(e);          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {          DOMAINMODEL_Globals.throw_native_OdError(e);          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {          DOMAINMODEL_Globals.throw_native_OdError(e);          throw e;
        } catch (Exception e) {          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());          throw e;
        }      }))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // String form of testAttr for slot 18; its result is returned unchanged.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike most callbacks, the attribute is wrapped with true as the second GetRXObject
    // argument, the same as in SwigDirectorMethodputAttr__SWIG_1.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the derived setInverseCounterParts for slot 20; exceptions are handled as in
  /// SwigDirectorMethodcopyFrom.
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
  /// Counterpart of the callback above for slot 21, calling resetInverseCounterParts.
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
  /// The incoming value is wrapped with false as the second OdRxValue constructor argument and
  /// passed with the name to the virtual putAttr, whose boolean is returned unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // The attribute pointer is wrapped as OdDAI_ExplicitAttribute, so this calls the putAttr
    // overload keyed by swigMethodTypes23, not the string overload.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the virtual unsetAttr for slot 24; exceptions are handled as in
  /// SwigDirectorMethodcopyFrom.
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

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // Wraps the other instance as OdDAI_ApplicationInstance, and the comparison result is cast to
    // int to fit the slot 25 delegate.
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same wrapping as above for slot 26, with exceptions handled as in SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the derived boolean for slot 27; unlike the void callbacks, it has no try/catch
    // around the call.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Uses the same immediately invoked Func pattern, returning the key collection as a raw handle
    // through OdDAI_AttributeKeyCollection.getCPtr.
    return ((System.Func<IntPtr>)(() => {        try {          HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());          return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {          DOMAINMODEL_Globals.throw_native_OdError(e);          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {          DOMAINMODEL_Globals.throw_native_OdError(e);          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {          DOMAINMODEL_Globals.throw_native_OdError(e);          throw e;
        } catch (Exception e) {          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());          throw e;
        }      }))();
  }

  /// <summary>
  /// Exact parameter lists for the reflection lookup. Index N must match delegate type N, the
  /// callback registered in slot N, and the key used by the overriding members above; an empty
  /// array matches only the parameterless overload.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  /// <summary>
  /// The OdDAI_Attribute parameter is all that separates testAttr's slot 19 from slot 18.
  /// </summary>
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  /// <summary>
  /// The OdDAI_ExplicitAttribute parameter is all that separates putAttr's slot 23 from slot 22.
  /// </summary>
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
}

}
