/*
 * Wraps a native material-property-value entity so managed code can create, cast, query and edit
 * it, and lets managed subclasses override its virtual methods. Each public wrapper forwards
 * swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry and then rethrows any exception the native side
 * left pending. The parameterless constructor creates a native object, then SwigDirectorConnect
 * uses reflection to find which virtual methods a subclass overrides and gives native code one
 * delegate for each of them. Native calls come back through those delegates into the
 * SwigDirectorMethod members, which turn raw pointers into wrappers, call the overridable method
 * and hand results or errors back to native code.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;
  
  public class Domainmodel_MaterialPropertyValue : Domainmodel_OdDOMAINMODELInstance {
    /// <summary>
    /// Pointer to the native object as this class sees it, paired with this wrapper so the wrapper
    /// stays reachable for the length of a native call that receives it. It is reset to a zero
    /// handle on Dispose, and getCPtr then hands out that zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Each swigDelegateN field holds the delegate for slot N, the same N as swigMethodTypesN and
    /// as the N-th delegate argument of director_connect. Storing them in fields keeps them
    /// referenced, so the garbage collector does not collect a delegate whose function pointer
    /// native code still holds. A field stays null when the subclass does not override that method.
    /// </summary>
    private SwigDelegateDomainmodel_MaterialPropertyValue_0 swigDelegate0;
    private SwigDelegateDomainmodel_MaterialPropertyValue_1 swigDelegate1;
    private SwigDelegateDomainmodel_MaterialPropertyValue_2 swigDelegate2;
    private SwigDelegateDomainmodel_MaterialPropertyValue_3 swigDelegate3;
    private SwigDelegateDomainmodel_MaterialPropertyValue_4 swigDelegate4;
    private SwigDelegateDomainmodel_MaterialPropertyValue_5 swigDelegate5;
    private SwigDelegateDomainmodel_MaterialPropertyValue_6 swigDelegate6;
    private SwigDelegateDomainmodel_MaterialPropertyValue_7 swigDelegate7;
    private SwigDelegateDomainmodel_MaterialPropertyValue_8 swigDelegate8;
    private SwigDelegateDomainmodel_MaterialPropertyValue_9 swigDelegate9;
    private SwigDelegateDomainmodel_MaterialPropertyValue_10 swigDelegate10;
    private SwigDelegateDomainmodel_MaterialPropertyValue_11 swigDelegate11;
    private SwigDelegateDomainmodel_MaterialPropertyValue_12 swigDelegate12;
    private SwigDelegateDomainmodel_MaterialPropertyValue_13 swigDelegate13;
    private SwigDelegateDomainmodel_MaterialPropertyValue_14 swigDelegate14;
    private SwigDelegateDomainmodel_MaterialPropertyValue_15 swigDelegate15;
    private SwigDelegateDomainmodel_MaterialPropertyValue_16 swigDelegate16;
    private SwigDelegateDomainmodel_MaterialPropertyValue_17 swigDelegate17;
    private SwigDelegateDomainmodel_MaterialPropertyValue_18 swigDelegate18;
    private SwigDelegateDomainmodel_MaterialPropertyValue_19 swigDelegate19;
    private SwigDelegateDomainmodel_MaterialPropertyValue_20 swigDelegate20;
    private SwigDelegateDomainmodel_MaterialPropertyValue_21 swigDelegate21;
    private SwigDelegateDomainmodel_MaterialPropertyValue_22 swigDelegate22;
    private SwigDelegateDomainmodel_MaterialPropertyValue_23 swigDelegate23;
    private SwigDelegateDomainmodel_MaterialPropertyValue_24 swigDelegate24;
    private SwigDelegateDomainmodel_MaterialPropertyValue_25 swigDelegate25;
    private SwigDelegateDomainmodel_MaterialPropertyValue_26 swigDelegate26;
    private SwigDelegateDomainmodel_MaterialPropertyValue_27 swigDelegate27;
    private SwigDelegateDomainmodel_MaterialPropertyValue_28 swigDelegate28;
    private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer. The base class gets the pointer after the native upcast,
    /// which converts it to the base-class view, while swigCPtr keeps the original pointer for this
    /// class's own entry points. cMemoryOwn decides whether Dispose deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_MaterialPropertyValue(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_SWIGUpcast(cPtr), cMemoryOwn) {
      // Set after the base constructor has run, so any code that reads swigCPtr must run after
      // this line. The parameterless constructor relies on this when it calls SwigDirectorConnect.
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the handle to pass to native entry points. A null wrapper maps to a zero pointer, so
    /// passing null to a method such as setDefinition sends a null native pointer rather than
    /// throwing here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_MaterialPropertyValue obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native object at most once. The ownership flag is cleared before the delete
    /// call, so a second Dispose finds it false and skips the delete. The handle is zeroed even
    /// when this wrapper did not own the memory.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // Only an owning wrapper deletes the native object. Wrappers made over borrowed
          // pointers, for example by desc or isA, reach this point with swigCMemOwn false and only
          // drop their handle.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_MaterialPropertyValue(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base class is disposed on every call, even when swigCPtr was already zero, so it can
        // release its own upcast handle independently of this class.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns the class descriptor for this entity type from a static native entry, with no
    /// instance needed. It passes false as the first flag to GetRXObject, the same as isA, unlike
    /// createObject and cast, which pass true.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_desc(), false, true);
      // Native code cannot throw across the interop boundary, so it records the error instead.
      // Each wrapper checks Pending after the call and throws the stored exception here. The
      // result is not returned when an error is pending.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reports the runtime class of this instance. When a subclass overrides isA, the call goes to
    /// the explicit native entry, so a base.isA() call from the override reaches the native
    /// implementation instead of being routed back through the director delegate into the override
    /// again.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_isASwigExplicitDomainmodel_MaterialPropertyValue(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same dispatch rule as isA: a subclass override makes this call the explicit native entry. A
    /// null protocolClass is passed on as a zero pointer by getCPtr.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_queryXSwigExplicitDomainmodel_MaterialPropertyValue(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static native setup for the given entity definition. It has no instance state and only
    /// forwards the entity's handle.
    /// </summary>
    public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a native instance inside the given model and wraps it, passing true as the first
    /// flag, as cast does. Compare the parameterless createObject overload further down, which
    /// creates the instance without a model.
    /// </summary>
    public static Domainmodel_MaterialPropertyValue createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_MaterialPropertyValue ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_MaterialPropertyValue>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts a generic native object to this type through a native entry and wraps the pointer
    /// that comes back. What comes back for an object of another type is decided by the native side
    /// and Helpers.GetRXObject.
    /// </summary>
    public static Domainmodel_MaterialPropertyValue cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_MaterialPropertyValue ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_MaterialPropertyValue>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call builds a new OdDAIObjectId wrapper over the handle the native getter returns,
    /// passing false to its constructor. Two calls therefore give two distinct managed objects.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAIObjectId getDefinition() {
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_getDefinition(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores the id on the native instance by handle. A null argument becomes a zero pointer
    /// through getCPtr.
    /// </summary>
    public void setDefinition(QUALENIX.Sdai.sdai.OdDAIObjectId Definition) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_setDefinition(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Definition));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Built the same way as getDefinition: a new id wrapper over the returned handle on every
    /// call.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAIObjectId getEnvironmentCondition() {
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_getEnvironmentCondition(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards the environment-condition id by handle, so no managed reference to the argument is
    /// kept by this wrapper.
    /// </summary>
    public void setEnvironmentCondition(QUALENIX.Sdai.sdai.OdDAIObjectId EnvironmentCondition) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_setEnvironmentCondition(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(EnvironmentCondition));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the material value id, wrapped the same way as the other id getters.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAIObjectId getMaterialValue() {
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_getMaterialValue(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes the material value id by handle. Native errors surface as exceptions after the call,
    /// through the pending-exception check.
    /// </summary>
    public void setMaterialValue(QUALENIX.Sdai.sdai.OdDAIObjectId MaterialValue) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_setMaterialValue(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(MaterialValue));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads an attribute by name. A subclass override of getAttr switches this call to the
    /// explicit native entry, so base.getAttr from that override does not loop back into the
    /// override through delegate slot 17.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      // The returned OdRxValue is wrapped with ownership false.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_getAttrSwigExplicitDomainmodel_MaterialPropertyValue(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the entity definition of this instance. It uses the explicit native entry when a
    /// subclass overrides getInstanceType, which matches slot 16 in SwigDirectorConnect.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_getInstanceTypeSwigExplicitDomainmodel_MaterialPropertyValue(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes val under explicitAttrName and returns the native result. Only the string overload is
    /// wrapped here. The ExplicitAttribute overload reaches managed code only through director slot
    /// 23.
    /// </summary>
    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_putAttrSwigExplicitDomainmodel_MaterialPropertyValue(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks whether the named attribute is set. The reflection check uses swigMethodTypes18, a
    /// single string, so an override of the OdDAI_Attribute overload does not change the route this
    /// method takes.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_testAttrSwigExplicitDomainmodel_MaterialPropertyValue(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_testAttr(swigCPtr, explicitAttrName));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Clears the named attribute. The explicit or the virtual native entry is chosen the same way
    /// as in putAttr, from swigMethodTypes24.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_unsetAttrSwigExplicitDomainmodel_MaterialPropertyValue(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes a raw native pointer rather than an instance, so it can name the native class of an
    /// object before any wrapper for it exists.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Parameterless overload of createObject. It creates the instance through a separate native
    /// entry with no model and wraps it with the same flags as the model overload.
    /// </summary>
    public static Domainmodel_MaterialPropertyValue createObject() {
      Domainmodel_MaterialPropertyValue ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_MaterialPropertyValue>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a brand-new native object owned by this wrapper. The pending check comes first, so
    /// when creation fails the exception is thrown before the director is connected.
    /// </summary>
    public Domainmodel_MaterialPropertyValue() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_MaterialPropertyValue(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must run after the handle is set, because director_connect registers the delegates against
      // swigCPtr. Native virtual calls made before this point do not reach managed overrides.
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// For each of the 29 slots, creates a delegate only when the runtime type overrides the
    /// method, then registers all slots in one native call. For a plain instance every check is
    /// false, so all 29 arguments are null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_MaterialPropertyValue_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_MaterialPropertyValue_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_MaterialPropertyValue_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_MaterialPropertyValue_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_MaterialPropertyValue_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_MaterialPropertyValue_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_MaterialPropertyValue_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_MaterialPropertyValue_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_MaterialPropertyValue_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_MaterialPropertyValue_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_MaterialPropertyValue_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_MaterialPropertyValue_11(SwigDirectorMethodowningModel);
      // isInstanceOf has two overloads, checked separately by their parameter lists: slot 12 takes
      // a string and slot 13 takes an OdDAI_Entity. Overriding one of them does not set the
      // delegate for the other.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_MaterialPropertyValue_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_MaterialPropertyValue_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_MaterialPropertyValue_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_MaterialPropertyValue_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_MaterialPropertyValue_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_MaterialPropertyValue_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_MaterialPropertyValue_18(SwigDirectorMethodtestAttr);
      // Slot 19 is the OdDAI_Attribute overload of testAttr and is independent of slot 18, the
      // string overload.
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_MaterialPropertyValue_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_MaterialPropertyValue_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_MaterialPropertyValue_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_MaterialPropertyValue_22(SwigDirectorMethodputAttr);
      // Slot 23 is the OdDAI_ExplicitAttribute overload of putAttr. Its director method converts
      // both pointers before calling the override.
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_MaterialPropertyValue_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_MaterialPropertyValue_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_MaterialPropertyValue_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_MaterialPropertyValue_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_MaterialPropertyValue_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_MaterialPropertyValue_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Argument order is the slot order, so the N-th delegate must match the native expectation
      // for slot N. When adding a slot, the field, the delegate type, the swigMethodTypes array
      // and this argument list must all change together.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialPropertyValue_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Decides whether the runtime type overrides the named method, using the exact parameter types
    /// so that overloads are told apart. For an instance of this class, getAttr(string) is declared
    /// right here, and IsSubclassOf returns false for the type itself. For a subclass overriding
    /// getAttr, the declaring type is the subclass, so it returns true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // Searches both public and non-public instance methods of the runtime type, including
      // inherited ones. The null binder and null modifiers leave the default matching on
      // methodTypes.
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // Methods that are inherited and not overridden have a declaring type at or above this
      // class, so they also give false. Only a declaration in a subclass counts as an override.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_MaterialPropertyValue));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Called from native code when slot 0 is connected. It wraps the incoming class pointer, runs
    /// the managed queryX, which dispatches to the override, and returns the raw pointer of the
    /// result. A null result becomes a zero pointer through getCPtr.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Void director methods catch every managed exception and report it to native code through
    /// DOMAINMODEL_Globals, so no managed exception unwinds through native frames. The catch for
    /// Exception comes last, because C# rejects a catch clause placed after one that already
    /// catches its base type.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_OdError(__SWIG_e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_OdError(__SWIG_e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_OdError(__SWIG_e);
      } catch(Exception __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_exception_string(__SWIG_e.ToString());
      }
    }

    /// <summary>
    /// Casts the managed enum result to int for the native side. Any value of the enum passes
    /// through unchanged.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// Value-returning methods with error handling wrap their body in a lambda that is invoked at
    /// once. After reporting the error to native code, each catch throws again, so every path of
    /// the lambda either returns or throws, as a lambda returning IntPtr requires.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      return new Func<IntPtr>(() =>
      {
        try
        {
          HandleRef __ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
          return __ret.Handle;
        }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
        {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } 
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
        {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } 
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
        {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } 
        catch(Exception e) 
        {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }
    )();
    }

    /// <summary>
    /// Wraps the native cache pointer and forwards it to the managed setGsNode. Errors are reported
    /// to native code in the same order as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_OdError(__SWIG_e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_OdError(__SWIG_e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_OdError(__SWIG_e);
      } catch(Exception __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_exception_string(__SWIG_e.ToString());
      }
    }

    /// <summary>
    /// Returns the raw handle of whatever gsNode returns, and a zero pointer when it returns null.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_OdError(__SWIG_e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_OdError(__SWIG_e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_OdError(__SWIG_e);
      } catch(Exception __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_exception_string(__SWIG_e.ToString());
      }
    }

    /// <summary>
    /// Passes the viewport-draw pointer through as a wrapper and returns the override's flags
    /// unchanged. There is no catch block here, unlike subViewportDraw.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// Returns the owning model's raw pointer, or a zero pointer for null.
    /// </summary>
    private IntPtr SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
    }

    /// <summary>
    /// Strings reach this method already marshalled, so the name goes straight to the managed
    /// isInstanceOf overload.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return isInstanceOf(entityName);
    }

    /// <summary>
    /// Wraps the entity definition pointer so that the OdDAI_Entity overload is chosen, which
    /// matches slot 13.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return isKindOf(entityName);
    }

    /// <summary>
    /// Same conversion as the entity-based isInstanceOf, but for the isKindOf overload in slot 15.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Returns the handle of the entity the managed getInstanceType reports. If an override calls
    /// base.getInstanceType, that call goes through the explicit entry and so does not re-enter
    /// this delegate.
    /// </summary>
    private IntPtr SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
    }

    /// <summary>
    /// Uses the same lambda pattern as id. The handle comes from the OdRxValue that the managed
    /// getAttr returns and is read before the method exits.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return new Func<IntPtr>(() =>
      {
        try
        {
          HandleRef __ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
          return __ret.Handle;
        }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
        {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } 
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
        {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } 
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
        {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } 
        catch(Exception e) 
        {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }
    )();
    }

    /// <summary>
    /// Forwards the string overload in slot 18 without conversion.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return testAttr(explicitAttrName);
    }

    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      // Wraps the attribute pointer with true as the first flag, where the other conversions in
      // these director methods pass false. The same difference appears in the ExplicitAttribute
      // overload of putAttr.
      return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        setInverseCounterParts();
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_OdError(__SWIG_e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_OdError(__SWIG_e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_OdError(__SWIG_e);
      } catch(Exception __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_exception_string(__SWIG_e.ToString());
      }
    }

    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        resetInverseCounterParts();
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_OdError(__SWIG_e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_OdError(__SWIG_e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_OdError(__SWIG_e);
      } catch(Exception __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_exception_string(__SWIG_e.ToString());
      }
    }

    /// <summary>
    /// The value pointer is wrapped with false as its second argument, the same as getAttr's
    /// result, before it is handed to the managed putAttr.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      // Converts both native pointers: the attribute through GetRXObject with true as the first
      // flag, and the value as an OdRxValue with false, then calls the ExplicitAttribute overload.
      return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        unsetAttr(explicitAttrName);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_OdError(__SWIG_e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_OdError(__SWIG_e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_OdError(__SWIG_e);
      } catch(Exception __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_exception_string(__SWIG_e.ToString());
      }
    }

    /// <summary>
    /// Returns the comparison result as an int cast from the managed return value. The other
    /// instance is wrapped with false flags, as in the copy methods.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {
        copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_OdError(__SWIG_e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_OdError(__SWIG_e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_OdError(__SWIG_e);
      } catch(Exception __SWIG_e) {
        DOMAINMODEL_Globals.throw_native_exception_string(__SWIG_e.ToString());
      }
    }

    /// <summary>
    /// Returns the override's bool directly. There is no catch block, unlike copyFromLateImpl in
    /// the slot before it.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Uses the same lambda and rethrow pattern as id and getAttr, and returns the key collection's
    /// raw handle, or a zero pointer for null.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return new Func<IntPtr>(() =>
      {
        try
        {
          HandleRef __ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return __ret.Handle;
        }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
        {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } 
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
        {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } 
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
        {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } 
        catch(Exception e) 
        {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }
    )();
    }

    /// <summary>
    /// Signatures native code calls back through, one for each slot number. Managed wrapper types
    /// appear as IntPtr, and enum returns appear as int or uint, matching the SwigDirectorMethod
    /// members that are bound to them.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyValue_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyValue_1();
    public delegate void SwigDelegateDomainmodel_MaterialPropertyValue_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_MaterialPropertyValue_3();
    public delegate bool SwigDelegateDomainmodel_MaterialPropertyValue_4();
    public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyValue_5();
    public delegate void SwigDelegateDomainmodel_MaterialPropertyValue_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyValue_7();
    public delegate void SwigDelegateDomainmodel_MaterialPropertyValue_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_MaterialPropertyValue_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_MaterialPropertyValue_10();
    public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyValue_11();
    public delegate bool SwigDelegateDomainmodel_MaterialPropertyValue_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_MaterialPropertyValue_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_MaterialPropertyValue_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_MaterialPropertyValue_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyValue_16();
    public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyValue_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_MaterialPropertyValue_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_MaterialPropertyValue_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_MaterialPropertyValue_20();
    public delegate void SwigDelegateDomainmodel_MaterialPropertyValue_21();
    public delegate bool SwigDelegateDomainmodel_MaterialPropertyValue_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_MaterialPropertyValue_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_MaterialPropertyValue_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_MaterialPropertyValue_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_MaterialPropertyValue_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_MaterialPropertyValue_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_MaterialPropertyValue_28();

    /// <summary>
    /// Each swigMethodTypesN array lists the managed parameter types of slot N's method for the
    /// reflection lookup. The arrays are static, so every instance shares them.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// An empty array matches only the parameterless overload of isA.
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
    /// Two parameters tell this putAttr overload apart from slot 23, whose first parameter is an
    /// OdDAI_ExplicitAttribute rather than a string.
    /// </summary>
    private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    /// <summary>
    /// Slot 28 has no parameters. It is the last slot, matching the final argument passed to
    /// director_connect.
    /// </summary>
    private static Type[] swigMethodTypes28 = new Type[] {  };
  }
}
