/*
 * Wraps a native wiring harness assembly design object so managed code can create, query and edit
 * it. Each wrapper call goes through a DOMAINMODEL_GlobalsPINVOKE entry point with the native
 * pointer held in swigCPtr, then checks SWIGPendingException and throws any error the native side
 * recorded. Overridable methods ask SwigDerivedClassHasMethod whether the runtime type overrides
 * them and pick one of two native entries accordingly. When an instance is built with the
 * parameterless constructor, SwigDirectorConnect hands native code one delegate per overridden
 * method. Native virtual calls then come back through the SwigDirectorMethod callbacks, which wrap
 * native pointers as managed objects and send managed exceptions back as native errors.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX {
namespace Step {
namespace DOMAINMODEL {

public class Domainmodel_WiringHarnessAssemblyDesign : Domainmodel_AssemblyDefinition {
  /// <summary>
  /// Native pointer for this class level, kept apart from the upcast pointer the base class stores.
  /// Dispose sets it to zero, and getCPtr returns it as is, so a disposed wrapper passes a null
  /// pointer to native calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback signatures handed to native code. Index N matches field swigDelegateN, array
  /// swigMethodTypesN and the N-th argument of the director_connect call. Only IntPtr, string and
  /// primitive types cross the boundary, and the callbacks convert them to and from wrapper
  /// objects.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_1();
  public delegate void SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_3();
  public delegate bool SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_4();
  public delegate IntPtr SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_5();
  public delegate void SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_7();
  public delegate void SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_10();
  public delegate IntPtr SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_11();
  public delegate bool SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_16();
  public delegate IntPtr SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_20();
  public delegate void SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_21();
  public delegate bool SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_28();
  /// <summary>
  /// Delegate instances passed to native code. They are stored in fields so they stay reachable for
  /// the lifetime of this wrapper, because a delegate marshalled to native code can be collected
  /// once nothing managed refers to it. A field stays null when the runtime type does not override
  /// the matching method.
  /// </summary>
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_0 swigDelegate0;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_1 swigDelegate1;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_2 swigDelegate2;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_3 swigDelegate3;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_4 swigDelegate4;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_5 swigDelegate5;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_6 swigDelegate6;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_7 swigDelegate7;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_8 swigDelegate8;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_9 swigDelegate9;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_10 swigDelegate10;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_11 swigDelegate11;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_12 swigDelegate12;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_13 swigDelegate13;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_14 swigDelegate14;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_15 swigDelegate15;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_16 swigDelegate16;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_17 swigDelegate17;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_18 swigDelegate18;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_19 swigDelegate19;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_20 swigDelegate20;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_21 swigDelegate21;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_22 swigDelegate22;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_23 swigDelegate23;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_24 swigDelegate24;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_25 swigDelegate25;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_26 swigDelegate26;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_27 swigDelegate27;
  private SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_28 swigDelegate28;
  object locker = new object();

  /// <summary>
  /// Takes an existing native pointer. The base receives the pointer converted by the native upcast
  /// entry, while this class keeps the original cPtr. cMemoryOwn decides whether Dispose deletes
  /// the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_WiringHarnessAssemblyDesign(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_WiringHarnessAssemblyDesign obj) {

    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this) so two concurrent Dispose calls cannot both delete the native object.
  /// swigCMemOwn is cleared before the delete, so a repeated Dispose finds it false and skips the
  /// delete. The handle is reset whether or not this wrapper owned the object, and base.Dispose
  /// always runs last, even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_WiringHarnessAssemblyDesign(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the class descriptor for this type, obtained without needing an instance. The
  /// pending-exception check runs before the result is returned, so a native failure surfaces as a
  /// throw rather than as a returned value.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_desc(), false, true); 
    // Native errors are recorded during the call rather than thrown across the boundary. This
    // check turns the record into a managed exception before ret is used. The same check follows
    // every native call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type declares its own parameterless isA (swigMethodTypes1), the
  /// ...SwigExplicit... entry is called. Otherwise the ordinary entry is used. Either result is
  /// wrapped as an OdRxClass.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_isASwigExplicitDomainmodel_WiringHarnessAssemblyDesign(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_isA(swigCPtr), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// protocolClass goes through OdRxClass.getCPtr, so null is passed on as a zero pointer. The
  /// choice of entry follows the same override test as isA, using swigMethodTypes0.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_queryXSwigExplicitDomainmodel_WiringHarnessAssemblyDesign(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that acts only on the entity passed in and needs no instance of this class.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new object through the model-taking native entry. It passes true as the first
  /// GetRXObject flag where the descriptor and query methods pass false.
  /// </summary>
  public static Domainmodel_WiringHarnessAssemblyDesign createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_WiringHarnessAssemblyDesign ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WiringHarnessAssemblyDesign>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object handle into this wrapper type through the native cast entry. pObj is
  /// passed through getCPtr, so null becomes a zero pointer.
  /// </summary>
  public static Domainmodel_WiringHarnessAssemblyDesign cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_WiringHarnessAssemblyDesign ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WiringHarnessAssemblyDesign>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the topology reference as a new OdDAIObjectId built around the pointer the native
  /// getter returns, with false as its second argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getTopology() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_getTopology(swigCPtr), false); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is passed by its native handle, and a null id is passed as a zero pointer.
  /// </summary>
  public void setTopology(QUALENIX.Sdai.sdai.OdDAIObjectId Topology) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_setTopology(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Topology));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The string-keyed read. The returned pointer is wrapped in a new OdRxValue with false as the
  /// second argument, whichever native entry is chosen by the override test on getAttr(string).
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_getAttrSwigExplicitDomainmodel_WiringHarnessAssemblyDesign(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_getAttr(swigCPtr, attrName), false); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The entity definition is chosen by the same override rule as the other overridable methods,
  /// using the parameterless signature in swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_getInstanceTypeSwigExplicitDomainmodel_WiringHarnessAssemblyDesign(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_getInstanceType(swigCPtr), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name-based write only. The override test uses exactly (string, OdRxValue), so a subclass
  /// overriding another putAttr overload does not change which entry is used here. The bool result
  /// comes straight from native code.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_putAttrSwigExplicitDomainmodel_WiringHarnessAssemblyDesign(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-based presence test. Its override test uses the string signature in swigMethodTypes18,
  /// not the OdDAI_Attribute overload in swigMethodTypes19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_testAttrSwigExplicitDomainmodel_WiringHarnessAssemblyDesign(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no return value, so the override test chooses between the two native entries with an
  /// if/else rather than a conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_unsetAttrSwigExplicitDomainmodel_WiringHarnessAssemblyDesign(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can name the native object's actual class
  /// before any wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Variant of createObject that takes no model and uses a separate native entry. The GetRXObject
  /// flags match the model version.
  /// </summary>
  public static Domainmodel_WiringHarnessAssemblyDesign createObject() {
    Domainmodel_WiringHarnessAssemblyDesign ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WiringHarnessAssemblyDesign>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_createObject__SWIG_1(), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. The pending exception is checked first,
  /// because SwigDirectorConnect needs a valid swigCPtr. The wrapper is then registered with
  /// DelegateHolder, and the current transaction is requested from the memory manager, with its
  /// result not kept.
  /// </summary>
  public Domainmodel_WiringHarnessAssemblyDesign() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_WiringHarnessAssemblyDesign(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager lMem = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    lMem.GetCurrentTransaction();
  }

  /// <summary>
  /// Fills the 29 delegate slots. Example: a subclass that overrides only getAttr(string) gets
  /// swigDelegate17 set and the other 28 left null. Overloads share a name and are told apart only
  /// by their type arrays, so isInstanceOf(string) fills slot 12 and isInstanceOf(OdDAI_Entity)
  /// fills slot 13.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_WiringHarnessAssemblyDesign_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Every slot is passed, including the null ones, in fixed index order. Reordering the fields
    // or the delegate types without changing the native connect signature would wire callbacks to
    // the wrong methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WiringHarnessAssemblyDesign_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method (public or not) with exactly the given parameter types on the
  /// runtime type. It returns true only when the declaring type is a strict subclass of this class.
  /// Example: class X : Domainmodel_WiringHarnessAssemblyDesign overriding getAttr(string) yields
  /// DeclaringType X, so the result is true. On a plain instance, DeclaringType is this class, or a
  /// base class for copyFrom, and IsSubclassOf returns false for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_WiringHarnessAssemblyDesign));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback. The incoming pointer is wrapped as an OdRxClass, the managed
  /// queryX is called, and the result's raw handle is returned. A null result becomes a zero
  /// pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever class descriptor the override reports, or zero when it
  /// returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callback. Any managed exception is caught and handed to a DOMAINMODEL_Globals helper that
  /// raises it as a native error, rather than being left to unwind through the native caller. The
  /// narrower error types are listed before OdError and System.Exception so each reaches its own
  /// handler.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed result is converted to int for the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Plain pass-through of the bool result, with no exception translation.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks add throw e after the native raise. C# requires every path to return
  /// or throw, and the catch blocks have no value to return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      }
      catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
  }

  /// <summary>
  /// The native cache pointer is wrapped as an OdGsCache before the override runs. Exceptions are
  /// translated the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns zero when the override returns no cache, because OdGsCache.getCPtr maps null to a zero
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The first argument is wrapped as an OdGiViewportDraw. Void result, so exceptions are
  /// translated without a rethrow.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The viewport pointer is wrapped the same way as in subViewportDraw, but this callback has no
  /// exception translation.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// The flags value passes through unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the override's owning model, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// String overload of the type test. Slot 12 in the connect call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity definition pointer is wrapped as OdDAI_Entity before the override is called. Slot
  /// 13 in the connect call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based kind test. Slot 14 in the connect call.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Entity-based kind test. Slot 15 in the connect call, wrapped the same way as slot 13.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the override's entity definition as a raw handle, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the OdRxValue produced by the override, or zero when it returns
  /// null. Exceptions are raised natively and then rethrown, as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      }
      catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
  }

  /// <summary>
  /// String overload of the presence test. Slot 18 in the connect call.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute with true as the first GetRXObject flag, unlike most callbacks here, which
  /// pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments and no result. Exceptions are translated to native errors without a rethrow.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same structure as setInverseCounterParts, with a separate delegate slot (21).
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native value pointer is wrapped in a new OdRxValue with false as the second argument
  /// before the override sees it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Both native pointers are wrapped: the attribute with true as its first flag, and the value the
  /// same way as the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback, so caught exceptions are raised natively and not rethrown.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native side. The other instance is wrapped as
  /// OdDAI_ApplicationInstance.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Void copy callback. Exceptions are translated like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly, with no exception translation.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the override's key collection, or zero for null. Exceptions are
  /// raised natively and then rethrown to satisfy the return path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      try {
        HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      }
      catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
  }

  // Type definitions for director methods
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload, so GetMethod("isA", swigMethodTypes1)
  /// ignores any isA overload that takes arguments.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  /// <summary>
  /// Slots 12 and 13 share the name isInstanceOf. Only these type arrays keep the string and entity
  /// overloads apart in SwigDerivedClassHasMethod.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  /// <summary>
  /// Both parameter types must match exactly for GetMethod to pick the (string, OdRxValue) overload
  /// rather than the OdDAI_ExplicitAttribute one in slot 23.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}

}
}
}
