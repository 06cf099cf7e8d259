/*
 * Wraps a native domain-model object as a managed class and lets managed subclasses override its
 * virtual methods so that native code calls back into them. Calls from managed code go through
 * static P/Invoke entries in DOMAINMODEL_GlobalsPINVOKE, passing the native handle held in
 * swigCPtr. Each call then wraps any returned pointer with GetRXObject or a constructor and
 * rethrows any exception the native side left pending. Calls from native code arrive through
 * delegates registered in SwigDirectorConnect; each delegate unwraps its pointer arguments, calls
 * the managed virtual method and returns a raw handle or value. The parameterless constructor must
 * create the native object before those delegates are connected, and Dispose frees the native
 * object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Adds to its base the DefinedIn reference, static factories and casts, and callback plumbing
  /// that covers 29 virtual methods, overloads counted separately.
  /// </summary>
  public class Domainmodel_ExternalStyledModel : Domainmodel_StyledModel {
    /// <summary>
    /// Handle to the native object as this exact type; the base keeps its own upcast pointer.
    /// Dispose sets it to zero, and getCPtr returns it to other wrappers.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Each delegate field keeps a callback alive for as long as this wrapper exists, because
    /// native code keeps only a function pointer and the garbage collector could otherwise reclaim
    /// the delegate. A field stays null when the runtime type does not override the matching
    /// method.
    /// </summary>
    private SwigDelegateDomainmodel_ExternalStyledModel_0 swigDelegate0;
    private SwigDelegateDomainmodel_ExternalStyledModel_1 swigDelegate1;
    private SwigDelegateDomainmodel_ExternalStyledModel_2 swigDelegate2;
    private SwigDelegateDomainmodel_ExternalStyledModel_3 swigDelegate3;
    private SwigDelegateDomainmodel_ExternalStyledModel_4 swigDelegate4;
    private SwigDelegateDomainmodel_ExternalStyledModel_5 swigDelegate5;
    private SwigDelegateDomainmodel_ExternalStyledModel_6 swigDelegate6;
    private SwigDelegateDomainmodel_ExternalStyledModel_7 swigDelegate7;
    private SwigDelegateDomainmodel_ExternalStyledModel_8 swigDelegate8;
    private SwigDelegateDomainmodel_ExternalStyledModel_9 swigDelegate9;
    private SwigDelegateDomainmodel_ExternalStyledModel_10 swigDelegate10;
    private SwigDelegateDomainmodel_ExternalStyledModel_11 swigDelegate11;
    private SwigDelegateDomainmodel_ExternalStyledModel_12 swigDelegate12;
    private SwigDelegateDomainmodel_ExternalStyledModel_13 swigDelegate13;
    private SwigDelegateDomainmodel_ExternalStyledModel_14 swigDelegate14;
    private SwigDelegateDomainmodel_ExternalStyledModel_15 swigDelegate15;
    private SwigDelegateDomainmodel_ExternalStyledModel_16 swigDelegate16;
    private SwigDelegateDomainmodel_ExternalStyledModel_17 swigDelegate17;
    private SwigDelegateDomainmodel_ExternalStyledModel_18 swigDelegate18;
    private SwigDelegateDomainmodel_ExternalStyledModel_19 swigDelegate19;
    private SwigDelegateDomainmodel_ExternalStyledModel_20 swigDelegate20;
    private SwigDelegateDomainmodel_ExternalStyledModel_21 swigDelegate21;
    private SwigDelegateDomainmodel_ExternalStyledModel_22 swigDelegate22;
    private SwigDelegateDomainmodel_ExternalStyledModel_23 swigDelegate23;
    private SwigDelegateDomainmodel_ExternalStyledModel_24 swigDelegate24;
    private SwigDelegateDomainmodel_ExternalStyledModel_25 swigDelegate25;
    private SwigDelegateDomainmodel_ExternalStyledModel_26 swigDelegate26;
    private SwigDelegateDomainmodel_ExternalStyledModel_27 swigDelegate27;
    private SwigDelegateDomainmodel_ExternalStyledModel_28 swigDelegate28;
    
    private object locker = new object();
    
    /// <summary>
    /// Takes an existing native pointer. The base constructor receives the pointer converted to the
    /// base type, so both wrappers refer to the same object. When cMemoryOwn is true, Dispose
    /// deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_ExternalStyledModel(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_ExternalStyledModel obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    /// <summary>
    /// Clears ownership before calling the native delete, so a second Dispose cannot delete the
    /// object again. The handle is zeroed whether or not the wrapper owned the object, so on a
    /// second call the whole block is skipped and only base.Dispose runs.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternalStyledModel(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
    
    /// <summary>
    /// Returns the static class descriptor without needing an instance. As after every native call
    /// in this class, a native error is stored as pending instead of crossing the boundary, so it
    /// is checked and thrown right after the call.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_desc(), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// If the runtime type overrides isA, this body runs only when that override calls base.isA. In
    /// that case the explicit entry runs the native implementation directly. The virtual entry
    /// would instead route back through the callback delegate into the override and recurse.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_isASwigExplicitDomainmodel_ExternalStyledModel(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Follows the same explicit-or-virtual choice as isA. A null protocolClass reaches native code
    /// as a zero pointer through OdRxClass.getCPtr.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_queryXSwigExplicitDomainmodel_ExternalStyledModel(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Static call that passes only the entity's handle; a null entity becomes a zero pointer.
    /// </summary>
    public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a native instance in the given model. Like cast and the parameterless createObject,
    /// it passes true as the first GetRXObject flag, where desc, isA and queryX pass false.
    /// </summary>
    public static Domainmodel_ExternalStyledModel createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_ExternalStyledModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalStyledModel>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks native code to cast pObj to this type, and the native result is then wrapped. A null
    /// pObj is passed as a zero pointer.
    /// </summary>
    public static Domainmodel_ExternalStyledModel cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_ExternalStyledModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalStyledModel>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The id wrapper is built with cMemoryOwn false, so disposing it does not free the native
    /// memory it refers to.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAIObjectId getDefinedIn() {
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_getDefinedIn(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This method is not virtual, so there is no override check and the single native entry is
    /// always called.
    /// </summary>
    public void setDefinedIn(QUALENIX.Sdai.sdai.OdDAIObjectId DefinedIn) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_setDefinedIn(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DefinedIn));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      // The explicit native entry is used when getAttr is overridden, to keep a managed override
      // that calls base from looping back through the director. The returned value wrapper does
      // not own native memory, and as in the other wrappers a pending native exception is
      // checked here.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_getAttrSwigExplicitDomainmodel_ExternalStyledModel(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Uses the same dispatch as isA: the explicit native entry when the runtime type overrides
    /// getInstanceType, and the virtual entry otherwise.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_getInstanceTypeSwigExplicitDomainmodel_ExternalStyledModel(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The boolean comes straight from whichever native entry was chosen. A null val is passed as a
    /// zero pointer through OdRxValue.getCPtr.
    /// </summary>
    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_putAttrSwigExplicitDomainmodel_ExternalStyledModel(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Only the string overload of testAttr is wrapped here. swigMethodTypes18 makes the override
    /// check match that exact overload and not the OdDAI_Attribute one.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_testAttrSwigExplicitDomainmodel_ExternalStyledModel(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_testAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// A void method, so the override check picks which native entry to call instead of which
    /// result to keep.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_unsetAttrSwigExplicitDomainmodel_ExternalStyledModel(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Takes a raw pointer instead of a wrapper, so it can be used before any managed object exists
    /// for that pointer.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Native overload without a model argument; the result is wrapped the same way as the model
    /// overload.
    /// </summary>
    public static Domainmodel_ExternalStyledModel createObject() {
      Domainmodel_ExternalStyledModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalStyledModel>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The order matters: the native object is created and owned first, a native creation failure
    /// is thrown before any callbacks are connected, and only then are the delegates built and
    /// registered against swigCPtr.
    /// </summary>
    public Domainmodel_ExternalStyledModel() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternalStyledModel(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ExternalStyledModel>(this);
      {
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
        QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transaction1 = memoryManager.GetCurrentTransaction();
      }
    }

    /// <summary>
    /// For each virtual method the runtime type overrides, this creates a delegate to the matching
    /// callback method. It then passes all 29 delegate slots in one native call. A null slot tells
    /// native code to keep its own implementation for that method. For example, a subclass that
    /// overrides only putAttr(string, OdRxValue) fills swigDelegate22 and leaves the other 28 null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_ExternalStyledModel_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_ExternalStyledModel_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_ExternalStyledModel_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_ExternalStyledModel_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_ExternalStyledModel_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_ExternalStyledModel_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_ExternalStyledModel_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_ExternalStyledModel_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_ExternalStyledModel_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_ExternalStyledModel_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_ExternalStyledModel_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_ExternalStyledModel_11(SwigDirectorMethodowningModel);
      // isInstanceOf has two overloads, told apart only by the type arrays swigMethodTypes12
      // (string) and swigMethodTypes13 (OdDAI_Entity), so each one gets its own slot.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_ExternalStyledModel_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_ExternalStyledModel_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_ExternalStyledModel_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_ExternalStyledModel_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_ExternalStyledModel_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_ExternalStyledModel_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_ExternalStyledModel_18(SwigDirectorMethodtestAttr);
      // The second testAttr slot covers the OdDAI_Attribute overload, which has no managed
      // forwarding method in this class but can still be overridden.
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_ExternalStyledModel_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_ExternalStyledModel_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_ExternalStyledModel_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_ExternalStyledModel_22(SwigDirectorMethodputAttr);
      // The second putAttr slot is selected by its OdDAI_ExplicitAttribute and OdRxValue parameter
      // types.
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_ExternalStyledModel_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_ExternalStyledModel_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_ExternalStyledModel_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_ExternalStyledModel_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_ExternalStyledModel_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_ExternalStyledModel_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalStyledModel_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Looks up the method on the runtime type by exact parameter types, including non-public
    /// instance methods. Type.GetMethod returns the most-derived override, so DeclaringType shows
    /// where the body in use is declared. IsSubclassOf is false for this class itself, so a plain
    /// instance gives false and a subclass that overrides the method gives true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ExternalStyledModel));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native code calls this through swigDelegate0. The incoming pointer is wrapped, the virtual
    /// queryX reaches the managed override, and a null result becomes a zero handle.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns only the raw handle of the class the override returns; the wrapper itself does not
    /// travel to native code.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Managed exceptions must not unwind through native frames, so each one is caught and raised
    /// as a native error instead. OdError-family exceptions keep their error object, and any other
    /// exception is passed as its ToString text. The method returns void, so after that it simply
    /// returns.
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
    /// The override's result is cast to int to match the delegate signature.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)this.drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return this.isPersistent();
    }

    /// <summary>
    /// A value-returning callback must return or throw on every path in C#. So after the exception
    /// has been handed to the native side, each catch rethrows it to end the method.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      {
        try {
          System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());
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
    }

    /// <summary>
    /// Same translation as copyFrom. The native graphics-cache pointer is wrapped as OdGsCache
    /// before it is handed to the override.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
    /// Returns a zero handle when the override returns null.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
    }

    /// <summary>
    /// The viewport draw object is wrapped for the duration of the call, and any failure in the
    /// override is turned into a native error.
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
    /// Unlike subViewportDraw, this has no try block; the uint flags from the override are returned
    /// unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Takes no arguments and returns the override's flags as they are.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return this.subRegenSupportFlags();
    }

    /// <summary>
    /// Returns the owning model's handle, or a zero handle when the override returns null.
    /// </summary>
    private IntPtr SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
    }

    /// <summary>
    /// Native code calls this overload with a name. The string is marshaled by the runtime and
    /// passed straight on.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return this.isInstanceOf(entityName);
    }

    /// <summary>
    /// Native code calls this overload with an entity definition pointer, which is wrapped before
    /// the override is called.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Works like the name overload of isInstanceOf, but for isKindOf.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return this.isKindOf(entityName);
    }

    /// <summary>
    /// Works like the pointer overload of isInstanceOf, but for isKindOf.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Returns the raw handle of the entity the override reports.
    /// </summary>
    private IntPtr SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
    }

    /// <summary>
    /// The returned value wrapper is converted to its raw handle. Errors are translated and then
    /// rethrown in the same way as in the id callback.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      {
        try {
          System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName));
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
    }

    /// <summary>
    /// Forwards the string overload with no exception translation.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return this.testAttr(explicitAttrName);
    }

    /// <summary>
    /// Unlike the other callbacks, this passes true as the first GetRXObject flag when wrapping the
    /// attribute.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Takes no arguments. Only the exception translation distinguishes it from a direct call.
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
    /// Same translation as setInverseCounterParts.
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
    /// The value is wrapped with cMemoryOwn false, so disposing or finalizing the wrapper does not
    /// free memory that the native caller still owns.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Wraps the attribute with true as the first GetRXObject flag, like the OdDAI_Attribute
    /// testAttr callback. The value is wrapped without ownership.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// A void callback, so after translation it returns normally.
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
    /// The comparison result is cast to int to match delegate 25's signature.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Translates failures from the override in the same way as copyFrom.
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
    /// Returns the override's boolean with no exception translation.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Returns the key collection's handle. Errors are translated and then rethrown, as in the id
    /// and getAttr callbacks.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      {
        try {
          System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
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
    }

    /// <summary>
    /// Each array holds the exact parameter types of one virtual method, and its index matches the
    /// delegate slot it guards. An empty array matches only the parameterless overload. As static
    /// fields, they are initialized before any constructor calls SwigDerivedClassHasMethod.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
    private static Type[] swigMethodTypes1 = new Type[]{};
    private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
    private static Type[] swigMethodTypes3 = new Type[]{};
    private static Type[] swigMethodTypes4 = new Type[]{};
    private static Type[] swigMethodTypes5 = new Type[]{};
    private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
    private static Type[] swigMethodTypes7 = new Type[]{};
    private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
    private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
    private static Type[] swigMethodTypes10 = new Type[]{};
    private static Type[] swigMethodTypes11 = new Type[]{};
    private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
    private static Type[] swigMethodTypes13 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
    private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
    private static Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
    private static Type[] swigMethodTypes16 = new Type[]{};
    private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
    private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
    private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
    private static Type[] swigMethodTypes20 = new Type[]{};
    private static Type[] swigMethodTypes21 = new Type[]{};
    private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
    private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
    private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
    private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
    private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
    private static Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
    private static Type[] swigMethodTypes28 = new Type[]{};
    
    /// <summary>
    /// Each delegate type gives the signature native code uses for one slot. Object arguments and
    /// results travel as IntPtr, names as string, and enums as int.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_ExternalStyledModel_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_ExternalStyledModel_1();
    public delegate void SwigDelegateDomainmodel_ExternalStyledModel_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_ExternalStyledModel_3();
    public delegate bool SwigDelegateDomainmodel_ExternalStyledModel_4();
    public delegate IntPtr SwigDelegateDomainmodel_ExternalStyledModel_5();
    public delegate void SwigDelegateDomainmodel_ExternalStyledModel_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_ExternalStyledModel_7();
    public delegate void SwigDelegateDomainmodel_ExternalStyledModel_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_ExternalStyledModel_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_ExternalStyledModel_10();
    public delegate IntPtr SwigDelegateDomainmodel_ExternalStyledModel_11();
    public delegate bool SwigDelegateDomainmodel_ExternalStyledModel_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_ExternalStyledModel_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_ExternalStyledModel_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_ExternalStyledModel_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_ExternalStyledModel_16();
    public delegate IntPtr SwigDelegateDomainmodel_ExternalStyledModel_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_ExternalStyledModel_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_ExternalStyledModel_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_ExternalStyledModel_20();
    public delegate void SwigDelegateDomainmodel_ExternalStyledModel_21();
    public delegate bool SwigDelegateDomainmodel_ExternalStyledModel_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_ExternalStyledModel_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_ExternalStyledModel_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_ExternalStyledModel_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_ExternalStyledModel_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_ExternalStyledModel_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_ExternalStyledModel_28();
  }
}
