/*
 * Wraps a native moments-of-inertia domain-model object so managed code can create it, cast to it,
 * and read or set its defined-in reference, its inertia value array and its reference axis
 * placement. Every call goes through DOMAINMODEL_GlobalsPINVOKE with the stored native pointer,
 * and right after the call any pending native exception is rethrown as a managed one. A managed
 * subclass may override the virtual methods. The default constructor connects delegates for those
 * overrides to the native object, so native virtual calls are routed back into C#. The public
 * overrides pick an explicit native entry so that calls do not loop back. Dispose deletes the
 * native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
public class Domainmodel_MomentsOfInertia : Domainmodel_ShapeDependentProperty {
  /// <summary>
  /// Native pointer as this class uses it for its own entry points. The base class is given the
  /// pointer returned by the upcast call instead. Dispose zeroes it, and after that every wrapper
  /// call in this class passes a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose may delete the native
  /// object. The upcast pointer goes to the base constructor before swigCPtr is set, so the base
  /// class's own calls address the object through that converted pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_MomentsOfInertia(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper reachable while a native call that received the handle is still
    // running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Other wrappers use this to pass the object to native calls. A null argument gives a HandleRef
  /// with a zero handle, so the native side gets a null pointer instead of the call failing in
  /// managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_MomentsOfInertia obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at the same time cannot both
  /// delete the native object. The ownership flag is cleared before the delete and the handle is
  /// zeroed afterwards, so a second Dispose finds a zero handle and goes straight to the base. A
  /// wrapper built with cMemoryOwn false only drops its pointer. base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_MomentsOfInertia(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the static class descriptor for the native type without needing an instance. The 'new'
  /// modifier hides the base descriptor, so Domainmodel_MomentsOfInertia.desc() names this type.
  /// The pending check after the call is the pattern used throughout this class: a native failure
  /// is recorded during the call and rethrown here, and the value built just before is discarded.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type is a subclass that declares its own isA, the explicit native entry is
  /// called. That way a base.isA() from inside the override reaches the native implementation
  /// rather than the director, which would call the override again. A plain instance uses the
  /// ordinary virtual entry.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_isASwigExplicitDomainmodel_MomentsOfInertia(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, but with swigMethodTypes0, so only an override taking
  /// exactly one OdRxClass counts. protocolClass is passed through OdRxClass.getCPtr before either
  /// native entry is called.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass)  {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_queryXSwigExplicitDomainmodel_MomentsOfInertia(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that passes an entity definition to the native initialiser for this type. It has
  /// no instance and returns nothing, so a failure shows only as the rethrown pending exception.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance through the model-taking native factory. It wraps the result
  /// with true as the first GetRXObject flag, where desc, isA and queryX pass false. The
  /// parameterless overload further down calls the other native factory.
  /// </summary>
  public new static Domainmodel_MomentsOfInertia createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_MomentsOfInertia ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_MomentsOfInertia>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object to this type on the native side and wraps the result with the same
  /// flags as createObject. What comes back for an object of another type is decided by the native
  /// cast.
  /// </summary>
  public new static Domainmodel_MomentsOfInertia cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_MomentsOfInertia ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_MomentsOfInertia>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new id wrapper on every call. It passes false as the second argument, which in this
  /// class's own constructor means the wrapper does not own the native memory.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getDefinedIn() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_getDefinedIn(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the reference on the native object only. This wrapper caches nothing, so the next
  /// getDefinedIn reads the value back from native code.
  /// </summary>
  public void setDefinedIn(QUALENIX.Sdai.sdai.OdDAIObjectId DefinedIn) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_setDefinedIn(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DefinedIn));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the caller's two-dimensional id array as a raw pointer and returns nothing, so any
  /// result can be seen only through that array.
  /// </summary>
  public void getInertiaValue(QUALENIX.Sdai.sdai.OdArray_2d_OdDAIObjectId_OdObjectsAllocator InertiaValue) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_getInertiaValue(swigCPtr, QUALENIX.Sdai.sdai.OdArray_2d_OdDAIObjectId_OdObjectsAllocator.getCPtr(InertiaValue).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a fresh aggregate wrapper on each call. It is built with false as the second argument,
  /// the same non-owning form used for the id wrappers in this class.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_Array_OdDAI_Aggr__p inertiaValue() {
    return new QUALENIX.Sdai.sdai.OdDAI_Array_OdDAI_Aggr__p(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_inertiaValue(swigCPtr), false);
  }

  /// <summary>
  /// Same form as getDefinedIn: a new non-owning id wrapper per call, read from the native object
  /// each time.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getReferenceAxisPlacement() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_getReferenceAxisPlacement(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the placement id on the native object. The argument goes through getCPtr, like
  /// setDefinedIn.
  /// </summary>
  public void setReferenceAxisPlacement(QUALENIX.Sdai.sdai.OdDAIObjectId ReferenceAxisPlacement) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_setReferenceAxisPlacement(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ReferenceAxisPlacement));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, through the chained constructor that sets
  /// swigCPtr. The order after that matters. The pending check throws before any delegates are
  /// wired to a failed object. SwigDirectorConnect needs swigCPtr and reflects on GetType(), which
  /// in C# already returns the most-derived type inside a constructor, so subclass overrides are
  /// found. Only then is the instance passed to DelegateHolder. The memory manager's current
  /// transaction is fetched and the value is not kept.
  /// </summary>
  public Domainmodel_MomentsOfInertia() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_MomentsOfInertia(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name. It uses the override test with swigMethodTypes17, and the returned
  /// value wrapper is built with false as its second argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName)  {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_getAttrSwigExplicitDomainmodel_MomentsOfInertia(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override test and wrapping as isA, but the result is the entity definition for this
  /// instance.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_getInstanceTypeSwigExplicitDomainmodel_MomentsOfInertia(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only an override with exactly (string, OdRxValue) parameters counts, per swigMethodTypes22.
  /// Overriding the other putAttr overload, which takes an explicit attribute object, does not
  /// switch this method to the explicit entry. The bool comes straight from the native call.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_putAttrSwigExplicitDomainmodel_MomentsOfInertia(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checked against swigMethodTypes18, so overriding only the testAttr overload that takes an
  /// OdDAI_Attribute still leaves this call on the ordinary native entry.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_testAttrSwigExplicitDomainmodel_MomentsOfInertia(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Written as an if/else statement instead of the conditional expression used elsewhere, because
  /// both native entries return void. The pending check still follows either branch.
  /// </summary>
  public override void unsetAttr(string explicitAttrName)  {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_unsetAttrSwigExplicitDomainmodel_MomentsOfInertia(swigCPtr, explicitAttrName);
    else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object at a raw pointer, with no wrapper needed. It
  /// is static and protected, and it hides the base method of the same name.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless counterpart of createObject(model), using the second native factory and the same
  /// GetRXObject flags. Unlike the default constructor, this path makes no SwigDirectorConnect call
  /// itself.
  /// </summary>
  public new static Domainmodel_MomentsOfInertia createObject() {
    Domainmodel_MomentsOfInertia ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_MomentsOfInertia>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures that the native object calls back through, one for each overridable
  /// virtual. The number in the name is shared by the delegate type, the swigDelegate field, the
  /// swigMethodTypes array and the argument position in the connect call. Managed objects appear as
  /// IntPtr, and enum or flag results as int or uint.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_MomentsOfInertia_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_MomentsOfInertia_1();
  public delegate void SwigDelegateDomainmodel_MomentsOfInertia_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_MomentsOfInertia_3();
  public delegate bool SwigDelegateDomainmodel_MomentsOfInertia_4();
  public delegate IntPtr SwigDelegateDomainmodel_MomentsOfInertia_5();
  public delegate void SwigDelegateDomainmodel_MomentsOfInertia_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_MomentsOfInertia_7();
  public delegate void SwigDelegateDomainmodel_MomentsOfInertia_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_MomentsOfInertia_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_MomentsOfInertia_10();
  public delegate IntPtr SwigDelegateDomainmodel_MomentsOfInertia_11();
  /// <summary>
  /// 12 and 14 take an entity name, while 13 and 15 take an entity definition pointer. They match
  /// the two overloads each of isInstanceOf and isKindOf.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_MomentsOfInertia_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_MomentsOfInertia_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_MomentsOfInertia_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_MomentsOfInertia_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_MomentsOfInertia_16();
  public delegate IntPtr SwigDelegateDomainmodel_MomentsOfInertia_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_MomentsOfInertia_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_MomentsOfInertia_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_MomentsOfInertia_20();
  public delegate void SwigDelegateDomainmodel_MomentsOfInertia_21();
  /// <summary>
  /// 22 and 23 are the two putAttr overloads. 22 takes the attribute name as a string and 23 takes
  /// a pointer to an explicit attribute object.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_MomentsOfInertia_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_MomentsOfInertia_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_MomentsOfInertia_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_MomentsOfInertia_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_MomentsOfInertia_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_MomentsOfInertia_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_MomentsOfInertia_28();

  /// <summary>
  /// Delegate instances handed to native code. Each stays null unless the runtime type overrides
  /// the matching method. Storing them in fields keeps them reachable as long as this wrapper
  /// lives, which matters because native code holds only a marshaled function pointer that the
  /// garbage collector does not track.
  /// </summary>
  private SwigDelegateDomainmodel_MomentsOfInertia_0 swigDelegate0;
  private SwigDelegateDomainmodel_MomentsOfInertia_1 swigDelegate1;
  private SwigDelegateDomainmodel_MomentsOfInertia_2 swigDelegate2;
  private SwigDelegateDomainmodel_MomentsOfInertia_3 swigDelegate3;
  private SwigDelegateDomainmodel_MomentsOfInertia_4 swigDelegate4;
  private SwigDelegateDomainmodel_MomentsOfInertia_5 swigDelegate5;
  private SwigDelegateDomainmodel_MomentsOfInertia_6 swigDelegate6;
  private SwigDelegateDomainmodel_MomentsOfInertia_7 swigDelegate7;
  private SwigDelegateDomainmodel_MomentsOfInertia_8 swigDelegate8;
  private SwigDelegateDomainmodel_MomentsOfInertia_9 swigDelegate9;
  private SwigDelegateDomainmodel_MomentsOfInertia_10 swigDelegate10;
  private SwigDelegateDomainmodel_MomentsOfInertia_11 swigDelegate11;
  private SwigDelegateDomainmodel_MomentsOfInertia_12 swigDelegate12;
  private SwigDelegateDomainmodel_MomentsOfInertia_13 swigDelegate13;
  private SwigDelegateDomainmodel_MomentsOfInertia_14 swigDelegate14;
  private SwigDelegateDomainmodel_MomentsOfInertia_15 swigDelegate15;
  private SwigDelegateDomainmodel_MomentsOfInertia_16 swigDelegate16;
  private SwigDelegateDomainmodel_MomentsOfInertia_17 swigDelegate17;
  private SwigDelegateDomainmodel_MomentsOfInertia_18 swigDelegate18;
  private SwigDelegateDomainmodel_MomentsOfInertia_19 swigDelegate19;
  private SwigDelegateDomainmodel_MomentsOfInertia_20 swigDelegate20;
  private SwigDelegateDomainmodel_MomentsOfInertia_21 swigDelegate21;
  private SwigDelegateDomainmodel_MomentsOfInertia_22 swigDelegate22;
  private SwigDelegateDomainmodel_MomentsOfInertia_23 swigDelegate23;
  private SwigDelegateDomainmodel_MomentsOfInertia_24 swigDelegate24;
  private SwigDelegateDomainmodel_MomentsOfInertia_25 swigDelegate25;
  private SwigDelegateDomainmodel_MomentsOfInertia_26 swigDelegate26;
  private SwigDelegateDomainmodel_MomentsOfInertia_27 swigDelegate27;
  private SwigDelegateDomainmodel_MomentsOfInertia_28 swigDelegate28;

  /// <summary>
  /// Called only from the default constructor. For each of the 29 virtuals it asks reflection
  /// whether the runtime type overrides the method with the listed parameter types, and if so it
  /// binds a delegate to the matching SwigDirectorMethod. Overloaded names are checked once per
  /// overload with different type arrays. For example, overriding only isKindOf(string) sets
  /// swigDelegate14 and leaves swigDelegate15 null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_MomentsOfInertia_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_MomentsOfInertia_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_MomentsOfInertia_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_MomentsOfInertia_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_MomentsOfInertia_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_MomentsOfInertia_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_MomentsOfInertia_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_MomentsOfInertia_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_MomentsOfInertia_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_MomentsOfInertia_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_MomentsOfInertia_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_MomentsOfInertia_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_MomentsOfInertia_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_MomentsOfInertia_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_MomentsOfInertia_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_MomentsOfInertia_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_MomentsOfInertia_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_MomentsOfInertia_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_MomentsOfInertia_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_MomentsOfInertia_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_MomentsOfInertia_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_MomentsOfInertia_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_MomentsOfInertia_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_MomentsOfInertia_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_MomentsOfInertia_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_MomentsOfInertia_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_MomentsOfInertia_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_MomentsOfInertia_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_MomentsOfInertia_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 fields are passed in index order, null ones included. The argument order has to match
    // the native connect signature, so adding or reordering a virtual means changing both sides
    // together.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MomentsOfInertia_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type with exactly the given parameter types, public or not,
  /// and reports whether the declaring type is a subclass of this class. Example: on a plain
  /// Domainmodel_MomentsOfInertia, isA is declared by this class, and IsSubclassOf of a type
  /// against itself is false, so the result is false. On a subclass Foo that overrides isA, the
  /// lookup finds Foo.isA, Foo is a subclass, so the result is true. A subclass that does not
  /// override it gets false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Methods declared only in an ancestor such as copyFrom also give false here, because an
    // ancestor is never a subclass of this class.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_MomentsOfInertia));
    return hasDerivedMethod;
  }
  /// <summary>
  /// Called from native code only when a subclass overrides queryX. It wraps the incoming class
  /// pointer, calls the virtual queryX so the override runs, and returns the raw handle of the
  /// result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class object the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception. The three framework error types are each passed to
  /// throw_native_OdError, and anything else to throw_native_exception_string as its ToString text.
  /// Nothing is rethrown in managed code here, so the callback returns once the handler call
  /// returns.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int to fit the native delegate signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  /// <summary>
  /// Passes the override's bool through unchanged. There is no try block, unlike the void
  /// callbacks.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks put the try block inside a Func lambda. Each catch forwards the
  /// error like the void callbacks and then rethrows, because a lambda returning IntPtr must return
  /// or throw on every path. So, unlike the void form, the managed exception also leaves this
  /// method after the forwarding call.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
    try {
    return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()).Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);throw ex;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);throw ex;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);throw ex;
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;
    }}).Invoke();
  }

  /// <summary>
  /// Wraps the graphics cache pointer before calling the override, with the same error forwarding
  /// as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of whatever cache object the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport draw pointer for the override, and forwards any exception the same way as
  /// the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport pointer and returns the override's flag value unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model the override reports as owning this instance.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload, kept apart from the pointer form by swigMethodTypes12 and 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition pointer with both GetRXObject flags false before calling the
  /// override.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  /// <summary>
  /// Pointer form of isKindOf. It is wrapped the same way as the isInstanceOf pointer form.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func-and-rethrow shape as the id callback, around the override's attribute value.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
    try {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);throw ex;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);throw ex;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);throw ex;
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;
    }}).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most pointer arguments here, the attribute is wrapped with true as the first
  /// GetRXObject flag, the same flag that createObject and cast use.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Forwards errors from the override in the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same error forwarding as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with false as its second argument before the override sees it,
  /// so each callback gives the override a new wrapper around the same native value.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the explicit attribute with true as the first flag, matching the attribute wrapping in
  /// the second testAttr callback. The value is wrapped as in the string form.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Same error forwarding as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is converted to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and forwards errors like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly. Exceptions are not caught here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the Func-and-rethrow shape, returning the raw handle of the key collection the override
  /// reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
    try {
    return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);throw ex;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);throw ex;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);throw ex;
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;
    }}).Invoke();
  }

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod passes to reflection, with the index matching
  /// the delegate number. An empty array selects the parameterless overload, and the exact types
  /// keep same-named overloads apart, as 18 {string} and 19 {OdDAI_Attribute} do for testAttr. They
  /// are static, so they are built once for the type.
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
}

}
