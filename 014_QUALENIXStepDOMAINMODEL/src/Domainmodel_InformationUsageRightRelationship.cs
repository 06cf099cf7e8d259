/*
 * Wraps one native relationship instance as a managed object, exposing its identifier,
 * description, classifications, relation type and its relating and related object ids. Every
 * wrapper call forwards to a DOMAINMODEL_GlobalsPINVOKE entry point and then rethrows any
 * exception the native side left pending. An instance either wraps an existing native pointer,
 * obtained through createObject or cast, or is built natively by the parameterless constructor,
 * which also connects callbacks so native code can call managed overrides. For each of 29
 * overridable methods, reflection checks whether a subclass declares an override with the
 * signature in the matching swigMethodTypes array, and only then hands a delegate to native code.
 * Dispose frees the native object only when this wrapper owns it, and at most once.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Managed face of the native relationship type. It shares the base class's ownership flag
/// swigCMemOwn but keeps its own pointer, and subclasses may override the virtual members so native
/// code calls back into them.
/// </summary>
public class Domainmodel_InformationUsageRightRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this exact type, which getCPtr hands to native calls. The base class gets
  /// the upcast pointer instead, which need not be the same address, so the two are kept apart.
  /// Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Callback signatures that native code calls, one per overridable method. Native objects cross
  /// as IntPtr and names as string, and the numeric suffix ties each type to its delegate field and
  /// swigMethodTypes array.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_InformationUsageRightRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_InformationUsageRightRelationship_1();
  public delegate void SwigDelegateDomainmodel_InformationUsageRightRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_InformationUsageRightRelationship_3();
  public delegate bool SwigDelegateDomainmodel_InformationUsageRightRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_InformationUsageRightRelationship_5();
  public delegate void SwigDelegateDomainmodel_InformationUsageRightRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_InformationUsageRightRelationship_7();
  public delegate void SwigDelegateDomainmodel_InformationUsageRightRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_InformationUsageRightRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_InformationUsageRightRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_InformationUsageRightRelationship_11();
  public delegate bool SwigDelegateDomainmodel_InformationUsageRightRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_InformationUsageRightRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_InformationUsageRightRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_InformationUsageRightRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_InformationUsageRightRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_InformationUsageRightRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_InformationUsageRightRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_InformationUsageRightRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_InformationUsageRightRelationship_20();
  public delegate void SwigDelegateDomainmodel_InformationUsageRightRelationship_21();
  public delegate bool SwigDelegateDomainmodel_InformationUsageRightRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_InformationUsageRightRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_InformationUsageRightRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_InformationUsageRightRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_InformationUsageRightRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_InformationUsageRightRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_InformationUsageRightRelationship_28();

  /// <summary>
  /// Hold the callback delegates that SwigDirectorConnect creates. Native code keeps only function
  /// pointers, so these fields keep the delegates reachable for the wrapper's lifetime. A field
  /// stays null when no subclass overrides that method.
  /// </summary>
  SwigDelegateDomainmodel_InformationUsageRightRelationship_0 swigDelegate0;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_1 swigDelegate1;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_2 swigDelegate2;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_3 swigDelegate3;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_4 swigDelegate4;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_5 swigDelegate5;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_6 swigDelegate6;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_7 swigDelegate7;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_8 swigDelegate8;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_9 swigDelegate9;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_10 swigDelegate10;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_11 swigDelegate11;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_12 swigDelegate12;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_13 swigDelegate13;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_14 swigDelegate14;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_15 swigDelegate15;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_16 swigDelegate16;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_17 swigDelegate17;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_18 swigDelegate18;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_19 swigDelegate19;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_20 swigDelegate20;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_21 swigDelegate21;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_22 swigDelegate22;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_23 swigDelegate23;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_24 swigDelegate24;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_25 swigDelegate25;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_26 swigDelegate26;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_27 swigDelegate27;
  SwigDelegateDomainmodel_InformationUsageRightRelationship_28 swigDelegate28;

  /// <summary>
  /// Exact parameter lists for the reflection lookup, indexed like the delegates. They tell
  /// overloads apart: array 12 (string) selects isInstanceOf(string) and array 13 selects
  /// isInstanceOf(OdDAI_Entity). A wrong type here would make the lookup miss the intended
  /// overload.
  /// </summary>
  static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  static Type[] swigMethodTypes1 = new Type[] {  };
  static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  static Type[] swigMethodTypes3 = new Type[] {  };
  static Type[] swigMethodTypes4 = new Type[] {  };
  static Type[] swigMethodTypes5 = new Type[] {  };
  static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  static Type[] swigMethodTypes7 = new Type[] {  };
  static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  static Type[] swigMethodTypes10 = new Type[] {  };
  static Type[] swigMethodTypes11 = new Type[] {  };
  static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  static Type[] swigMethodTypes16 = new Type[] {  };
  static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  static Type[] swigMethodTypes20 = new Type[] {  };
  static Type[] swigMethodTypes21 = new Type[] {  };
  static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes28 = new Type[] {  };

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base is given the pointer after the native upcast, and
  /// this class keeps the original. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_InformationUsageRightRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls receive a null pointer instead of the
  /// managed side throwing.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_InformationUsageRightRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the wrapper, so two Dispose calls cannot both reach the native delete.
  /// The base Dispose runs every time, even when this pointer is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose finds it false and skips
          // the delete.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_InformationUsageRightRelationship(swigCPtr);
        }
        // Zeroed whether or not the object was owned, so later getCPtr calls return a zero handle
        // and a second Dispose skips the whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor of the native type without needing an instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_desc(), false, true);
    // The native layer records an exception instead of letting it cross the boundary. This check
    // turns that record into a managed exception right after the call, before the result can be
    // used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicitly named native entry point is called instead of
  /// the virtual one. A derived override that calls base.isA() therefore reaches the native
  /// implementation and does not loop back through its own callback.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_isASwigExplicitDomainmodel_InformationUsageRightRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch as isA: the protocol class is passed as a raw pointer, and the explicit
  /// entry point is chosen only when a subclass overrides queryX(OdRxClass).
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_queryXSwigExplicitDomainmodel_InformationUsageRightRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that forwards the entity definition to native code. It touches no instance state.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native instance through the model-taking native factory and wraps the pointer it
  /// returns.
  /// </summary>
  public static Domainmodel_InformationUsageRightRelationship createObject(OdDAI_Model model) {
    Domainmodel_InformationUsageRightRelationship ret = Helpers.GetRXObject<Domainmodel_InformationUsageRightRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to convert a generic object to this type and wraps whatever pointer comes
  /// back.
  /// </summary>
  public static Domainmodel_InformationUsageRightRelationship cast(OdRxObject pObj) {
    Domainmodel_InformationUsageRightRelationship ret = Helpers.GetRXObject<Domainmodel_InformationUsageRightRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The select wrapper is built with its ownership flag set. description() and classifiedAs() pass
  /// false instead.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the description values into the array the caller supplies. Only the raw handle is
  /// passed, so the caller must keep that array alive during the call.
  /// </summary>
  public void getDescription(OdArray_OdDAI_Select_OdObjectsAllocator Description) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_getDescription(swigCPtr, OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Description).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning view of the description set stored in this instance. It must not be used after this
  /// instance is disposed. Unlike the other wrappers here, it is not followed by a
  /// pending-exception check.
  /// </summary>
  public OdDAI_SetOfSelect description() {
    OdDAI_SetOfSelect ret = new OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_description(swigCPtr), false);
     return ret;
  }

  /// <summary>
  /// Writes the classification ids into the caller's id collection, passed as a raw handle the same
  /// way getDescription passes its array.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning view of the classification set. The same lifetime rule applies as for
  /// description().
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
     return ret;
  }

  /// <summary>
  /// Like Id(), this returns a select wrapper built with its ownership flag set.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a wrapper with its ownership flag cleared over the id pointer that native code
  /// returns.
  /// </summary>
  public OdDAIObjectId getRelating() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id to native code through its handle. The value stored for relating is whatever
  /// native code keeps from that id.
  /// </summary>
  public void setRelating(OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirror of getRelating for the related end. The returned id wrapper also has its ownership flag
  /// cleared.
  /// </summary>
  public OdDAIObjectId getRelated() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirror of setRelating for the related end.
  /// </summary>
  public void setRelated(OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_setRelated(swigCPtr, OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates and owns a new native object, then connects the callbacks. The order matters:
  /// SwigDirectorConnect needs swigCPtr, which the chained constructor sets, and it runs only if
  /// the native constructor left no pending exception.
  /// </summary>
  public Domainmodel_InformationUsageRightRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_InformationUsageRightRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager curMemMgr = MemoryManager.GetMemoryManager();
    curMemMgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Returns a non-owning value wrapper.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // Same dispatch as isA. The returned value is wrapped with its ownership flag cleared, so
    // disposing it does not free the native value.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_getAttrSwigExplicitDomainmodel_InformationUsageRightRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    // The explicit native entry point is used when a subclass overrides getInstanceType().
    // Otherwise the virtual native entry point is used.
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_getInstanceTypeSwigExplicitDomainmodel_InformationUsageRightRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // The value goes to native code by handle, and the bool result comes straight from the chosen
    // native entry point.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_putAttrSwigExplicitDomainmodel_InformationUsageRightRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Reports through the native result whether the named explicit attribute has a value. Dispatch
    // follows the same override check as the other virtual members.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_testAttrSwigExplicitDomainmodel_InformationUsageRightRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Written as an if/else because there is no return value to pick between. The override check
    // chooses the entry point as in the other members.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_unsetAttrSwigExplicitDomainmodel_InformationUsageRightRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can be called with only a native pointer and no wrapper
  /// object.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload of the factory without a model. It calls a separate native factory and wraps the
  /// result the same way.
  /// </summary>
  public static Domainmodel_InformationUsageRightRelationship createObject() {
    Domainmodel_InformationUsageRightRelationship ret = Helpers.GetRXObject<Domainmodel_InformationUsageRightRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for methods a subclass overrides, then registers all 29 slots with
  /// native code in one call. Example: a subclass that overrides only isA() leaves swigDelegate1
  /// set and the other 28 null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. Each overload is
    // checked with its own parameter array and gets its own delegate, so overriding one does not
    // connect the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_InformationUsageRightRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // The argument order must match the native connect function slot by slot. Swapping two
    // delegates would route native calls to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the public or non-public instance method with exactly these parameter types on the
  /// runtime type. The result is true only when the declaring type is a subclass of this class.
  /// Example: for a class Sub that overrides isA, the method's DeclaringType is Sub, so isA counts
  /// as overridden. For a plain instance of this class, IsSubclassOf returns false, so nothing is
  /// connected.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_InformationUsageRightRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callbacks from native code start here. Each turns raw pointers into wrappers, calls the
  /// virtual managed method so a subclass override runs, and returns results as raw handles.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// An exception must not leave a native callback, so every exception is caught. Od error types
  /// are passed to throw_native_OdError, and anything else goes to throw_native_exception_string as
  /// its ToString() text.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int because native code expects an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    // The cast to OdGiDrawable makes the call go through the type that declares drawableType.
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The lambda has a return value, so each catch ends with throw to keep every path returning or
  /// throwing. The native error call comes first in each handler.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    Func<IntPtr> wrapper = () => {
      try {
        HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return wrapper();
  }

  /// <summary>
  /// Wraps the cache pointer and passes it on. Failures are handled the same way as in copyFrom.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of whatever cache object the managed gsNode() gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport draw context and calls the virtual subViewportDraw, catching every
  /// exception as copyFrom does.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The viewport pointer is wrapped before the call, and the flags are returned to native code
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model that owningModel() reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string and entity overloads of isInstanceOf and isKindOf each forward to the matching
  /// managed overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity that getInstanceType() reports, so native code sees a
  /// subclass's answer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same wrapper as SwigDirectorMethodid, so a failing getAttr reports through the native
  /// error path and never returns a handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<IntPtr> wrapper = () => {
      try {
        HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return wrapper();
  }

  /// <summary>
  /// testAttr(string) answers from the managed override. The pointer overload below wraps its
  /// attribute argument before calling testAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other callbacks, this one passes true as the second GetRXObject argument when
  /// wrapping the attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// setInverseCounterParts and resetInverseCounterParts take no arguments, so these callbacks add
  /// only the exception handling.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value is wrapped with its ownership flag cleared, so it is only a view of the native
  /// argument. An override should not keep it after the call returns.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Routes to the putAttr overload that takes an explicit attribute object and a value. Both are
  /// wrapped from raw pointers, and the value wrapper has its ownership flag cleared.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Unsetting the attribute from a callback uses the same exception handling as the other void
  /// callbacks.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from the other instance through the managed override, catching every exception as
  /// copyFrom does.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from the managed copyFromEarlyImpl straight to native code, with no exception
  /// handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection that getDynamicAttributesKeyData() gives back. It
  /// uses the same wrapper as SwigDirectorMethodid, so errors go through the native error path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    Func<IntPtr> wrapper = () => {
      try {
        HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return wrapper();
  }

}

}
