/*
 * Wraps a native string-value domain-model object for managed code and lets managed subclasses
 * override its virtual behaviour. Each public method forwards to a DOMAINMODEL_GlobalsPINVOKE
 * entry through the native pointer held in swigCPtr, then rethrows any exception the native side
 * left pending. Before each call, the overridable methods ask SwigDerivedClassHasMethod, a
 * reflection check, whether a managed subclass redeclares them, and pick the native entry from the
 * answer. The parameterless constructor wires calls in the other direction: SwigDirectorConnect
 * builds delegates for the overridden methods and hands them to native code. Native code then
 * calls the private SwigDirectorMethod callbacks, which wrap raw pointers, run the managed
 * override and report its exceptions back to native code.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;
  
  public class Domainmodel_StringValue : Domainmodel_PropertyValue {
    /// <summary>
    /// Native pointer of this object as this class sees it; the base class receives an upcast
    /// pointer instead. Every native call below passes it, and Dispose resets it to zero so that a
    /// later disposal skips the delete step.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// One delegate slot for each overridable native method, numbered to match the swigMethodTypes
    /// arrays and delegate types at the end of the class. SwigDirectorConnect fills a slot only
    /// when a managed subclass overrides the matching method; otherwise the slot stays null.
    /// Keeping the delegates in fields holds a reference to them for as long as this wrapper lives.
    /// Native code keeps calling through them after the connect call has returned.
    /// </summary>
    private SwigDelegateDomainmodel_StringValue_0 swigDelegate0;
    private SwigDelegateDomainmodel_StringValue_1 swigDelegate1;
    private SwigDelegateDomainmodel_StringValue_2 swigDelegate2;
    private SwigDelegateDomainmodel_StringValue_3 swigDelegate3;
    private SwigDelegateDomainmodel_StringValue_4 swigDelegate4;
    private SwigDelegateDomainmodel_StringValue_5 swigDelegate5;
    private SwigDelegateDomainmodel_StringValue_6 swigDelegate6;
    private SwigDelegateDomainmodel_StringValue_7 swigDelegate7;
    private SwigDelegateDomainmodel_StringValue_8 swigDelegate8;
    private SwigDelegateDomainmodel_StringValue_9 swigDelegate9;
    private SwigDelegateDomainmodel_StringValue_10 swigDelegate10;
    private SwigDelegateDomainmodel_StringValue_11 swigDelegate11;
    private SwigDelegateDomainmodel_StringValue_12 swigDelegate12;
    private SwigDelegateDomainmodel_StringValue_13 swigDelegate13;
    private SwigDelegateDomainmodel_StringValue_14 swigDelegate14;
    private SwigDelegateDomainmodel_StringValue_15 swigDelegate15;
    private SwigDelegateDomainmodel_StringValue_16 swigDelegate16;
    private SwigDelegateDomainmodel_StringValue_17 swigDelegate17;
    private SwigDelegateDomainmodel_StringValue_18 swigDelegate18;
    private SwigDelegateDomainmodel_StringValue_19 swigDelegate19;
    private SwigDelegateDomainmodel_StringValue_20 swigDelegate20;
    private SwigDelegateDomainmodel_StringValue_21 swigDelegate21;
    private SwigDelegateDomainmodel_StringValue_22 swigDelegate22;
    private SwigDelegateDomainmodel_StringValue_23 swigDelegate23;
    private SwigDelegateDomainmodel_StringValue_24 swigDelegate24;
    private SwigDelegateDomainmodel_StringValue_25 swigDelegate25;
    private SwigDelegateDomainmodel_StringValue_26 swigDelegate26;
    private SwigDelegateDomainmodel_StringValue_27 swigDelegate27;
    private SwigDelegateDomainmodel_StringValue_28 swigDelegate28;
    private object locker = new object();
    
    /// <summary>
    /// Wraps an existing native pointer. The base class gets the pointer converted by the Upcast
    /// entry, while swigCPtr keeps the pointer as given. cMemoryOwn decides whether Dispose will
    /// delete the native object. Unlike the parameterless constructor, this one does not connect
    /// callbacks.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_StringValue(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StringValue_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Gives native calls the pointer of a wrapper. A null wrapper yields a HandleRef with
    /// IntPtr.Zero, so native code receives a null pointer instead of this method failing on the
    /// null reference.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_StringValue obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native object at most once. Under the lock, the ownership flag is cleared
    /// before the delete call and the handle is zeroed afterward. A second Dispose therefore finds
    /// a zero handle and skips both steps. A wrapper that does not own its object, with swigCMemOwn
    /// false, only drops its handle. base.Dispose runs in every case, inside the same lock.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StringValue(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
    
    /// <summary>
    /// Returns the class descriptor of the native type through a static lookup, unlike isA, which
    /// asks a particular instance. A native error raised during the call is rethrown here as a
    /// managed exception.
    /// </summary>
    public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StringValue_desc(), false, true); 
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks for the runtime class of this instance. When a managed subclass redeclares isA, the
    /// call uses the entry named explicitly for this class, so a base call from that override
    /// reaches this class's native implementation instead of being routed back through the callback
    /// to the override. Otherwise the ordinary virtual entry is used. queryX, getAttr,
    /// getInstanceType, putAttr, testAttr and unsetAttr make the same choice.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StringValue_isASwigExplicitDomainmodel_StringValue(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StringValue_isA(swigCPtr), false, true); 
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Looks up a protocol extension object for protocolClass. A null protocolClass is passed on as
    /// a zero pointer through getCPtr. The result is wrapped with the same GetRXObject flags as
    /// isA.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StringValue_queryXSwigExplicitDomainmodel_StringValue(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StringValue_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true); 
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hands an entity definition to native code for this type. It returns nothing and reports
    /// failure only by throwing the pending native exception.
    /// </summary>
    public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StringValue_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native instance in the given model and wraps it. desc and isA pass false as
    /// the second GetRXObject flag; this method passes true, as cast does.
    /// </summary>
    public static Domainmodel_StringValue createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_StringValue ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StringValue>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StringValue_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); 
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts a general object to this type on the native side and wraps the result. The argument
    /// is sent as its native pointer, which is a zero pointer when pObj is null.
    /// </summary>
    public static Domainmodel_StringValue cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_StringValue ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StringValue>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StringValue_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); 
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the value component as a new selection wrapper constructed with true as its
    /// ownership flag. Each call therefore yields a separate wrapper object around the native
    /// result.
    /// </summary>
    public Domainmodel_MultiLingualStringSelect ValueComponent() {
      Domainmodel_MultiLingualStringSelect ret = new Domainmodel_MultiLingualStringSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StringValue_ValueComponent(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a native object owned by this wrapper. Only after the pending-exception check has
    /// passed does it connect the callbacks and register this instance with DelegateHolder. The
    /// connect step has to come after the native object exists, because it passes swigCPtr. The
    /// current transaction is fetched from the memory manager, and the result is not kept.
    /// </summary>
    public Domainmodel_StringValue() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StringValue(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        SwigDirectorConnect();
        global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Reads an attribute by name. The returned value is wrapped with false as its second
    /// constructor argument, the same flag that this class's pointer constructor names cMemoryOwn.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StringValue_getAttrSwigExplicitDomainmodel_StringValue(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StringValue_getAttr(swigCPtr, attrName), false); 
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the entity definition that describes this instance's type, choosing the native entry
    /// the same way isA does.
    /// </summary>
    public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StringValue_getInstanceTypeSwigExplicitDomainmodel_StringValue(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StringValue_getInstanceType(swigCPtr), false, true); 
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores val under the named explicit attribute and returns the native result. val is passed
    /// by pointer, so a null val arrives as a zero pointer.
    /// </summary>
    public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StringValue_putAttrSwigExplicitDomainmodel_StringValue(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StringValue_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Tests the named explicit attribute and returns the native answer, selecting the native entry
    /// as isA does.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StringValue_testAttrSwigExplicitDomainmodel_StringValue(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StringValue_testAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Clears the named attribute. As a void method it returns no result and signals failure only
    /// through the pending exception.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StringValue_unsetAttrSwigExplicitDomainmodel_StringValue(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StringValue_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Asks native code for the class name of the object behind a raw pointer, without needing a
    /// wrapper for it.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StringValue_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native instance without a model; otherwise it works like the overload that
    /// takes a model.
    /// </summary>
    public static Domainmodel_StringValue createObject() {
      Domainmodel_StringValue ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StringValue>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StringValue_createObject__SWIG_1(), true, true); 
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Builds the callback table for native code. For each of the 29 overridable methods, it uses
  /// reflection to check whether the runtime type redeclares that exact overload, and only then
  /// creates a delegate to the matching private callback; the rest stay null. For example, a
  /// subclass that overrides only getAttr(string) fills slot 17 and leaves the other 28 slots null.
  /// Overloads get separate slots: isInstanceOf uses 12 and 13, isKindOf 14 and 15, testAttr 18 and
  /// 19, and putAttr 22 and 23.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_StringValue_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_StringValue_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_StringValue_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_StringValue_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_StringValue_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_StringValue_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_StringValue_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_StringValue_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_StringValue_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_StringValue_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_StringValue_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_StringValue_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_StringValue_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_StringValue_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_StringValue_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_StringValue_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_StringValue_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_StringValue_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_StringValue_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_StringValue_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_StringValue_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_StringValue_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_StringValue_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_StringValue_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_StringValue_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_StringValue_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_StringValue_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_StringValue_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_StringValue_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 slots, null or not, to native code in a single call. The arguments are
    // positional, so each delegate has to stay at the position of its slot number.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StringValue_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether methodName with exactly methodTypes is declared in a class derived from this
  /// one. GetMethod on the runtime type finds the most derived declaration. IsSubclassOf is false
  /// for this class itself, so a plain instance gives false. For example, on a subclass instance
  /// that overrides isA(), GetMethod finds the subclass method, its DeclaringType is that subclass,
  /// and the result is true. This reflection lookup runs on every call of the overridable methods
  /// above.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods are both searched, so an override counts whatever its
    // accessibility. The type array selects a single overload, for example the string parameter
    // rather than OdDAI_Entity for isInstanceOf.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_StringValue));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code when queryX is overridden. The raw protocol pointer is wrapped, the
  /// virtual queryX runs and dispatches to the override, and the raw handle of the result is
  /// returned. A null result becomes a zero pointer through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class reported by the managed isA override, or zero if it returns
  /// null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Runs the managed copyFrom for the source object and turns any thrown exception into a native
  /// error. OdEdEmptyInput, OdEdOtherInput and OdError are passed on as errors, and anything else
  /// is passed as its ToString text. The catches are tried in order, so an exception that matches
  /// an earlier catch never reaches a later one. After forwarding, the callback returns normally to
  /// native code.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      // Any other managed exception crosses to native code as text only, so its managed type is
      // not kept on the native side.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Returns the drawable type as its int value, the form that the slot 3 delegate declares.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Reports persistence through the OdGiDrawable view of this object.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Returns the handle of the drawable's id. The work runs inside a Func so that the try block can
  /// return a value. Each catch forwards the error to native code and then rethrows, because every
  /// path of a value-returning lambda must either return or throw.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
      return new System.Func<global::System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef tmpRet = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()); return tmpRet.Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} finally {}}).Invoke();
      
  }

  /// <summary>
  /// Wraps the raw cache pointer, passes it to setGsNode and translates exceptions as the copyFrom
  /// callback does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Returns the handle of the current cache node, or zero when gsNode returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and runs subViewportDraw, with the same exception translation
  /// as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the managed flags unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the managed regeneration flags to native code unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the owning model, or zero when owningModel returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload for slot 12; the string is passed straight through.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition-based overload for slot 13; the raw entity pointer is wrapped before the managed
  /// call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf for slot 14; the string is passed straight through.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Definition-based isKindOf for slot 15; the raw entity pointer is wrapped before the managed
  /// call.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition from the managed getInstanceType, or zero for
  /// null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the value read by getAttr. It uses the same Func-and-rethrow structure
  /// as the id callback, so errors reach native code before leaving the lambda.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return new System.Func<global::System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef tmpRet = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)); return tmpRet.Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} finally {}}).Invoke();
      
  }

  /// <summary>
  /// Name-based testAttr for slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-based testAttr for slot 19. Unlike most callbacks here, it passes true as the second
  /// GetRXObject flag when wrapping the attribute, as the putAttr overload in slot 23 also does.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs setInverseCounterParts, forwards any exception to native code and then returns normally.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Runs resetInverseCounterParts with the same exception forwarding as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Wraps the raw value with false as its second constructor argument, calls the name-based
  /// putAttr and returns its result.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Overload for an attribute object in slot 23. It wraps both pointers and calls the putAttr
  /// overload that takes an explicit attribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Runs the managed unsetAttr and forwards any exception to native code.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Compares with the wrapped other instance and returns the managed result as its int value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from the wrapped other instance and translates exceptions as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Returns the boolean from copyFromEarlyImpl for the wrapped other instance; no exception
  /// translation is done here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the dynamic attribute key collection, with the same Func-and-rethrow
  /// exception handling as id and getAttr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return new System.Func<global::System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef tmpRet = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return tmpRet.Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} finally {}}).Invoke();
      
  }


    // Declare base method types and delegates
    private static Type[] swigMethodTypes0 = new Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
    /// <summary>
    /// Each numbered pair belongs together. The static Type array lists the managed parameter types
    /// that SwigDerivedClassHasMethod uses to find one exact overload. The delegate gives the
    /// native-facing signature of the same slot, where wrapper parameters become IntPtr and strings
    /// stay strings. Renumbering one side without the other would connect overrides to the wrong
    /// callbacks.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateDomainmodel_StringValue_0(global::System.IntPtr protocolClass);
    private static Type[] swigMethodTypes1 = new Type[]{};
    public delegate global::System.IntPtr SwigDelegateDomainmodel_StringValue_1();
    private static Type[] swigMethodTypes2 = new Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
    public delegate void SwigDelegateDomainmodel_StringValue_2(global::System.IntPtr pSource);
    private static Type[] swigMethodTypes3 = new Type[]{};
    public delegate int SwigDelegateDomainmodel_StringValue_3();
    private static Type[] swigMethodTypes4 = new Type[]{};
    public delegate bool SwigDelegateDomainmodel_StringValue_4();
    private static Type[] swigMethodTypes5 = new Type[]{};
    public delegate global::System.IntPtr SwigDelegateDomainmodel_StringValue_5();
    private static Type[] swigMethodTypes6 = new Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
    public delegate void SwigDelegateDomainmodel_StringValue_6(global::System.IntPtr pGsNode);
    private static Type[] swigMethodTypes7 = new Type[]{};
    public delegate global::System.IntPtr SwigDelegateDomainmodel_StringValue_7();
    private static Type[] swigMethodTypes8 = new Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
    public delegate void SwigDelegateDomainmodel_StringValue_8(global::System.IntPtr arg0);
    private static Type[] swigMethodTypes9 = new Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
    public delegate uint SwigDelegateDomainmodel_StringValue_9(global::System.IntPtr vd);
    private static Type[] swigMethodTypes10 = new Type[]{};
    public delegate uint SwigDelegateDomainmodel_StringValue_10();
    private static Type[] swigMethodTypes11 = new Type[]{};
    public delegate global::System.IntPtr SwigDelegateDomainmodel_StringValue_11();
    /// <summary>
    /// Slots 12 and 13 differ only in parameter type, which is how the string and entity overloads
    /// of isInstanceOf are told apart; slots 14 and 15 do the same for isKindOf.
    /// </summary>
    private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
    public delegate bool SwigDelegateDomainmodel_StringValue_12(string entityName);
    private static Type[] swigMethodTypes13 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity)};
    public delegate bool SwigDelegateDomainmodel_StringValue_13(global::System.IntPtr entityDef);
    private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
    public delegate bool SwigDelegateDomainmodel_StringValue_14(string entityName);
    private static Type[] swigMethodTypes15 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity)};
    public delegate bool SwigDelegateDomainmodel_StringValue_15(global::System.IntPtr entityDef);
    private static Type[] swigMethodTypes16 = new Type[]{};
    public delegate global::System.IntPtr SwigDelegateDomainmodel_StringValue_16();
    private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
    public delegate global::System.IntPtr SwigDelegateDomainmodel_StringValue_17(string attrName);
    private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
    public delegate bool SwigDelegateDomainmodel_StringValue_18(string explicitAttrName);
    private static Type[] swigMethodTypes19 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute)};
    public delegate bool SwigDelegateDomainmodel_StringValue_19(global::System.IntPtr attribute);
    private static Type[] swigMethodTypes20 = new Type[]{};
    public delegate void SwigDelegateDomainmodel_StringValue_20();
    private static Type[] swigMethodTypes21 = new Type[]{};
    public delegate void SwigDelegateDomainmodel_StringValue_21();
    /// <summary>
    /// Slot 22 takes the attribute name and slot 23 an explicit-attribute object. Both carry the
    /// value as OdRxValue in the managed types and as IntPtr in the delegate.
    /// </summary>
    private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
    public delegate bool SwigDelegateDomainmodel_StringValue_22(string explicitAttrName, global::System.IntPtr val);
    private static Type[] swigMethodTypes23 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
    public delegate bool SwigDelegateDomainmodel_StringValue_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
    private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
    public delegate void SwigDelegateDomainmodel_StringValue_24(string explicitAttrName);
    private static Type[] swigMethodTypes25 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
    public delegate int SwigDelegateDomainmodel_StringValue_25(global::System.IntPtr otherInstance);
    private static Type[] swigMethodTypes26 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
    public delegate void SwigDelegateDomainmodel_StringValue_26(global::System.IntPtr otherInstance);
    private static Type[] swigMethodTypes27 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
    public delegate bool SwigDelegateDomainmodel_StringValue_27(global::System.IntPtr otherInstance);
    /// <summary>
    /// Slot 28 takes no parameters and returns the key collection as a raw pointer.
    /// </summary>
    private static Type[] swigMethodTypes28 = new Type[]{};
    public delegate global::System.IntPtr SwigDelegateDomainmodel_StringValue_28();
  }

}
