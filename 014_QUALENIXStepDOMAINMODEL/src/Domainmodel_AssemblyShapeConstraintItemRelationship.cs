/*
 * Wraps a native assembly shape constraint item relationship object so managed code can create it,
 * cast to it, query its runtime class and read or write its relating and related object ids. Each
 * public call forwards the held native pointer to a DOMAINMODEL_GlobalsPINVOKE entry point, then
 * checks SWIGPendingException, so any error recorded on the native side during the call surfaces
 * as a managed exception before the result is returned. Subclasses can override 29 virtual
 * methods. SwigDirectorConnect finds the overrides by reflection and hands one delegate per
 * override to the native object, which calls back through the private SwigDirectorMethod
 * trampolines. Dispose releases the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The class keeps its own handle to the full native object, while the base class receives an
/// upcast pointer through its constructor. Methods declared here pass swigCPtr, and inherited
/// methods use the base's copy.
/// </summary>
public class Domainmodel_AssemblyShapeConstraintItemRelationship : Domainmodel_ShapeElementRelationship {
  /// <summary>
  /// Holds the native object's address together with this wrapper. It is zeroed in Dispose, so
  /// later native calls from this class receive a null pointer rather than a freed address.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

/// <summary>
/// Wraps an existing native pointer. SWIGUpcast converts cPtr to the base type for the base
/// constructor, and cMemoryOwn reaches the base, where Dispose reads it as swigCMemOwn to decide
/// whether to delete the native object.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AssemblyShapeConstraintItemRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintItemRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

/// <summary>
/// Returns the raw handle for passing to native entry points. A null wrapper maps to a zero
/// pointer, so a null argument reaches native code as a null pointer and not as a
/// NullReferenceException.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AssemblyShapeConstraintItemRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. On a second call the handle is already zero, so only
  /// base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; wrappers built with cMemoryOwn false just drop their
        // handle and leave the native object alive.
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a reentrant or repeated Dispose cannot
          // delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AssemblyShapeConstraintItemRelationship(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so it never again
        // points at memory that may be freed elsewhere.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including when the handle was already zero, so the base releases its
      // own upcast handle too.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor of this native type. It hides the base's static desc, so calling
  /// it through the base type name gives the base's descriptor instead.
  /// </summary>
  public new static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret_value = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintItemRelationship_desc(), false, true); 
    // Native calls cannot throw across the boundary. An error set during the call is stored as
    // pending and rethrown here, after the call returns and before ret_value is handed out.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  /// <summary>
  /// Reports the runtime class. When a subclass overrides isA, the explicit entry point is used so
  /// the native side runs this class's own implementation rather than dispatching through the
  /// director back into the managed override, which would recurse when that override calls
  /// base.isA.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret_value = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintItemRelationship_isASwigExplicitDomainmodel_AssemblyShapeConstraintItemRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintItemRelationship_isA(swigCPtr)), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  /// <summary>
  /// Looks up a protocol extension object for protocolClass. Like isA, it picks the explicit native
  /// entry when a subclass overrides queryX, so base.queryX from an override does not loop back
  /// through the director.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret_value = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintItemRelationship_queryXSwigExplicitDomainmodel_AssemblyShapeConstraintItemRelationship(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintItemRelationship_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  /// <summary>
  /// Forwards an entity definition to the native static initializer for this type. A null entity is
  /// passed as a zero pointer, via OdDAI_Entity.getCPtr.
  /// </summary>
  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintItemRelationship_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity)); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it. This overload and the
  /// parameterless one pass true as the second GetRXObject argument, whereas desc, isA and queryX
  /// pass false.
  /// </summary>
  public static new Domainmodel_AssemblyShapeConstraintItemRelationship createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AssemblyShapeConstraintItemRelationship ret_value = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AssemblyShapeConstraintItemRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintItemRelationship_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  /// <summary>
  /// Converts a generic object pointer to this type through the native cast entry point, then wraps
  /// the result. Whatever the native cast returns for an object of another type is what GetRXObject
  /// receives.
  /// </summary>
  public static Domainmodel_AssemblyShapeConstraintItemRelationship cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AssemblyShapeConstraintItemRelationship ret_value = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AssemblyShapeConstraintItemRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintItemRelationship_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  /// <summary>
  /// Reads the relating end of the relationship as an object id. The id wrapper is built around the
  /// returned pointer with false as its second argument.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret_value = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintItemRelationship_getRelating(swigCPtr), false); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  /// <summary>
  /// Stores the relating end. A null id is sent as a zero pointer.
  /// </summary>
  public void setRelating(global::QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintItemRelationship_setRelating(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating)); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the related end, the counterpart of getRelating, wrapped the same way.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret_value = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintItemRelationship_getRelated(swigCPtr), false); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  /// <summary>
  /// Stores the related end. A null id is sent as a zero pointer, as in setRelating.
  /// </summary>
  public void setRelated(global::QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintItemRelationship_setRelated(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related)); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owning native instance for managed construction or subclassing. Order matters:
  /// the pending-exception check must come before SwigDirectorConnect, so a failed native
  /// construction is not given callbacks.
  /// </summary>
  public Domainmodel_AssemblyShapeConstraintItemRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AssemblyShapeConstraintItemRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers delegates only for methods a subclass overrides, so native virtual calls reach
    // those overrides.
    SwigDirectorConnect();
    // Hands the instance to DelegateHolder after connecting, once the delegate fields are filled.
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_AssemblyShapeConstraintItemRelationship>(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mmgr = global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = mmgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type, with the same override-aware
  /// choice of explicit native entry as isA and queryX.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret_value = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintItemRelationship_getInstanceTypeSwigExplicitDomainmodel_AssemblyShapeConstraintItemRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintItemRelationship_getInstanceType(swigCPtr)), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  /// <summary>
  /// Asks the native side for the class name of the object at ptr. It takes a raw pointer instead
  /// of a wrapper and hides the base's version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret_value = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintItemRelationship_getRealClassName(ptr); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  /// <summary>
  /// Creates a native instance without a model and wraps it, otherwise matching
  /// createObject(model).
  /// </summary>
  public static new Domainmodel_AssemblyShapeConstraintItemRelationship createObject() {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AssemblyShapeConstraintItemRelationship ret_value = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AssemblyShapeConstraintItemRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintItemRelationship_createObject__SWIG_1(), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  /// <summary>
  /// Callback signatures the native side invokes, one per overridable virtual. Delegate k pairs
  /// with swigMethodTypes k and with the k-th argument of director_connect. Wrapped objects cross
  /// as IntPtr, and names cross as string.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_1();
  public delegate void SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_3();
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_5();
  public delegate void SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_7();
  public delegate void SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_11();
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_20();
  public delegate void SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_21();
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_28();

  /// <summary>
  /// The delegates live in instance fields so they stay reachable as long as this wrapper does,
  /// while native code holds function pointers to them. A field stays null when its method is not
  /// overridden.
  /// </summary>
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_28 swigDelegate28;
  
  /// <summary>
  /// For each of the 29 virtuals, creates a delegate only when the runtime type overrides it, then
  /// passes all of them, including the nulls, to the native object in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    // Overloads share a name, so the parameter-type array is what picks the right one.
    // isInstanceOf, isKindOf, testAttr and putAttr each get two separate checks for this reason.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AssemblyShapeConstraintItemRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match delegate indices 0 to 28, because the native side maps each
    // position to one virtual.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintItemRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Tells whether the runtime type declares methodName with exactly methodTypes below this class.
  /// For a subclass overriding isA, GetMethod returns the subclass's isA, whose declaring type is a
  /// subclass, so the result is true. On a plain instance, isA resolves to this class and copyFrom
  /// to an ancestor, and IsSubclassOf is false for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods with an exact parameter list, so overloads
    // such as isKindOf(string) and isKindOf(OdDAI_Entity) are told apart.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself, so only declarations strictly below it count as
    // overrides.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AssemblyShapeConstraintItemRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed bridge for queryX. It wraps protocolClass, calls the managed override and
  /// returns the raw handle of the result, which is zero for null by way of getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the override's class descriptor, zero if it returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Wraps the source pointer and calls the managed copyFrom. Because exceptions cannot unwind into
  /// native code, each caught exception is forwarded to the native side instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Each of the three listed OdError-family types goes to throw_native_OdError, and anything
    // else is flattened to its ToString text for throw_native_exception_string.
    try {
      copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The managed result is cast to int for the native callback signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Returns the raw handle of the override's id. The body sits in a Func so that a value is
  /// produced on success, while every catch path forwards the error natively and then rethrows,
  /// since the lambda must return or throw on each path.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr ret_value = new global::System.Func<IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef tmp = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()); return tmp.Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    } }).Invoke();
    return ret_value;
  }

  /// <summary>
  /// Wraps the graphics cache pointer and calls the managed setGsNode, forwarding any exception
  /// natively like copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the override's graphics cache, zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport draw pointer and calls the override, with the same exception forwarding as
  /// the other void bridges.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport draw pointer and returns the override's flags unchanged. It has no catch,
  /// unlike the void bridges.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the override's owning model, zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string overload of isInstanceOf. The name is passed straight through and the result
  /// returned as is.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity-definition overload of isInstanceOf, which wraps the pointer before calling the
  /// override.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the attribute value for attrName, using the same Func-and-rethrow
  /// shape as the id bridge so errors are forwarded natively before propagating.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr ret_value = new global::System.Func<IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef tmp = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)); return tmp.Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    } }).Invoke();
    return ret_value;
  }

  /// <summary>
  /// The name overload of testAttr, passed straight through.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute-object overload of testAttr. It passes true as the second GetRXObject argument,
  /// where most bridges pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the override and forwards any exception natively, like the other void bridges.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The name overload of putAttr. The native value pointer is wrapped in a new OdRxValue with
  /// false as its second argument before the override is called.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The attribute-object overload of putAttr. Like testAttr's object overload, it wraps the
  /// attribute with true as the second GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the managed unsetAttr for the named attribute, forwarding exceptions natively.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the override's comparison result cast to int for the
  /// native signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance for the managed copy, with the same exception forwarding as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the override's bool result directly, with no catch.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the override's dynamic attribute key collection, built the same
  /// Func-and-rethrow way as getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr ret_value = new global::System.Func<IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef tmp = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return tmp.Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    } }).Invoke();
    return ret_value;
  }

  /// <summary>
  /// Parameter signatures for the reflection check. Entry k describes the overload behind delegate
  /// k, and the arrays are static because every instance looks up the same signatures.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  /// <summary>
  /// Entries 12 and 13 differ only in parameter type, string against OdDAI_Entity, which keeps the
  /// two isInstanceOf overloads apart. Entries 14 and 15 do the same for isKindOf.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  /// <summary>
  /// The two-element arrays must list both parameters in declaration order, or GetMethod finds no
  /// match for putAttr.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};
}

}
