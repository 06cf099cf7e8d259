/*
 * Wraps a native domain-model descriptor entity so .NET code can create it, query its runtime
 * class, read its identifier, text and classification sets, and get, put, test or unset attributes
 * by name. Each public method passes the native pointer held in swigCPtr to an entry point on
 * DOMAINMODEL_GlobalsPINVOKE, then checks SWIGPendingException and rethrows any error the native
 * side recorded. The parameterless constructor also registers callback delegates, so native code
 * calling a virtual method can reach an override in a C# subclass. The private SwigDirectorMethod*
 * functions are those callbacks: they turn native pointers into managed wrappers, call the virtual
 * method, and hand a raw handle or value back.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Instances come from the public constructors, from createObject, or from cast; all of them end up
/// holding the native address in swigCPtr.
/// </summary>
public class Domainmodel_Descriptor : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Gives the base class the address returned by Domainmodel_Descriptor_SWIGUpcast and keeps the
  /// unconverted cPtr here, so base-class and descriptor-specific native calls each get the address
  /// their entry points expect. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_Descriptor(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_SWIGUpcast(cPtr), cMemoryOwn) {
    // Every instance call in this class sends this handle, not the base class's one; the HandleRef
    // also keeps this wrapper reachable for the duration of each native call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Passing null yields a zero handle, so native entry points get a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Descriptor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The native object is freed only if this wrapper owns it; a wrapper built with cMemoryOwn false
  /// just forgets the address.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier Dispose already ran. For example, on a second call this
      // whole block is skipped and only base.Dispose runs again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the native delete, so no later pass through this method can
          // delete the same object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Descriptor(swigCPtr);
        }
        // Zeroing the handle makes any later call send a null pointer instead of the address of
        // freed memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not native memory was released here, so the base class can clear its own
      // copy of the upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native runtime class object shared by all descriptor instances; isA gives the
  /// class of one particular instance, which can be a subclass.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_desc(), false, true);
    // The native call cannot throw across the boundary, so it records the error instead. The error
    // must be checked right after the call and before ret is used, or it would surface at some
    // unrelated later call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a C# subclass overrides isA, the call goes to the explicit entry point, so native code
  /// does not route back through the connected callback to that override. Without a subclass
  /// override, the ordinary virtual entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() { 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_isASwigExplicitDomainmodel_Descriptor(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol-extension object for protocolClass on the native side and uses the same
  /// override-aware choice of entry point as isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) { 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_queryXSwigExplicitDomainmodel_Descriptor(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that hands the given SDAI entity definition to the native descriptor class;
  /// nothing is returned, and failures come back only as a pending exception.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native descriptor in the given model. The parameterless overload at the end of
  /// the class uses a different native entry point and takes no model.
  /// </summary>
  public static Domainmodel_Descriptor createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_Descriptor ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Descriptor>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result of casting pObj to a descriptor, wrapped through GetRXObject; this
  /// is the way to turn a generic OdRxObject into this type.
  /// </summary>
  public static Domainmodel_Descriptor cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_Descriptor ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Descriptor>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A new identifier-select wrapper is built on each call, and its ownership flag is set, which
  /// differs from the views returned by classifiedAs and descriptionContext.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's OdDAIObjectIds collection through its raw handle; the caller creates and
  /// keeps that collection, unlike the view returned by classifiedAs.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning view of the native set. The view is valid only while this entity is alive
  /// and must not be disposed as if it owned the data.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies the description-context values into the caller's select array through its raw handle;
  /// descriptionContext below returns a view instead.
  /// </summary>
  public void getDescriptionContext(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator DescriptionContext) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_getDescriptionContext(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(DescriptionContext).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native set with its ownership flag false, the same way classifiedAs does, so the
  /// result depends on this descriptor staying alive.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfSelect descriptionContext() {
    return new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_descriptionContext(swigCPtr), false);
  }

  /// <summary>
  /// Like Id, builds a fresh wrapper with its ownership flag set around the native multilingual
  /// text value on each call.
  /// </summary>
  public Domainmodel_MultiLingualStringSelect Text() {
    Domainmodel_MultiLingualStringSelect ret = new Domainmodel_MultiLingualStringSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_Text(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order matters. The native object is created and owned first, any native error is raised
  /// before callbacks are wired, and SwigDirectorConnect runs only once swigCPtr is set, because it
  /// passes that pointer to the native side.
  /// </summary>
  public Domainmodel_Descriptor() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Descriptor(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Only subclass instances get non-null callbacks. A plain Domainmodel_Descriptor connects all
    // twenty-nine slots as null.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegate fields it may inspect are already filled in
    // for this instance.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_Descriptor>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Chooses between the explicit and the virtual native getAttr the same way isA does; attrName
  /// goes to the native side as a string.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned value wrapper does not own its native memory.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_getAttrSwigExplicitDomainmodel_Descriptor(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the SDAI entity definition that describes this instance's type, using the same
  /// override-aware choice of native entry point.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_getInstanceTypeSwigExplicitDomainmodel_Descriptor(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag of the store. The value is passed through its handle, so the
  /// caller keeps its OdRxValue.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) { 
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_putAttrSwigExplicitDomainmodel_Descriptor(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer to whether the named explicit attribute currently holds a value.
  /// </summary>
  public override bool testAttr(string explicitAttrName) { 
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_testAttrSwigExplicitDomainmodel_Descriptor(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no return value, so the pending-exception check is the only way a native failure to unset
  /// the attribute reaches the caller.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) { 
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_unsetAttrSwigExplicitDomainmodel_Descriptor(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for the class name of the object at any raw pointer, without building a
  /// wrapper first; it is static and takes an IntPtr, not an instance.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a descriptor without a model argument, through the second native createObject entry
  /// point.
  /// </summary>
  public static Domainmodel_Descriptor createObject() {
    Domainmodel_Descriptor ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Descriptor>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each virtual method the runtime type overrides, then registers all
  /// twenty-nine slots in one call. A slot left null tells the native side that there is no C#
  /// override for that method.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with its parameter-type array, so overloads sharing a name,
    // such as isInstanceOf or testAttr, are detected separately.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Descriptor_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Descriptor_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Descriptor_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Descriptor_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Descriptor_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Descriptor_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Descriptor_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Descriptor_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Descriptor_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Descriptor_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Descriptor_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Descriptor_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf slots use different type arrays: swigMethodTypes12 is the string
    // overload, and swigMethodTypes13 is the OdDAI_Entity one.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Descriptor_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Descriptor_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Descriptor_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Descriptor_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Descriptor_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Descriptor_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Descriptor_18(SwigDirectorMethodtestAttr);
    // Slot 18 matches testAttr(string) and slot 19 matches testAttr(OdDAI_Attribute); a subclass
    // may override either one or both.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Descriptor_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Descriptor_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Descriptor_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Descriptor_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Descriptor_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Descriptor_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Descriptor_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Descriptor_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Descriptor_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Descriptor_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the delegate numbering 0 to 28, because the native side tells
    // the callbacks apart only by position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Descriptor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type declares its own version of a method, as opposed to
  /// inheriting the one from this class or an ancestor.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup starts from the runtime type and needs an exact parameter-type match, covering
    // public and non-public instance methods, so an override of any visibility is found.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. For example, class MyDesc :
    // Domainmodel_Descriptor overriding isA gives DeclaringType MyDesc, which yields true; a plain
    // Domainmodel_Descriptor resolves isA to this class and yields false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Descriptor));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code when it invokes queryX. It wraps the incoming class pointer, dispatches
  /// to the C# override, and returns the raw pointer of the result; a null result becomes a zero
  /// handle via getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns only the raw address of the class the override reports, so no wrapper ownership passes
  /// back to the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and convert it, because a managed exception must not
  /// unwind through the native frames that called this method.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      // OdError-family exceptions are handed over as error objects, so the native caller can tell
      // the error kinds apart.
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      // Any other exception reaches the native side only as its ToString() text, which includes
      // the message and stack trace.
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The enum result goes back to native code as a plain int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// The cast is to a base type, but the virtual call still reaches a subclass override; this
  /// callback is connected only when such an override exists.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Returns the raw handle of the drawable's database stub. Errors are converted the same way as
  /// in the void callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    // Get the OdDbStub object and return the CPtr handle
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      // C# requires every path out of a non-void method to return or throw, and
      // throw_native_OdError is an ordinary call, so a throw statement follows each conversion.
      throw ex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch(System.Exception e1) {
      DOMAINMODEL_Globals.throw_native_exception_string(e1.ToString());
      throw e1;
    }
  }

  /// <summary>
  /// Wraps the incoming cache pointer before calling the override; exceptions are converted, never
  /// let through, because this callback returns nothing.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// A null cache from the override becomes a zero handle, which the native side receives as a null
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw context for the override, and converts exceptions raised while
  /// drawing.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The flags word is returned unchanged as uint; no exception conversion is done here.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Gives native code the raw handle of the model that the override reports as owning this
  /// instance.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overload forwards the entity name unchanged; the pointer overload below first wraps
  /// the native entity definition.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Get the OdRxValue object and return the CPtr handle
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch(System.Exception e1) {
      DOMAINMODEL_Globals.throw_native_exception_string(e1.ToString());
      throw e1;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute pointer is wrapped with different GetRXObject flags from most callbacks here
  /// before the override is called.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the override that sets inverse counterparts, and like the other void callbacks turns any
  /// exception into a native error.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The value wrapper is built with ownership false, so the native caller stays responsible for
  /// freeing the value it passed in.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The overload taking an attribute object is matched by swigMethodTypes23; both its arguments
  /// are wrapped before the override is called.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native caller; otherInstance is wrapped without
  /// changing its ownership.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's success flag for copying from otherInstance; unlike copyFromLateImpl,
  /// no exception conversion is done here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection from the override, converting exceptions as the
  /// other value-returning callbacks do.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Get the OdDAI_AttributeKeyCollection object and return the CPtr handle
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch(System.Exception e1) {
      DOMAINMODEL_Globals.throw_native_exception_string(e1.ToString());
      throw e1;
    }
  }

  /// <summary>
  /// These fields keep each connected delegate reachable for as long as this wrapper lives. Native
  /// code holds only a function pointer, which does not stop the garbage collector from reclaiming
  /// a delegate.
  /// </summary>
  private SwigDelegateDomainmodel_Descriptor_0 swigDelegate0;
  private SwigDelegateDomainmodel_Descriptor_1 swigDelegate1;
  private SwigDelegateDomainmodel_Descriptor_2 swigDelegate2;
  private SwigDelegateDomainmodel_Descriptor_3 swigDelegate3;
  private SwigDelegateDomainmodel_Descriptor_4 swigDelegate4;
  private SwigDelegateDomainmodel_Descriptor_5 swigDelegate5;
  private SwigDelegateDomainmodel_Descriptor_6 swigDelegate6;
  private SwigDelegateDomainmodel_Descriptor_7 swigDelegate7;
  private SwigDelegateDomainmodel_Descriptor_8 swigDelegate8;
  private SwigDelegateDomainmodel_Descriptor_9 swigDelegate9;
  private SwigDelegateDomainmodel_Descriptor_10 swigDelegate10;
  private SwigDelegateDomainmodel_Descriptor_11 swigDelegate11;
  private SwigDelegateDomainmodel_Descriptor_12 swigDelegate12;
  private SwigDelegateDomainmodel_Descriptor_13 swigDelegate13;
  private SwigDelegateDomainmodel_Descriptor_14 swigDelegate14;
  private SwigDelegateDomainmodel_Descriptor_15 swigDelegate15;
  private SwigDelegateDomainmodel_Descriptor_16 swigDelegate16;
  private SwigDelegateDomainmodel_Descriptor_17 swigDelegate17;
  private SwigDelegateDomainmodel_Descriptor_18 swigDelegate18;
  private SwigDelegateDomainmodel_Descriptor_19 swigDelegate19;
  private SwigDelegateDomainmodel_Descriptor_20 swigDelegate20;
  private SwigDelegateDomainmodel_Descriptor_21 swigDelegate21;
  private SwigDelegateDomainmodel_Descriptor_22 swigDelegate22;
  private SwigDelegateDomainmodel_Descriptor_23 swigDelegate23;
  private SwigDelegateDomainmodel_Descriptor_24 swigDelegate24;
  private SwigDelegateDomainmodel_Descriptor_25 swigDelegate25;
  private SwigDelegateDomainmodel_Descriptor_26 swigDelegate26;
  private SwigDelegateDomainmodel_Descriptor_27 swigDelegate27;
  private SwigDelegateDomainmodel_Descriptor_28 swigDelegate28;

  /// <summary>
  /// Each delegate type mirrors one native callback signature, using IntPtr for object pointers and
  /// string for names; the number matches the slot passed to director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Descriptor_0(global::System.IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_Descriptor_1();
  public delegate void SwigDelegateDomainmodel_Descriptor_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_Descriptor_3();
  public delegate bool SwigDelegateDomainmodel_Descriptor_4();
  public delegate IntPtr SwigDelegateDomainmodel_Descriptor_5();
  public delegate void SwigDelegateDomainmodel_Descriptor_6(global::System.IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_Descriptor_7();
  public delegate void SwigDelegateDomainmodel_Descriptor_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Descriptor_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_Descriptor_10();
  public delegate IntPtr SwigDelegateDomainmodel_Descriptor_11();
  public delegate bool SwigDelegateDomainmodel_Descriptor_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Descriptor_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Descriptor_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Descriptor_15(global::System.IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_Descriptor_16();
  public delegate IntPtr SwigDelegateDomainmodel_Descriptor_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Descriptor_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Descriptor_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Descriptor_20();
  public delegate void SwigDelegateDomainmodel_Descriptor_21();
  public delegate bool SwigDelegateDomainmodel_Descriptor_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Descriptor_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_Descriptor_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Descriptor_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Descriptor_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Descriptor_27(global::System.IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_Descriptor_28();

  /// <summary>
  /// The descriptor-typed native address, kept apart from the upcast copy held by the base class;
  /// after Dispose it is zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Parameter-type arrays used by SwigDerivedClassHasMethod, one per slot and indexed like the
  /// delegates, so overloads that share a name are told apart.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the method name it is paired with.
  /// </summary>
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
  /// <summary>
  /// Slots 12 and 14 both use a single string parameter, but they belong to different method names,
  /// isInstanceOf and isKindOf.
  /// </summary>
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
