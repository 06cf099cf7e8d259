/*
 * Wraps a native frozen-assignment entity in a managed class derived from
 * Domainmodel_ApprovalAssignment, holding the native pointer and passing every call through
 * DOMAINMODEL_GlobalsPINVOKE. Calls go two ways: managed code calls native entry points, and for
 * subclasses native code calls back into managed overrides through a set of director delegates.
 * Each virtual wrapper checks by reflection whether the runtime type overrides the method. That
 * check picks between two native entry points and also decides which delegates are registered.
 * After each native call, a pending native error is rethrown as a managed exception before any
 * result is returned.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Managed wrapper for one native frozen-assignment entity; subclasses can override the virtual
  /// members and have native code call those overrides.
  /// </summary>
  public class Domainmodel_FrozenAssignment : Domainmodel_ApprovalAssignment {
    /// <summary>
    /// Native pointer to this object as its own type; base classes get the upcast pointer instead.
    /// It is set to a zero handle once the object is disposed.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Callback delegates, one for each overridable native method, stored in fields for the life of
    /// the object; a slot stays null unless a subclass overrides the matching method. The number N
    /// in each name matches the delegate type SwigDelegateDomainmodel_FrozenAssignment_N, the types
    /// array swigMethodTypesN and the argument position in the director_connect call.
    /// </summary>
    private SwigDelegateDomainmodel_FrozenAssignment_0 swigDelegate0;
    private SwigDelegateDomainmodel_FrozenAssignment_1 swigDelegate1;
    private SwigDelegateDomainmodel_FrozenAssignment_2 swigDelegate2;
    private SwigDelegateDomainmodel_FrozenAssignment_3 swigDelegate3;
    private SwigDelegateDomainmodel_FrozenAssignment_4 swigDelegate4;
    private SwigDelegateDomainmodel_FrozenAssignment_5 swigDelegate5;
    private SwigDelegateDomainmodel_FrozenAssignment_6 swigDelegate6;
    private SwigDelegateDomainmodel_FrozenAssignment_7 swigDelegate7;
    private SwigDelegateDomainmodel_FrozenAssignment_8 swigDelegate8;
    private SwigDelegateDomainmodel_FrozenAssignment_9 swigDelegate9;
    private SwigDelegateDomainmodel_FrozenAssignment_10 swigDelegate10;
    private SwigDelegateDomainmodel_FrozenAssignment_11 swigDelegate11;
    private SwigDelegateDomainmodel_FrozenAssignment_12 swigDelegate12;
    private SwigDelegateDomainmodel_FrozenAssignment_13 swigDelegate13;
    private SwigDelegateDomainmodel_FrozenAssignment_14 swigDelegate14;
    private SwigDelegateDomainmodel_FrozenAssignment_15 swigDelegate15;
    private SwigDelegateDomainmodel_FrozenAssignment_16 swigDelegate16;
    private SwigDelegateDomainmodel_FrozenAssignment_17 swigDelegate17;
    private SwigDelegateDomainmodel_FrozenAssignment_18 swigDelegate18;
    private SwigDelegateDomainmodel_FrozenAssignment_19 swigDelegate19;
    private SwigDelegateDomainmodel_FrozenAssignment_20 swigDelegate20;
    private SwigDelegateDomainmodel_FrozenAssignment_21 swigDelegate21;
    private SwigDelegateDomainmodel_FrozenAssignment_22 swigDelegate22;
    private SwigDelegateDomainmodel_FrozenAssignment_23 swigDelegate23;
    private SwigDelegateDomainmodel_FrozenAssignment_24 swigDelegate24;
    private SwigDelegateDomainmodel_FrozenAssignment_25 swigDelegate25;
    private SwigDelegateDomainmodel_FrozenAssignment_26 swigDelegate26;
    private SwigDelegateDomainmodel_FrozenAssignment_27 swigDelegate27;
    private SwigDelegateDomainmodel_FrozenAssignment_28 swigDelegate28;
    private Object locker = new Object();

    /// <summary>
    /// Takes an existing native pointer. The base class receives the pointer converted by the
    /// native upcast, and this class keeps the pointer unchanged. cMemoryOwn says whether Dispose
    /// should delete the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_FrozenAssignment(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
      // HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected while a
      // native call that uses the pointer is still running.
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the native handle to pass to P/Invoke; a null wrapper gives a zero handle, so native
    /// calls receive a null pointer instead of failing here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_FrozenAssignment obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native object at most once, under a lock on this instance, and then always
    /// hands on to the base class Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means the object is already disposed or never owned a pointer, so native
        // delete is skipped.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is cleared before the native delete, so a repeated or concurrent
            // Dispose never deletes the same pointer twice.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_FrozenAssignment(swigCPtr);
          }
          // The handle is reset whether or not this wrapper owned the memory, so later calls pass
          // a null pointer instead of a freed one.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs even when this level had nothing to release, so the base wrapper always gets to
        // clean up its own state.
        base.Dispose(disposing);
      }
    }
    /// <summary>
    /// Returns the native runtime class descriptor for this entity type; it is static and hides the
    /// base class desc.
    /// </summary>
    public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_desc(), false, true);
      // The native side records an error as pending instead of letting it cross the boundary; it
      // is rethrown here, so ret is never returned after a failed call.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When a subclass overrides isA, the native call uses the explicit entry point for this class.
    /// That keeps the call from being sent back through the director into the same managed
    /// override, which would loop without end.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_isASwigExplicitDomainmodel_FrozenAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same override check as isA, using swigMethodTypes0 (one OdRxClass parameter). The protocol
    /// class goes in as its native pointer, and a null argument becomes a zero handle.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_queryXSwigExplicitDomainmodel_FrozenAssignment(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static: passes the native pointer of the given entity definition to the native init routine
    /// for this type; nothing is returned.
    /// </summary>
    public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a native instance inside the given model and wraps it. This passes true as the
    /// second GetRXObject argument, while desc, isA and queryX pass false.
    /// </summary>
    public static Domainmodel_FrozenAssignment createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_FrozenAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FrozenAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts a generic runtime object to this type through the native cast and wraps the result,
    /// passing true as the second GetRXObject argument like createObject.
    /// </summary>
    public static Domainmodel_FrozenAssignment cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_FrozenAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FrozenAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The caller's array goes in as a raw native pointer (Handle rather than HandleRef), so the
    /// native routine works on that array itself and the method returns nothing.
    /// </summary>
    public void getFrozenObject(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator FrozenObject) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_getFrozenObject(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(FrozenObject).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps the native set returned for this object without error checking, with false as the
    /// second argument; this differs from getFrozenObject, which works on an array the caller
    /// supplies.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAI_SetOfSelect frozenObject() {
      return new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_frozenObject(swigCPtr), false);
    }

    /// <summary>
    /// Managed construction: creates a native object that this wrapper owns, checks for a native
    /// error, and only then connects the director. The order matters because connecting needs a
    /// valid swigCPtr. Last, the instance is handed to DelegateHolder and the memory manager's
    /// current transaction is requested.
    /// </summary>
    public Domainmodel_FrozenAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_FrozenAssignment(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_FrozenAssignment>(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Reads an attribute by name. The override check uses swigMethodTypes17 (one string), so only
    /// an override that takes a string switches to the explicit entry point.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      // The value wrapper does not take ownership.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_getAttrSwigExplicitDomainmodel_FrozenAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native entity definition of this instance. It chooses the explicit entry point
    /// when getInstanceType is overridden (swigMethodTypes16, no parameters).
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_getInstanceTypeSwigExplicitDomainmodel_FrozenAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes an attribute value by name and returns the native success flag. Only the string
    /// overload (swigMethodTypes22) affects the choice here; an override that takes
    /// OdDAI_ExplicitAttribute does not.
    /// </summary>
    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_putAttrSwigExplicitDomainmodel_FrozenAssignment(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Tests an attribute by name. The explicit entry point is used only when the string overload
    /// is overridden (swigMethodTypes18), not the OdDAI_Attribute overload.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_testAttrSwigExplicitDomainmodel_FrozenAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_testAttr(swigCPtr, explicitAttrName));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Clears a named attribute, using the same explicit-versus-virtual choice as the other
    /// attribute methods, then checks for a pending native error.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_unsetAttrSwigExplicitDomainmodel_FrozenAssignment(swigCPtr, explicitAttrName);
      else
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static and raw: takes a bare IntPtr instead of a wrapper and returns the native class name
    /// of the object at that address.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a native instance that belongs to no model, unlike the overload that takes a model;
    /// the returned wrapper is built the same way.
    /// </summary>
    public static Domainmodel_FrozenAssignment createObject() {
      Domainmodel_FrozenAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FrozenAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Delegate types match the native callback signatures one to one. Native objects cross as
    /// IntPtr, names as string, and enums as int or uint.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_FrozenAssignment_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_FrozenAssignment_1();
    public delegate void SwigDelegateDomainmodel_FrozenAssignment_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_FrozenAssignment_3();
    public delegate bool SwigDelegateDomainmodel_FrozenAssignment_4();
    public delegate IntPtr SwigDelegateDomainmodel_FrozenAssignment_5();
    public delegate void SwigDelegateDomainmodel_FrozenAssignment_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_FrozenAssignment_7();
    public delegate void SwigDelegateDomainmodel_FrozenAssignment_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_FrozenAssignment_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_FrozenAssignment_10();
    public delegate IntPtr SwigDelegateDomainmodel_FrozenAssignment_11();
    /// <summary>
    /// Types 12 to 15 are two overload pairs of isInstanceOf and isKindOf, by name or by entity
    /// definition; 18 and 19 (testAttr) and 22 and 23 (putAttr) are split the same way.
    /// </summary>
    public delegate bool SwigDelegateDomainmodel_FrozenAssignment_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_FrozenAssignment_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_FrozenAssignment_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_FrozenAssignment_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_FrozenAssignment_16();
    public delegate IntPtr SwigDelegateDomainmodel_FrozenAssignment_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_FrozenAssignment_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_FrozenAssignment_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_FrozenAssignment_20();
    public delegate void SwigDelegateDomainmodel_FrozenAssignment_21();
    public delegate bool SwigDelegateDomainmodel_FrozenAssignment_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_FrozenAssignment_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_FrozenAssignment_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_FrozenAssignment_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_FrozenAssignment_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_FrozenAssignment_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_FrozenAssignment_28();

    /// <summary>
    /// Builds the callback table handed to native code. A slot gets a delegate only if the runtime
    /// type overrides that exact overload; the rest stay null. For a plain
    /// Domainmodel_FrozenAssignment every slot is null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_FrozenAssignment_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_FrozenAssignment_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_FrozenAssignment_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_FrozenAssignment_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_FrozenAssignment_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_FrozenAssignment_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_FrozenAssignment_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_FrozenAssignment_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_FrozenAssignment_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_FrozenAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_FrozenAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_FrozenAssignment_11(SwigDirectorMethodowningModel);
      // The same method name appears twice here. The parameter types in swigMethodTypes12 and 13
      // decide which overload is checked, so each overload is detected on its own.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_FrozenAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_FrozenAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_FrozenAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_FrozenAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_FrozenAssignment_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_FrozenAssignment_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_FrozenAssignment_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_FrozenAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_FrozenAssignment_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_FrozenAssignment_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_FrozenAssignment_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_FrozenAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_FrozenAssignment_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_FrozenAssignment_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_FrozenAssignment_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_FrozenAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_FrozenAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // All 29 slots are passed by position, so this argument order must match the delegate
      // indices and the native signature. The fields keep the delegates reachable while native
      // code holds their function pointers.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FrozenAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Reports whether the runtime type, below this class, declares the given overload. For
    /// example, a subclass overriding isA() gives DeclaringType equal to that subclass, so the
    /// result is true. On a plain instance DeclaringType is this class, and IsSubclassOf returns
    /// false for a type compared with itself.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // Looks up by exact parameter types on GetType(), covering public and non-public instance
      // methods, so only the overload described by methodTypes is found.
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_FrozenAssignment));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Callback from native code: wraps the native argument, calls the managed queryX (which may be
    /// overridden), and returns the native handle of the result.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Callback: returns the native pointer of the OdRxClass produced by the managed isA override.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Void callbacks catch every managed exception and raise it again as a native error, so no
    /// managed exception unwinds through native frames.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        // The specific input errors are checked first, then OdError, then any exception; each of
        // these becomes a native OdError.
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
        // Other exceptions become a native error that carries only the ToString text, including
        // type, message and stack trace.
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The managed enum result is cast to int to fit the native callback signature.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// Callbacks that return a value run their body in an immediately invoked Func. After the
    /// native error is raised, the catch block throws again, so every path either returns a handle
    /// or throws.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      return ((Func<IntPtr>)(() => {
                                  try {
                                    HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
                                    return ret.Handle;
                                  }
                                  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                                    DOMAINMODEL_Globals.throw_native_OdError(e);
                                    throw e;
                                  }
                                  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                                    DOMAINMODEL_Globals.throw_native_OdError(e);
                                    throw e;
                                  }
                                  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                                    DOMAINMODEL_Globals.throw_native_OdError(e);
                                    throw e;
                                  }
                                  catch (Exception e) {
                                    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                                    throw e;
                                  } }))();
    }

    /// <summary>
    /// Wraps the native graphics cache pointer and passes it to setGsNode through the OdGiDrawable
    /// view of this object; errors are converted as in the other void callbacks.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the native handle of the cache object reported by the managed gsNode.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// Wraps the native viewport draw context and calls subViewportDraw on this object, changing
    /// any exception into a native error.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the managed flag word unchanged as uint; the draw context is wrapped the same way as
    /// in subViewportDraw.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// Returns the native pointer of the model that the managed owningModel reports for this
    /// instance.
    /// </summary>
    private IntPtr SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    /// <summary>
    /// Name-based check passed straight to the managed method; the string arrives already
    /// marshalled.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    /// <summary>
    /// Entity-based overload: wraps the native entity definition before calling the managed
    /// isInstanceOf.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    private IntPtr SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }

    /// <summary>
    /// Returns the native pointer inside the OdRxValue from the managed getAttr; errors follow the
    /// same convert-then-throw path as id.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return ((Func<IntPtr>)(() => {
                                  try {
                                    HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
                                    return ret.Handle;
                                  }
                                  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                                    DOMAINMODEL_Globals.throw_native_OdError(e);
                                    throw e;
                                  }
                                  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                                    DOMAINMODEL_Globals.throw_native_OdError(e);
                                    throw e;
                                  }
                                  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                                    DOMAINMODEL_Globals.throw_native_OdError(e);
                                    throw e;
                                  }
                                  catch (Exception e) {
                                    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                                    throw e;
                                  } }))();
    }

    /// <summary>
    /// Name-based testAttr callback; the bool passes back unchanged.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    /// <summary>
    /// Attribute-based overload. The native attribute is wrapped with true as the second
    /// GetRXObject argument, while most other callbacks pass false.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Void callback for setInverseCounterParts, with the same exception conversion as the other
    /// void callbacks.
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
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Void callback for resetInverseCounterParts, with the same exception conversion.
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
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The native value is wrapped with false, matching how getAttr wraps values, before the
    /// managed putAttr override is called.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Overload taking an explicit attribute object: the attribute is wrapped with true as the
    /// second argument, and the value is wrapped as in the string overload.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Void callback for unsetAttr; any managed exception is raised again on the native side
    /// instead of escaping.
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
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The comparison result from the managed override is cast to int for the native caller.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Wraps the other instance and calls copyFromLateImpl, converting any exception into a native
    /// error.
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
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the managed bool from copyFromEarlyImpl unchanged; exceptions are not caught in this
    /// callback.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Returns the native pointer of the key collection from the managed override, with the same
    /// wrap, convert and throw pattern as getAttr.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return ((Func<IntPtr>)(() => { try {
        HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } }))();
    }

    /// <summary>
    /// Parameter type lists used for the reflection lookup, indexed like the delegates. Each list
    /// has to match its managed overload exactly, or the lookup misses the override.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// An empty array selects the parameterless overload of the named method.
    /// </summary>
    private static Type[] swigMethodTypes1 = new Type[] { };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[] { };
    private static Type[] swigMethodTypes4 = new Type[] { };
    private static Type[] swigMethodTypes5 = new Type[] { };
    private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static Type[] swigMethodTypes7 = new Type[] { };
    private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes10 = new Type[] { };
    private static Type[] swigMethodTypes11 = new Type[] { };
    /// <summary>
    /// Same parameter list as swigMethodTypes14, but each is paired with a different method name,
    /// so the lookups are separate.
    /// </summary>
    private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static Type[] swigMethodTypes16 = new Type[] { };
    private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    private static Type[] swigMethodTypes20 = new Type[] { };
    private static Type[] swigMethodTypes21 = new Type[] { };
    /// <summary>
    /// Entries 22 and 23 tell the two putAttr overloads apart by the type of the first parameter:
    /// string or OdDAI_ExplicitAttribute.
    /// </summary>
    private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    /// <summary>
    /// The last slot, paired with getDynamicAttributesKeyData, takes no parameters.
    /// </summary>
    private static Type[] swigMethodTypes28 = new Type[] { };
  }

}
