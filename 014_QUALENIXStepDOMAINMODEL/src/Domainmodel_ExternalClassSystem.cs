/*
 * Wraps a native domain-model instance in a managed class whose virtual methods managed subclasses
 * can override. Each public method passes the object's handle to a native entry point, then
 * rethrows any exception the native side left pending. For overridable methods, reflection over
 * the parameter-type arrays at the end of the class decides which of two native entry points is
 * called. The parameterless constructor creates the native object, then connects one callback
 * delegate per overridden method. Each callback turns raw pointers into wrappers, calls the
 * managed method, and hands the result back to native code as a raw handle.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds two native pointers: swigCPtr for this class, and the pointer given to the base
/// constructor. Dispose clears swigCPtr before handing over to base.Dispose.
/// </summary>
public class Domainmodel_ExternalClassSystem : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this object, paired with the wrapper. The HandleRef keeps the wrapper
  /// reachable for the length of each P/Invoke call that takes it. It is set in the constructor and
  /// replaced by a zero handle in Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Callback signatures the native side invokes through director_connect. The number in each name
  /// links four things: the delegate type, the swigDelegate field, the swigMethodTypes array, and
  /// the argument position in the director_connect call. A change to one must be made to all four.
  /// Native pointers cross as IntPtr and are rewrapped in the SwigDirectorMethod handlers.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ExternalClassSystem_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalClassSystem_1();
  public delegate void SwigDelegateDomainmodel_ExternalClassSystem_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ExternalClassSystem_3();
  public delegate bool SwigDelegateDomainmodel_ExternalClassSystem_4();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalClassSystem_5();
  public delegate void SwigDelegateDomainmodel_ExternalClassSystem_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalClassSystem_7();
  public delegate void SwigDelegateDomainmodel_ExternalClassSystem_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ExternalClassSystem_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ExternalClassSystem_10();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalClassSystem_11();
  /// <summary>
  /// Four method names are overloaded: isInstanceOf (12/13), isKindOf (14/15), testAttr (18/19) and
  /// putAttr (22/23). Each pair shares a name but differs in parameter types, so each overload
  /// needs its own delegate type and its own type array.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_ExternalClassSystem_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalClassSystem_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ExternalClassSystem_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalClassSystem_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalClassSystem_16();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalClassSystem_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ExternalClassSystem_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ExternalClassSystem_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ExternalClassSystem_20();
  public delegate void SwigDelegateDomainmodel_ExternalClassSystem_21();
  public delegate bool SwigDelegateDomainmodel_ExternalClassSystem_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ExternalClassSystem_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ExternalClassSystem_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ExternalClassSystem_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ExternalClassSystem_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ExternalClassSystem_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalClassSystem_28();

  /// <summary>
  /// Delegates live in fields so they stay reachable while native code holds function pointers made
  /// from them. A field left null means the runtime type has no override for that method, and null
  /// is what native code receives for that slot.
  /// </summary>
  private SwigDelegateDomainmodel_ExternalClassSystem_0 swigDelegate0;
  private SwigDelegateDomainmodel_ExternalClassSystem_1 swigDelegate1;
  private SwigDelegateDomainmodel_ExternalClassSystem_2 swigDelegate2;
  private SwigDelegateDomainmodel_ExternalClassSystem_3 swigDelegate3;
  private SwigDelegateDomainmodel_ExternalClassSystem_4 swigDelegate4;
  private SwigDelegateDomainmodel_ExternalClassSystem_5 swigDelegate5;
  private SwigDelegateDomainmodel_ExternalClassSystem_6 swigDelegate6;
  private SwigDelegateDomainmodel_ExternalClassSystem_7 swigDelegate7;
  private SwigDelegateDomainmodel_ExternalClassSystem_8 swigDelegate8;
  private SwigDelegateDomainmodel_ExternalClassSystem_9 swigDelegate9;
  private SwigDelegateDomainmodel_ExternalClassSystem_10 swigDelegate10;
  private SwigDelegateDomainmodel_ExternalClassSystem_11 swigDelegate11;
  private SwigDelegateDomainmodel_ExternalClassSystem_12 swigDelegate12;
  private SwigDelegateDomainmodel_ExternalClassSystem_13 swigDelegate13;
  private SwigDelegateDomainmodel_ExternalClassSystem_14 swigDelegate14;
  private SwigDelegateDomainmodel_ExternalClassSystem_15 swigDelegate15;
  private SwigDelegateDomainmodel_ExternalClassSystem_16 swigDelegate16;
  private SwigDelegateDomainmodel_ExternalClassSystem_17 swigDelegate17;
  private SwigDelegateDomainmodel_ExternalClassSystem_18 swigDelegate18;
  private SwigDelegateDomainmodel_ExternalClassSystem_19 swigDelegate19;
  private SwigDelegateDomainmodel_ExternalClassSystem_20 swigDelegate20;
  private SwigDelegateDomainmodel_ExternalClassSystem_21 swigDelegate21;
  private SwigDelegateDomainmodel_ExternalClassSystem_22 swigDelegate22;
  private SwigDelegateDomainmodel_ExternalClassSystem_23 swigDelegate23;
  private SwigDelegateDomainmodel_ExternalClassSystem_24 swigDelegate24;
  private SwigDelegateDomainmodel_ExternalClassSystem_25 swigDelegate25;
  private SwigDelegateDomainmodel_ExternalClassSystem_26 swigDelegate26;
  private SwigDelegateDomainmodel_ExternalClassSystem_27 swigDelegate27;
  private SwigDelegateDomainmodel_ExternalClassSystem_28 swigDelegate28;
  
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base constructor gets the pointer returned by
  /// Domainmodel_ExternalClassSystem_SWIGUpcast together with cMemoryOwn, while swigCPtr keeps cPtr
  /// unchanged. Dispose later deletes the native object only while swigCMemOwn is still true.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ExternalClassSystem(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_SWIGUpcast(cPtr), cMemoryOwn) {
    // This assignment runs inside the this(...) call of the parameterless constructor, before that
    // constructor's body. The body relies on it, because SwigDirectorConnect passes swigCPtr to
    // native code.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a null argument reaches native code as a null pointer
  /// instead of failing here. For example, getCPtr(null).Handle equals IntPtr.Zero.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ExternalClassSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance. The native object is deleted only when swigCPtr is non-zero
  /// and this wrapper owns it. swigCPtr is then zeroed, so a second call skips both steps.
  /// base.Dispose runs on every call, whether or not a delete happened.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a later pass through this
          // block cannot issue the delete a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternalClassSystem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so the class descriptor can be read without an instance. As with every wrapper here,
  /// the pending-exception check turns an error raised during the native call into a managed throw.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type declares its own isA(), the call goes to the ...SwigExplicit... entry
  /// point. That reaches this class's native implementation directly instead of going back through
  /// the isA delegate to the managed override, which would call itself again. Without an override,
  /// the ordinary entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_isASwigExplicitDomainmodel_ExternalClassSystem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-ordinary choice as isA. The override check is keyed on the single
  /// OdRxClass parameter listed in swigMethodTypes0.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_queryXSwigExplicitDomainmodel_ExternalClassSystem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and returns nothing. It only hands the entity's native pointer to native code, so a
  /// failure shows up solely through the pending-exception throw.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the model to create the object in. The overload further down takes no model and calls a
  /// different native factory entry point (__SWIG_1 instead of __SWIG_0).
  /// </summary>
  public static Domainmodel_ExternalClassSystem createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ExternalClassSystem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalClassSystem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts through the native cast entry point rather than a C# cast. A C# cast would fail on a
  /// wrapper whose managed type is only OdRxObject, even if the native object is of this class.
  /// </summary>
  public static Domainmodel_ExternalClassSystem cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ExternalClassSystem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalClassSystem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Id, Description and Source each build a new select wrapper around the native result on every
  /// call. Two calls therefore return two distinct wrapper objects.
  /// </summary>
  public Domainmodel_SingleIdentifierSelect Id() {
    Domainmodel_SingleIdentifierSelect ret = new Domainmodel_SingleIdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ExternalSourceSelect Source() {
    Domainmodel_ExternalSourceSelect ret = new Domainmodel_ExternalSourceSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_Source(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the collection's raw Handle instead of its HandleRef. Because the method returns
  /// nothing, any result reaches the caller only through AllowedClasses.
  /// </summary>
  public void getInvAllowedClasses(QUALENIX.Sdai.sdai.OdDAIObjectIds AllowedClasses) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_getInvAllowedClasses(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(AllowedClasses).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The order of steps matters. this(...) creates the native object and sets swigCPtr. The pending
  /// check runs before anything uses that pointer. Only then are the callback delegates built and
  /// connected, because SwigDirectorConnect needs a valid swigCPtr. Finally the instance is handed
  /// to DelegateHolder.OnHoldSwigDirectorDelegates.
  /// </summary>
  public Domainmodel_ExternalClassSystem() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternalClassSystem(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mem = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction currTrans = mem.GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same explicit-or-ordinary choice as isA, keyed on the single string parameter in
  /// swigMethodTypes17. The director callback for getAttr checks that same array.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Wraps the result without ownership and, like the other accessors, checks for a pending
    // exception before returning.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_getAttrSwigExplicitDomainmodel_ExternalClassSystem(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch choice as isA. swigMethodTypes16 is empty, so the check looks for a
  /// parameterless getInstanceType.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_getInstanceTypeSwigExplicitDomainmodel_ExternalClassSystem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the string-name overload is checked, through swigMethodTypes22. If a subclass overrides
  /// only the OdDAI_ExplicitAttribute overload, this call still goes to the ordinary entry point.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_putAttrSwigExplicitDomainmodel_ExternalClassSystem(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks swigMethodTypes18, the string overload, only. An override taking an OdDAI_Attribute
  /// does not change the entry point used here.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_testAttrSwigExplicitDomainmodel_ExternalClassSystem(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no return value, so an error in the native call reaches the caller only as the exception
  /// thrown by the pending check.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_unsetAttrSwigExplicitDomainmodel_ExternalClassSystem(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer. It names the native object's class from the pointer alone,
  /// with no wrapper instance needed.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model. It calls the __SWIG_1 factory entry point and wraps the result the
  /// same way createObject(model) does.
  /// </summary>
  public static Domainmodel_ExternalClassSystem createObject() {
    Domainmodel_ExternalClassSystem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalClassSystem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for methods the runtime type overrides, then passes all 29 slots to
  /// director_connect, null ones included. For example, a subclass that overrides only
  /// putAttr(string, OdRxValue) gets swigDelegate22 set, and the other 28 slots are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ExternalClassSystem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ExternalClassSystem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ExternalClassSystem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ExternalClassSystem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ExternalClassSystem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ExternalClassSystem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ExternalClassSystem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ExternalClassSystem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ExternalClassSystem_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ExternalClassSystem_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ExternalClassSystem_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ExternalClassSystem_11(SwigDirectorMethodowningModel);
    // isInstanceOf is checked twice with different type arrays, because the name alone cannot tell
    // the string overload from the OdDAI_Entity overload. The same holds for isKindOf, testAttr
    // and putAttr below.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ExternalClassSystem_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ExternalClassSystem_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ExternalClassSystem_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ExternalClassSystem_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ExternalClassSystem_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ExternalClassSystem_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ExternalClassSystem_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ExternalClassSystem_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ExternalClassSystem_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ExternalClassSystem_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ExternalClassSystem_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ExternalClassSystem_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ExternalClassSystem_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ExternalClassSystem_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ExternalClassSystem_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ExternalClassSystem_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ExternalClassSystem_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments must follow the delegate numbering exactly. A slot shifted by one would bind a
    // callback to a native method with a different signature.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalClassSystem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type overrides a method. Example: for a subclass that overrides
  /// testAttr(string), GetMethod("testAttr", [string]) finds the subclass's method. Its
  /// DeclaringType is the subclass, which is a subclass of Domainmodel_ExternalClassSystem, so the
  /// result is true. On a plain Domainmodel_ExternalClassSystem, the DeclaringType is this class or
  /// a base, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches both public and non-public instance methods, matching the exact parameter types.
    // This picks the intended overload when several methods share the name.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf returns false for the type itself. A method declared only on this class or its
    // bases therefore counts as not overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ExternalClassSystem));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback from native code. It wraps the incoming pointer, calls queryX so the managed
  /// implementation runs, and returns the result's raw handle. It has no catch, so exceptions are
  /// not forwarded as they are in the void callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the managed isA() result. This is the method the explicit entry
  /// point in isA keeps from being called again.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Catches every exception so none propagates out of the callback. OdEdEmptyInput, OdEdOtherInput
  /// and OdError are forwarded with throw_native_OdError, and anything else as its ToString() text
  /// with throw_native_exception_string. The method then returns normally.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
    
  }

  /// <summary>
  /// Calls drawableType through the OdGiDrawable cast, then converts the result to int to fit the
  /// delegate's return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Wrapped in an immediately invoked Func&lt;IntPtr&gt; so the try/catch can produce a value.
  /// Each catch forwards the error to native code and then rethrows. Rethrowing gives every path
  /// out of the lambda an end C# accepts, since a value-returning lambda must return or throw on
  /// each path.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((System.Func<IntPtr>) delegate () {
        try {
          QUALENIX.Kernel.TD_RootIntegrated.OdDbStub ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id();
          return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(ret).Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }
    )();
  }

  /// <summary>
  /// Uses the same forwarding catches as copyFrom. The incoming node pointer is wrapped as an
  /// OdGsCache before setGsNode is called through the OdGiDrawable cast.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
    
  }

  /// <summary>
  /// Returns the raw handle of the gsNode() result, read through the OdGiDrawable cast. There is no
  /// catch here.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps arg0 as an OdGiViewportDraw and calls subViewportDraw, forwarding any exception the same
  /// way copyFrom does.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
    
  }

  /// <summary>
  /// Wraps vd as an OdGiViewportDraw and returns the flags from subViewportDrawLogicalFlags
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the owning model, read through the OdDAI_OdDAIObjectSDAI cast. It has no
  /// catch.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Handles the string form of isInstanceOf (delegate 12). Delegate 13, next, wraps a native
  /// entity pointer instead.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Handles the OdDAI_Entity form of isKindOf. The pointer is wrapped before the call, and the
  /// boolean is returned as is.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity from getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func&lt;IntPtr&gt; wrapper as id. Native code receives the handle of the
  /// OdRxValue returned by getAttr. Errors are forwarded and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((System.Func<IntPtr>) delegate () {
        try {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName);
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(ret).Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }
    )();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, it wraps the attribute pointer with true as the second GetRXObject
  /// argument. Like the other callbacks, it calls testAttr and returns the boolean unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Has no arguments or result. Its only work beyond calling setInverseCounterParts is forwarding
  /// exceptions to native code.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
    
  }

  /// <summary>
  /// Mirrors setInverseCounterParts, with the same four catch clauses.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
    
  }

  /// <summary>
  /// Wraps the value pointer in a new OdRxValue with false as its second argument, the same form
  /// the getAttr wrapper uses. It then calls putAttr and returns its boolean.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Handles the OdDAI_ExplicitAttribute overload. Both pointers are wrapped before putAttr is
  /// called.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards any exception from unsetAttr to native code and then returns normally.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
    
  }

  /// <summary>
  /// Wraps the other instance, calls comparedToLateImpl, and casts the result to int for the
  /// delegate's return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same forwarding catches as copyFrom, with otherInstance wrapped as an
  /// OdDAI_ApplicationInstance.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
    
  }

  /// <summary>
  /// Returns the boolean from copyFromEarlyImpl. There is no catch.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same Func&lt;IntPtr&gt; pattern as id. It returns the handle of the collection from
  /// getDynamicAttributesKeyData, or forwards and rethrows on error.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((System.Func<IntPtr>) delegate () {
        try {
          QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection ret = getDynamicAttributesKeyData();
          return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(ret).Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }
    )();
  }

  /// <summary>
  /// Parameter lists for looking up each overridable method by exact signature. Index n pairs with
  /// delegate n. An empty array selects a parameterless overload; for example, swigMethodTypes1
  /// finds isA().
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
  /// <summary>
  /// Arrays 22 and 23 differ only in their first type, string versus OdDAI_ExplicitAttribute. That
  /// difference is how the two putAttr overloads are told apart.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  /// <summary>
  /// Arrays 25, 26 and 27 are identical but belong to three different method names, so each finds
  /// its own method.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
