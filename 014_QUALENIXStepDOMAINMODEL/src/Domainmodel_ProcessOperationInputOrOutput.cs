/*
 * Wraps one native domain-model entity, a process operation input or output, so managed code can
 * create it, read and set its attributes, and dispose it. Each public call forwards the native
 * pointer in swigCPtr to an entry in DOMAINMODEL_GlobalsPINVOKE. After the call, any exception
 * that the native side recorded is thrown again as a managed exception. When a managed subclass
 * overrides a virtual member, the parameterless constructor registers delegates for those
 * overrides, so native virtual calls reach managed code. The explicit native entries that the
 * overrides use run the native implementation without dispatching back to the managed override.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
using System.Reflection;
/// <summary>
/// Inherits the attribute and drawable behaviour of the domain-model instance base. This class adds
/// the entity-specific accessors and the callback plumbing for managed subclasses.
/// </summary>
public class Domainmodel_ProcessOperationInputOrOutput : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this class's layer of the object. It can differ from the pointer held by
  /// the base class, and it is set to a zero handle once Dispose has released it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native object. The base class receives the pointer converted by the native
  /// upcast, while this layer keeps the original, so each layer calls native code with its own
  /// pointer. cMemoryOwn goes to the base class and decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ProcessOperationInputOrOutput(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper maps to a zero handle, so native
  /// code receives a null pointer instead of the managed call failing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ProcessOperationInputOrOutput obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. Locking on the instance stops two threads from both
  /// seeing a live handle and deleting it twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A second call finds a zero handle, skips the delete and goes straight to the base class.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so no later path can delete the same native
          // object again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ProcessOperationInputOrOutput(swigCPtr);
        }
        // Zeroing the handle makes later calls through getCPtr pass a null pointer, not a dangling
        // one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this layer still held a handle, so the base class always gets to
      // release its own pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native runtime class descriptor for this entity type. It needs no instance. Unlike
  /// the factory methods, it passes false as the second flag to GetRXObject.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_desc(), false, true);
    // Native errors are not thrown across the boundary; they are stored as pending and thrown
    // here. Every forwarding method repeats this check straight after its native call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between two native entries. If a managed subclass overrides isA, the explicit entry
  /// runs the native implementation of this class, so the native side does not call back into the
  /// managed override. Otherwise the ordinary virtual entry is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_isASwigExplicitDomainmodel_ProcessOperationInputOrOutput(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same routing as isA. A null protocolClass reaches native code as a zero handle
  /// through getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_queryXSwigExplicitDomainmodel_ProcessOperationInputOrOutput(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; passes only the entity handle to the native initialiser for this entity type, and no
  /// instance is involved.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance tied to the given model and wraps it. GetRXObject gets true as its
  /// second flag here, whereas desc and isA pass false.
  /// </summary>
  public static Domainmodel_ProcessOperationInputOrOutput createObject(OdDAI_Model model) {
    Domainmodel_ProcessOperationInputOrOutput ret = Helpers.GetRXObject<Domainmodel_ProcessOperationInputOrOutput>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to cast any runtime object to this type and wraps the result with the
  /// same flags as createObject. What a failed cast returns depends on the native cast and on
  /// GetRXObject.
  /// </summary>
  public static Domainmodel_ProcessOperationInputOrOutput cast(OdRxObject pObj) {
    Domainmodel_ProcessOperationInputOrOutput ret = Helpers.GetRXObject<Domainmodel_ProcessOperationInputOrOutput>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a fresh select wrapper that owns its native memory, because true is passed as
  /// cMemoryOwn. Disposing one result does not affect others or this instance.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the caller's collection to the native side as a raw handle, and this method returns
  /// nothing itself. Whatever it produces is left in that collection, so the caller must keep the
  /// collection alive for the call.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike getClassifiedAs, this returns a set wrapper directly, with no collection supplied by
  /// the caller.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The set wrapper does not own its native pointer, so it must not outlive this instance.
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning select wrapper on each call, as Description does.
  /// </summary>
  public Domainmodel_ClassSelect Role() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_Role(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as getClassifiedAs: the caller's collection is handed over by raw handle.
  /// </summary>
  public void getConcernedShapes(OdDAIObjectIds ConcernedShapes) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_getConcernedShapes(swigCPtr, OdDAIObjectIds.getCPtr(ConcernedShapes).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning set wrapper built straight from the native pointer, the same way
  /// classifiedAs does.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId concernedShapes() {
    return new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_concernedShapes(swigCPtr), false);
  }

  /// <summary>
  /// Returns a new owning select wrapper on each call.
  /// </summary>
  public Domainmodel_ProcessOperationInputOrOutputSelect Element() {
    Domainmodel_ProcessOperationInputOrOutputSelect ret = new Domainmodel_ProcessOperationInputOrOutputSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_Element(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned id wrapper does not own its native memory, because false is passed as cMemoryOwn,
  /// so disposing it never deletes native data.
  /// </summary>
  public OdDAIObjectId getOperation() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_getOperation(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id by its handle; a null id reaches native code as a zero handle through getCPtr.
  /// </summary>
  public void setOperation(OdDAIObjectId OdGiVisualStyleProperties_Operation) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_setOperation(swigCPtr, OdDAIObjectId.getCPtr(OdGiVisualStyleProperties_Operation));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning id wrapper, as in getOperation.
  /// </summary>
  public OdDAIObjectId getPlacement() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_getPlacement(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id by its handle; a null id reaches native code as a zero handle through getCPtr.
  /// </summary>
  public void setPlacement(OdDAIObjectId Placement) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_setPlacement(swigCPtr, OdDAIObjectId.getCPtr(Placement));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The chained constructor sets swigCPtr
  /// first, and the pending-error check runs before any callbacks are registered, so connecting
  /// never happens on a failed construction.
  /// </summary>
  public Domainmodel_ProcessOperationInputOrOutput() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ProcessOperationInputOrOutput(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set, because the connect call passes it to native code along with
    // the delegates.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Routes through the explicit or the ordinary native entry, depending on whether a subclass
  /// overrides getAttr(string). The returned value wrapper does not own its native memory.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_getAttrSwigExplicitDomainmodel_ProcessOperationInputOrOutput(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same routing by override; the entity wrapper is fetched with false, true flags, as in isA.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_getInstanceTypeSwigExplicitDomainmodel_ProcessOperationInputOrOutput(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag unchanged. The value goes across by its handle, and a null val
  /// becomes a zero handle.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_putAttrSwigExplicitDomainmodel_ProcessOperationInputOrOutput(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same routing by override for testAttr(string); the boolean comes straight from native code.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_testAttrSwigExplicitDomainmodel_ProcessOperationInputOrOutput(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no result, so the override check picks which native entry runs, and then the pending-error
  /// check follows.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_unsetAttrSwigExplicitDomainmodel_ProcessOperationInputOrOutput(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup of the native class name for a raw pointer. It does not use this instance's
  /// handle, so it works before any wrapper for that pointer exists.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with no model; it uses a different native factory entry from createObject(model) and
  /// wraps the result with the same flags.
  /// </summary>
  public static Domainmodel_ProcessOperationInputOrOutput createObject() {
    Domainmodel_ProcessOperationInputOrOutput ret = Helpers.GetRXObject<Domainmodel_ProcessOperationInputOrOutput>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signatures that native code uses to call back into managed overrides. Object arguments and
  /// results cross as raw IntPtr and strings as string, and the numeric suffix matches the
  /// swigDelegate field and the swigMethodTypes array with the same index.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationInputOrOutput_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationInputOrOutput_1();
  public delegate void SwigDelegateDomainmodel_ProcessOperationInputOrOutput_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ProcessOperationInputOrOutput_3();
  public delegate bool SwigDelegateDomainmodel_ProcessOperationInputOrOutput_4();
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationInputOrOutput_5();
  public delegate void SwigDelegateDomainmodel_ProcessOperationInputOrOutput_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationInputOrOutput_7();
  public delegate void SwigDelegateDomainmodel_ProcessOperationInputOrOutput_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ProcessOperationInputOrOutput_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ProcessOperationInputOrOutput_10();
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationInputOrOutput_11();
  public delegate bool SwigDelegateDomainmodel_ProcessOperationInputOrOutput_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationInputOrOutput_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationInputOrOutput_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationInputOrOutput_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationInputOrOutput_16();
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationInputOrOutput_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationInputOrOutput_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationInputOrOutput_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ProcessOperationInputOrOutput_20();
  public delegate void SwigDelegateDomainmodel_ProcessOperationInputOrOutput_21();
  public delegate bool SwigDelegateDomainmodel_ProcessOperationInputOrOutput_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationInputOrOutput_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ProcessOperationInputOrOutput_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ProcessOperationInputOrOutput_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ProcessOperationInputOrOutput_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationInputOrOutput_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationInputOrOutput_28();

  /// <summary>
  /// The instance holds these delegates in fields, so the garbage collector cannot collect them
  /// while native code may still call through them. A field stays null when its method is not
  /// overridden.
  /// </summary>
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_0 swigDelegate0;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_1 swigDelegate1;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_2 swigDelegate2;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_3 swigDelegate3;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_4 swigDelegate4;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_5 swigDelegate5;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_6 swigDelegate6;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_7 swigDelegate7;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_8 swigDelegate8;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_9 swigDelegate9;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_10 swigDelegate10;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_11 swigDelegate11;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_12 swigDelegate12;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_13 swigDelegate13;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_14 swigDelegate14;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_15 swigDelegate15;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_16 swigDelegate16;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_17 swigDelegate17;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_18 swigDelegate18;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_19 swigDelegate19;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_20 swigDelegate20;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_21 swigDelegate21;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_22 swigDelegate22;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_23 swigDelegate23;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_24 swigDelegate24;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_25 swigDelegate25;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_26 swigDelegate26;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_27 swigDelegate27;
  private SwigDelegateDomainmodel_ProcessOperationInputOrOutput_28 swigDelegate28;

  /// <summary>
  /// Creates a delegate only for each virtual member that a managed subclass overrides, then hands
  /// all 29 slots to native code in one call. For a plain instance of this class every check is
  /// false, so all slots are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_11(SwigDirectorMethodowningModel);
    // Overloads are checked separately by signature. A subclass that overrides only
    // isInstanceOf(string) fills swigDelegate12 and leaves swigDelegate13 null.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ProcessOperationInputOrOutput_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the delegate indices 0 to 28, because native code identifies
    // each callback by its position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationInputOrOutput_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Uses reflection to find the instance method with exactly these parameter types, public or not,
  /// on the runtime type. It reports true only when the declaring type derives from this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself. When the method is declared here or in a base
    // class, the answer is false, and only a real override in a managed subclass gives true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ProcessOperationInputOrOutput));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this; it wraps the raw protocol class, calls the managed queryX, and returns
  /// the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever the managed override of isA yields.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Catches managed exceptions from the override and reports them to the native side. The more
  /// specific error types come first, so each is reported as a native error; anything else is
  /// reported as its text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try   {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }     catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }     catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }     catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }     catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native callback expects an int, so the managed result is cast to int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Returns the managed override's result directly.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Wraps the body in a lambda that returns a value, so the error handling can run in an
  /// expression that must produce an IntPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => {try   {
        var ___result = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return ___result.Handle;
      }       catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // The language requires each branch of the lambda to return or throw, so the exception is
        // thrown again after it has been reported to the native side.
        throw e;
      }       catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }       catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }       catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }}))();
  }

  /// <summary>
  /// Wraps the raw node as a managed cache object before calling the override, and reports
  /// exceptions as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try   {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }     catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }     catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }     catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }     catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the node the managed override gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the raw viewport draw object and calls the managed override, with the same exception
  /// reporting as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try   {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }     catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }     catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }     catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }     catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the raw viewport draw object and returns the override's flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload, matching swigDelegate12 and swigMethodTypes12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity overload: the raw entity definition is wrapped before the managed override is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload, matching swigDelegate14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity overload: the raw entity definition is wrapped before the managed override is called.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda pattern as the id callback, because this callback must return an IntPtr even on
  /// the error paths.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>)(() => {try   {
        var ___result = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ___result.Handle;
      }       catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }       catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }       catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }       catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }}))();
  }

  /// <summary>
  /// String overload of testAttr, matching swigMethodTypes18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute overload; unlike the other callbacks it passes true as the second flag when wrapping
  /// the raw attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Has no result, so the errors are only reported to the native side and nothing is thrown again
  /// here.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try   {
      setInverseCounterParts();
    }     catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }     catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }     catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }     catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Has no result; exceptions are reported to the native side and nothing is thrown again here.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try   {
      resetInverseCounterParts();
    }     catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }     catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }     catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }     catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the raw value without taking ownership, so native code keeps control of its lifetime,
  /// and returns the managed override's result.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload; the attribute is wrapped with true as the second flag and the
  /// value without ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the managed override of unsetAttr and reports any exception to the native side.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try   {
      unsetAttr(explicitAttrName);
    }     catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }     catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }     catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }     catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed comparison result is cast to int for the native callback.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls the managed override, reporting exceptions as the other
  /// void callbacks do.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try   {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }     catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }     catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }     catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }     catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed override's boolean result directly.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection, using the same lambda pattern as getAttr so the
  /// value-returning path can report errors.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr>)(() => {try   {
        var ___result = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ___result.Handle;
      }       catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }       catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }       catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }       catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }}))();
  }

  /// <summary>
  /// Parameter type lists for the reflection lookups, one per callback index. Each list must match
  /// the signature of the overridable member exactly, or an override would be missed.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  /// <summary>
  /// Indices 12 and 14 share the string list, while 13 and 15 take an entity; this is how the two
  /// overloads of isInstanceOf and of isKindOf are told apart.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  /// <summary>
  /// The two putAttr overloads differ only in their first parameter type.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};
  private object locker = new object();

}

}
