/*
 * Wraps a native domain-model object for an external OWL class, so .NET code can create it, cast
 * to it, read and write its class string and attributes, and subclass it. Each public wrapper
 * passes the stored native pointer to a P/Invoke entry point and then throws any exception the
 * native side left pending. The parameterless constructor connects callbacks. For each virtual
 * method, reflection checks whether a subclass overrides it, and only then a delegate is created
 * and handed to native code, so native callers reach the managed override. Overridable wrappers
 * use the same check to choose between the class's own native implementation and virtual dispatch.
 * Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from the domain-model instance wrapper. This class adds the class-string accessors,
/// static factories and casting, and the callback plumbing for the many virtual methods it
/// inherits.
/// </summary>
public class Domainmodel_ExternalOwlClass : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer to this object seen as this exact type. The base class gets the upcast pointer
  /// instead, so the two may differ in value. Every instance call here passes this handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One delegate signature per overridable virtual method, numbered 0 to 28 in the same order as
  /// the swigDelegate fields and the swigMethodTypes arrays. Native objects travel as IntPtr and
  /// strings are marshalled directly.
  /// </summary>
  public delegate System.IntPtr SwigDelegateDomainmodel_ExternalOwlClass_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateDomainmodel_ExternalOwlClass_1();
  public delegate void SwigDelegateDomainmodel_ExternalOwlClass_2(System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ExternalOwlClass_3();
  public delegate bool SwigDelegateDomainmodel_ExternalOwlClass_4();
  public delegate System.IntPtr SwigDelegateDomainmodel_ExternalOwlClass_5();
  public delegate void SwigDelegateDomainmodel_ExternalOwlClass_6(System.IntPtr pGsNode);
  public delegate System.IntPtr SwigDelegateDomainmodel_ExternalOwlClass_7();
  public delegate void SwigDelegateDomainmodel_ExternalOwlClass_8(System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ExternalOwlClass_9(System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ExternalOwlClass_10();
  public delegate System.IntPtr SwigDelegateDomainmodel_ExternalOwlClass_11();
  public delegate bool SwigDelegateDomainmodel_ExternalOwlClass_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalOwlClass_13(System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ExternalOwlClass_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalOwlClass_15(System.IntPtr entityDef);
  public delegate System.IntPtr SwigDelegateDomainmodel_ExternalOwlClass_16();
  public delegate System.IntPtr SwigDelegateDomainmodel_ExternalOwlClass_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ExternalOwlClass_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ExternalOwlClass_19(System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ExternalOwlClass_20();
  public delegate void SwigDelegateDomainmodel_ExternalOwlClass_21();
  public delegate bool SwigDelegateDomainmodel_ExternalOwlClass_22(string explicitAttrName, System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ExternalOwlClass_23(System.IntPtr explicitAttr, System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_ExternalOwlClass_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ExternalOwlClass_25(System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ExternalOwlClass_26(System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ExternalOwlClass_27(System.IntPtr otherInstance);
  public delegate System.IntPtr SwigDelegateDomainmodel_ExternalOwlClass_28();
  /// <summary>
  /// Delegates are stored in fields because native code keeps only a function pointer to them. A
  /// delegate that nothing in managed code references can be collected by the garbage collector
  /// while native code still calls it. A field stays null when the matching method is not
  /// overridden.
  /// </summary>
  private SwigDelegateDomainmodel_ExternalOwlClass_0 swigDelegate0;
  private SwigDelegateDomainmodel_ExternalOwlClass_1 swigDelegate1;
  private SwigDelegateDomainmodel_ExternalOwlClass_2 swigDelegate2;
  private SwigDelegateDomainmodel_ExternalOwlClass_3 swigDelegate3;
  private SwigDelegateDomainmodel_ExternalOwlClass_4 swigDelegate4;
  private SwigDelegateDomainmodel_ExternalOwlClass_5 swigDelegate5;
  private SwigDelegateDomainmodel_ExternalOwlClass_6 swigDelegate6;
  private SwigDelegateDomainmodel_ExternalOwlClass_7 swigDelegate7;
  private SwigDelegateDomainmodel_ExternalOwlClass_8 swigDelegate8;
  private SwigDelegateDomainmodel_ExternalOwlClass_9 swigDelegate9;
  private SwigDelegateDomainmodel_ExternalOwlClass_10 swigDelegate10;
  private SwigDelegateDomainmodel_ExternalOwlClass_11 swigDelegate11;
  private SwigDelegateDomainmodel_ExternalOwlClass_12 swigDelegate12;
  private SwigDelegateDomainmodel_ExternalOwlClass_13 swigDelegate13;
  private SwigDelegateDomainmodel_ExternalOwlClass_14 swigDelegate14;
  private SwigDelegateDomainmodel_ExternalOwlClass_15 swigDelegate15;
  private SwigDelegateDomainmodel_ExternalOwlClass_16 swigDelegate16;
  private SwigDelegateDomainmodel_ExternalOwlClass_17 swigDelegate17;
  private SwigDelegateDomainmodel_ExternalOwlClass_18 swigDelegate18;
  private SwigDelegateDomainmodel_ExternalOwlClass_19 swigDelegate19;
  private SwigDelegateDomainmodel_ExternalOwlClass_20 swigDelegate20;
  private SwigDelegateDomainmodel_ExternalOwlClass_21 swigDelegate21;
  private SwigDelegateDomainmodel_ExternalOwlClass_22 swigDelegate22;
  private SwigDelegateDomainmodel_ExternalOwlClass_23 swigDelegate23;
  private SwigDelegateDomainmodel_ExternalOwlClass_24 swigDelegate24;
  private SwigDelegateDomainmodel_ExternalOwlClass_25 swigDelegate25;
  private SwigDelegateDomainmodel_ExternalOwlClass_26 swigDelegate26;
  private SwigDelegateDomainmodel_ExternalOwlClass_27 swigDelegate27;
  private SwigDelegateDomainmodel_ExternalOwlClass_28 swigDelegate28;

  /// <summary>
  /// Parameter-type lists used with GetMethod to find one exact overload by name. For example,
  /// isInstanceOf appears at 12 with string and at 13 with OdDAI_Entity, so each overload is
  /// detected separately. Empty arrays select the parameterless overload. Index k always belongs to
  /// delegate k.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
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
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer upcast by native code, and
  /// this class keeps the raw one. When cMemoryOwn is true, Dispose will delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ExternalOwlClass(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer rather than the
  /// managed call failing on obj.swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ExternalOwlClass obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so two Dispose calls cannot interleave.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete. A second Dispose then finds
        // either a zero handle or no ownership, so the object is deleted at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternalOwlClass(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so later calls pass a null pointer
        // instead of a pointer that may be stale. base.Dispose still runs on every call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type. The call needs no instance, and the result
  /// is wrapped as an OdRxClass.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_desc(), false, true);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, this base path must call the explicit native entry point. Virtual
  /// dispatch would otherwise route the call back to the managed override. The check uses
  /// swigMethodTypes1, which is empty, matching the parameterless isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_isASwigExplicitDomainmodel_ExternalOwlClass(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_isA(swigCPtr), false, true);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice as isA, keyed on the single OdRxClass parameter in swigMethodTypes0. The protocol
  /// class is passed as a handle, and a null argument becomes a zero pointer through getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_queryXSwigExplicitDomainmodel_ExternalOwlClass(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native initialisation that takes an entity definition handle. It touches no instance
  /// state.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code to create the object inside the given model. Unlike desc, isA and queryX, it
  /// passes true as the second GetRXObject argument.
  /// </summary>
  public static Domainmodel_ExternalOwlClass createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ExternalOwlClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalOwlClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic native object to this type through the native cast. It uses the same
  /// GetRXObject flags as createObject.
  /// </summary>
  public static Domainmodel_ExternalOwlClass cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ExternalOwlClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalOwlClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the stored class string from the native object. Any pending native error is thrown
  /// before the value is returned.
  /// </summary>
  public string getClass() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_getClass(swigCPtr);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the class string to the native object. Errors surface only as pending native exceptions
  /// that are thrown here.
  /// </summary>
  public void setClass(string Class) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_setClass(swigCPtr, Class);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The steps run in a fixed order. Native construction goes through this(...), which sets
  /// swigCPtr. Pending errors are checked next, and only then are callbacks connected. Connecting
  /// earlier would pass a zero handle to native code.
  /// </summary>
  public Domainmodel_ExternalOwlClass() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternalOwlClass(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    {var _ = typeof(Domainmodel_ExternalOwlClass) != this.GetType(); }
    // Reflects on the runtime type, so a subclass's overrides are found even though this runs in
    // the base constructor.
    SwigDirectorConnect();
    // Registers this instance with the delegate holder after the delegates exist, so there is
    // something to hold.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    {var _ = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
}
  }

  /// <summary>
  /// Uses the same base-or-explicit choice as isA. The overload is found by the single string
  /// parameter in swigMethodTypes17. The returned native value is wrapped in a new OdRxValue with
  /// false as its second argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_getAttrSwigExplicitDomainmodel_ExternalOwlClass(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_getAttr(swigCPtr, attrName), false);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type. The explicit native path is
  /// used when a subclass overrides getInstanceType.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_getInstanceTypeSwigExplicitDomainmodel_ExternalOwlClass(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_getInstanceType(swigCPtr), false, true);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string-keyed putAttr is matched by swigMethodTypes22 (string, OdRxValue). The returned
  /// bool comes straight from native code, as does its meaning.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_putAttrSwigExplicitDomainmodel_ExternalOwlClass(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests an attribute by name. The choice is keyed on the string overload in swigMethodTypes18.
  /// The OdDAI_Attribute overload (19) is a separate callback and does not affect this wrapper.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_testAttrSwigExplicitDomainmodel_ExternalOwlClass(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_testAttr(swigCPtr, explicitAttrName);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no return value, so the two native calls are chosen with if/else rather than a conditional
  /// expression. The pending-exception check runs after either path.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_unsetAttrSwigExplicitDomainmodel_ExternalOwlClass(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_unsetAttr(swigCPtr, explicitAttrName);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup that takes a raw native pointer rather than a wrapper. Any pointer can be passed
  /// without first building a managed object.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_getRealClassName(ptr);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model. Native code creates the object with the same ownership flag as the
  /// model-taking overload.
  /// </summary>
  public static Domainmodel_ExternalOwlClass createObject() {
    Domainmodel_ExternalOwlClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalOwlClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_createObject__SWIG_1(), true, true);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each virtual method that a subclass overrides. Every slot, null or
  /// not, is then passed to native code in a single call. For example, a subclass that overrides
  /// only getAttr(string) gets swigDelegate17 set, and the other 28 slots are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if(SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ExternalOwlClass_0(SwigDirectorMethodqueryX);
    if(SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ExternalOwlClass_1(SwigDirectorMethodisA);
    if(SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ExternalOwlClass_2(SwigDirectorMethodcopyFrom);
    if(SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ExternalOwlClass_3(SwigDirectorMethoddrawableType);
    if(SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ExternalOwlClass_4(SwigDirectorMethodisPersistent);
    if(SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ExternalOwlClass_5(SwigDirectorMethodid);
    if(SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ExternalOwlClass_6(SwigDirectorMethodsetGsNode);
    if(SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ExternalOwlClass_7(SwigDirectorMethodgsNode);
    if(SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ExternalOwlClass_8(SwigDirectorMethodsubViewportDraw);
    if(SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ExternalOwlClass_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if(SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ExternalOwlClass_10(SwigDirectorMethodsubRegenSupportFlags);
    if(SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ExternalOwlClass_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf overloads are told apart by their type lists, string (12) against
    // OdDAI_Entity (13). Overriding one does not connect the other.
    if(SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ExternalOwlClass_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if(SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ExternalOwlClass_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if(SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ExternalOwlClass_14(SwigDirectorMethodisKindOf__SWIG_0);
    if(SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ExternalOwlClass_15(SwigDirectorMethodisKindOf__SWIG_1);
    if(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ExternalOwlClass_16(SwigDirectorMethodgetInstanceType);
    if(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ExternalOwlClass_17(SwigDirectorMethodgetAttr);
    if(SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ExternalOwlClass_18(SwigDirectorMethodtestAttr);
    // The OdDAI_Attribute overload of testAttr uses delegate 19. Overriding only the string
    // overload leaves this slot null.
    if(SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ExternalOwlClass_19(SwigDirectorMethodtestAttr__SWIG_1);
    if(SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ExternalOwlClass_20(SwigDirectorMethodsetInverseCounterParts);
    if(SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ExternalOwlClass_21(SwigDirectorMethodresetInverseCounterParts);
    if(SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ExternalOwlClass_22(SwigDirectorMethodputAttr);
    // The putAttr overload taking an OdDAI_ExplicitAttribute is detected separately from the
    // string-keyed one at 22.
    if(SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ExternalOwlClass_23(SwigDirectorMethodputAttr__SWIG_1);
    if(SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ExternalOwlClass_24(SwigDirectorMethodunsetAttr);
    if(SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ExternalOwlClass_25(SwigDirectorMethodcomparedToLateImpl);
    if(SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ExternalOwlClass_26(SwigDirectorMethodcopyFromLateImpl);
    if(SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ExternalOwlClass_27(SwigDirectorMethodcopyFromEarlyImpl);
    if(SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ExternalOwlClass_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the native connect signature slot by slot, from 0 to 28. A
    // swapped pair would make native code call the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlClass_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the exact overload on the runtime type, including non-public members, and reports
  /// whether its declaring type derives from this class. For a plain Domainmodel_ExternalOwlClass
  /// the declaring type is this class or a base, and IsSubclassOf is false for both. For a subclass
  /// that overrides getAttr(string), the declaring type is that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Passing methodTypes selects a single overload by exact parameter types. Without it, methods
    // that share a name, such as testAttr, would be ambiguous.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ExternalOwlClass));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback entry for queryX. It wraps the incoming native pointer, calls the virtual method so
  /// the override runs, and hands back the raw handle of the result. A null result becomes a zero
  /// pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class descriptor chosen by the overriding isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are caught here and turned into native errors rather than passed back into
  /// the native caller. The catch clauses are tried in the order listed. The last one turns any
  /// remaining exception into a native error that carries the exception's text.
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
  /// The cast reaches drawableType as declared on OdGiDrawable. The enum result is converted to int
  /// for the native signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int ret = (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    return ret;
  }

  /// <summary>
  /// Forwards the isPersistent query through the OdGiDrawable view of this object and returns the
  /// bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    bool ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    return ret;
  }

  /// <summary>
  /// Wrapped in a Func so every catch path can end in a throw, as a value-returning body requires.
  /// After the native error is recorded, the managed exception is rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
   return new Func<IntPtr>(() => {
  try {
    HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
    return ret.Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw e;
  }
}
).Invoke();
  }

  /// <summary>
  /// Wraps the cache pointer before the call through the OdGiDrawable view. Failures become native
  /// errors by the same catch order as copyFrom.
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
  /// Returns the handle of the current cache node. A null node maps to a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped and passed to the virtual subViewportDraw. Exceptions are
  /// translated in the same way as in copyFrom.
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
  /// Wraps the viewport-draw pointer and returns the override's flag value unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the regen support flags from the OdGiDrawable member without any conversion.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    return ret;
  }

  /// <summary>
  /// Returns the handle of the owning model, reached through the OdDAI_OdDAIObjectSDAI view of this
  /// object.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf. It forwards the entity name unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    return ret;
  }

  /// <summary>
  /// Entity-definition overload of isInstanceOf. The native pointer is wrapped before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// String overload of isKindOf. The name goes straight to the virtual member.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    return ret;
  }

  /// <summary>
  /// Entity-definition overload of isKindOf. It uses the same GetRXObject flags as isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the handle of the entity definition chosen by the overriding getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Value-returning callback with exception translation. The Func wrapper serves the same purpose
  /// as in SwigDirectorMethodid, and the handle of the returned OdRxValue goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
   return new Func<IntPtr>(() => {
  try {
    HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
    return ret.Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw e;
  }
}
).Invoke();
  }

  /// <summary>
  /// Calls testAttr by name through the OdDAI_OdDAIObjectSDAI view of this object.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    return ret;
  }

  /// <summary>
  /// Unlike the other callbacks, it wraps the incoming attribute with true as the second
  /// GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return ret;
  }

  /// <summary>
  /// Calls the virtual setInverseCounterParts. Exceptions become native errors in the listed catch
  /// order.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
  try {
    this.setInverseCounterParts();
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
  /// Counterpart of setInverseCounterParts with the same exception translation.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
  try {
    this.resetInverseCounterParts();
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
  /// Wraps the raw value pointer in an OdRxValue and calls the virtual putAttr, so an override
  /// receives the value. This path has no exception translation.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    bool ret = putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Dispatches to the inherited putAttr overload that takes an OdDAI_ExplicitAttribute. That
  /// attribute is wrapped with true as the second GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    bool ret = this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Void callback, so failures are reported only through the native error calls in the catch
  /// clauses.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
  try {
    this.unsetAttr(explicitAttrName);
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
  /// Wraps the other instance and calls the virtual comparison. The enum result is converted to int
  /// for the native signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int ret = (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Copies from another instance through the override. Exceptions are translated in the same catch
  /// order as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
  try {
    this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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
  /// Wraps the other instance and returns the override's bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    bool ret = this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Uses the Func wrapper so every catch path can rethrow, and returns the handle of the key
  /// collection. A null collection becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
   return new Func<IntPtr>(() => {
  try {
    HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
    return ret.Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw e;
  }
}
).Invoke();
  }

}

}
