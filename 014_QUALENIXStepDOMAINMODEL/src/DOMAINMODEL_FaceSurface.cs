/*
 * Wraps a native face-surface entity so managed code can create it, read and write its face
 * geometry and same-sense attributes, and reach its generic attribute and type queries. Each
 * public call forwards the native pointer in swigCPtr to a native entry point, then checks the
 * shared pending-exception slot and rethrows anything the native side recorded. When a managed
 * subclass overrides a virtual method, the default constructor builds callback delegates and
 * registers them with the native object. Native virtual calls then re-enter the managed override
 * through the SwigDirectorMethod wrappers. Reflection decides which methods count as overridden,
 * using the per-method parameter type arrays at the end of the class.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Holds its own native pointer alongside the base class's pointer, because the base receives an
/// upcast pointer while this class keeps the original one it was built with.
/// </summary>
public class Domainmodel_FaceSurface : Domainmodel_TopologicalRepresentationItem {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_FaceSurface obj) {
    // A null wrapper maps to a zero native pointer, so passing null to a native call sends a null
    // object rather than throwing here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once, and only if this wrapper owns it; a non-owning
  /// wrapper only forgets its pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose calls, so two threads cannot both see a live handle
    // and delete it twice.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a repeated or re-entrant Dispose finds
          // swigCMemOwn false and skips the native delete.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_FaceSurface(swigCPtr);
        }
        // Resetting the handle to zero makes every later Dispose skip the whole block, and later
        // native calls on this wrapper receive a null pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // The base class runs its own cleanup after this class's pointer is gone, so the derived
      // part is released first.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the static class descriptor of the native type, independent of any instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // The descriptor is wrapped with the second GetRXObject flag false, while createObject and
    // cast pass true; the flag value is the only difference between these calls.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_desc(), false, true);
    // Native calls cannot throw across the boundary, so the native side stores an error in a
    // shared slot and this check rethrows it as a managed exception after the call returns.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class of the native object.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a managed subclass overrides isA, the native virtual call would route back into that
    // override, so the explicit entry point is used to reach the native implementation directly
    // instead of looping; otherwise the ordinary virtual entry is called.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_isASwigExplicitDomainmodel_FaceSurface(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension object for the given class, using the same explicit-or-virtual
  /// choice as isA; a null protocolClass is passed on as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_queryXSwigExplicitDomainmodel_FaceSurface(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static setup step for an entity definition; it acts on the passed entity and not on any
  /// instance of this class.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native face surface inside the given model and wraps it with the second
  /// GetRXObject flag true, as cast and the parameterless createObject also do.
  /// </summary>
  public static Domainmodel_FaceSurface createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_FaceSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FaceSurface>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object to this type on the native side; the result wrapper is built from
  /// whatever pointer the native cast returns.
  /// </summary>
  public static Domainmodel_FaceSurface cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_FaceSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FaceSurface>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the face geometry reference; the returned id wrapper is created with its ownership flag
  /// false, so disposing it does not free the native value.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getFaceGeometry() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_getFaceGeometry(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given id as the face geometry; a null id is sent as a zero pointer.
  /// </summary>
  public void setFaceGeometry(QUALENIX.Sdai.sdai.OdDAIObjectId FaceGeometry) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_setFaceGeometry(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(FaceGeometry));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the same-sense flag; unlike the geometry id, this wrapper is created with ownership true
  /// and frees its native copy when disposed.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_Boolean getSameSense() {
    QUALENIX.Sdai.sdai.OdDAI_Boolean ret = new QUALENIX.Sdai.sdai.OdDAI_Boolean(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_getSameSense(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the same-sense flag from the given boolean wrapper; a null argument becomes a zero
  /// pointer.
  /// </summary>
  public void setSameSense(QUALENIX.Sdai.sdai.OdDAI_Boolean SameSense) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_setSameSense(swigCPtr, QUALENIX.Sdai.sdai.OdDAI_Boolean.getCPtr(SameSense));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads an attribute by name, choosing the explicit native entry when a subclass overrides
  /// getAttr so the call does not loop back into managed code.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The value wrapper does not own the returned memory.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_getAttrSwigExplicitDomainmodel_FaceSurface(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type, with the same override check as
  /// the other virtual wrappers.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_getInstanceTypeSwigExplicitDomainmodel_FaceSurface(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes an attribute by name and returns the native success result; the value is passed by
  /// pointer and not copied here.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_putAttrSwigExplicitDomainmodel_FaceSurface(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks whether the named attribute is set, with the same override-aware dispatch.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_testAttrSwigExplicitDomainmodel_FaceSurface(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute; the override check selects the entry point as in the other virtual
  /// wrappers.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_unsetAttrSwigExplicitDomainmodel_FaceSurface(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for the class name behind a raw pointer, without needing a wrapper
  /// instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose will delete the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_FaceSurface(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base constructor was given the upcast pointer, so this field keeps the original,
    // non-upcast pointer that this class's own native calls require.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Creates a standalone native face surface not tied to any model and wraps it with the second
  /// flag true.
  /// </summary>
  public static Domainmodel_FaceSurface createObject() {
    Domainmodel_FaceSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FaceSurface>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a fresh native object that this wrapper owns, then wires up any managed overrides.
  /// </summary>
  public Domainmodel_FaceSurface() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_FaceSurface(), true) {
    // Creation errors surface here, before the director is connected, so no callbacks are
    // registered on a failed object.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  // Callback registration needs a valid swigCPtr, which the chained constructor has already set.
  SwigDirectorConnect();
  // Hands this instance to the delegate holder right after the delegates are created in
  // SwigDirectorConnect.
  QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
  QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
 
  }


  /// <summary>
  /// Each delegate type gives the native signature of one virtual method; the index matches the
  /// swigDelegate field and the swigMethodTypes array with the same number.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_FaceSurface_0(IntPtr protocolClass);

  public delegate IntPtr SwigDelegateDomainmodel_FaceSurface_1();

  public delegate void SwigDelegateDomainmodel_FaceSurface_2(IntPtr pSource);

  public delegate int SwigDelegateDomainmodel_FaceSurface_3();

  public delegate bool SwigDelegateDomainmodel_FaceSurface_4();

  public delegate IntPtr SwigDelegateDomainmodel_FaceSurface_5();

  public delegate void SwigDelegateDomainmodel_FaceSurface_6(IntPtr pGsNode);

  public delegate IntPtr SwigDelegateDomainmodel_FaceSurface_7();

  public delegate void SwigDelegateDomainmodel_FaceSurface_8(IntPtr arg0);

  public delegate uint SwigDelegateDomainmodel_FaceSurface_9(IntPtr vd);

  public delegate uint SwigDelegateDomainmodel_FaceSurface_10();

  public delegate IntPtr SwigDelegateDomainmodel_FaceSurface_11();

  /// <summary>
  /// Name-based and definition-based overloads of the same check get separate delegate types, so
  /// the native side can call each one independently.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_FaceSurface_12(string entityName);

  public delegate bool SwigDelegateDomainmodel_FaceSurface_13(IntPtr entityDef);

  public delegate bool SwigDelegateDomainmodel_FaceSurface_14(string entityName);

  public delegate bool SwigDelegateDomainmodel_FaceSurface_15(IntPtr entityDef);

  public delegate IntPtr SwigDelegateDomainmodel_FaceSurface_16();

  /// <summary>
  /// Names arrive from native code as string, marshalled by the default interop rules.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_FaceSurface_17(string attrName);

  public delegate bool SwigDelegateDomainmodel_FaceSurface_18(string explicitAttrName);

  public delegate bool SwigDelegateDomainmodel_FaceSurface_19(IntPtr attribute);

  public delegate void SwigDelegateDomainmodel_FaceSurface_20();

  public delegate void SwigDelegateDomainmodel_FaceSurface_21();

  /// <summary>
  /// The value arrives as a raw pointer and is wrapped without ownership before reaching the
  /// managed override.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_FaceSurface_22(string explicitAttrName, IntPtr val);

  public delegate bool SwigDelegateDomainmodel_FaceSurface_23(IntPtr explicitAttr, IntPtr val);

  public delegate void SwigDelegateDomainmodel_FaceSurface_24(string explicitAttrName);

  public delegate int SwigDelegateDomainmodel_FaceSurface_25(IntPtr otherInstance);

  public delegate void SwigDelegateDomainmodel_FaceSurface_26(IntPtr otherInstance);

  public delegate bool SwigDelegateDomainmodel_FaceSurface_27(IntPtr otherInstance);

  public delegate IntPtr SwigDelegateDomainmodel_FaceSurface_28();

  /// <summary>
  /// Native pointer used by every instance call in this class; zero after Dispose.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Delegates stay referenced from these fields for the wrapper's lifetime; a field stays null
  /// when the matching method is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_FaceSurface_0 swigDelegate0;
  private SwigDelegateDomainmodel_FaceSurface_1 swigDelegate1;
  private SwigDelegateDomainmodel_FaceSurface_2 swigDelegate2;
  private SwigDelegateDomainmodel_FaceSurface_3 swigDelegate3;
  private SwigDelegateDomainmodel_FaceSurface_4 swigDelegate4;
  private SwigDelegateDomainmodel_FaceSurface_5 swigDelegate5;
  private SwigDelegateDomainmodel_FaceSurface_6 swigDelegate6;
  private SwigDelegateDomainmodel_FaceSurface_7 swigDelegate7;
  private SwigDelegateDomainmodel_FaceSurface_8 swigDelegate8;
  private SwigDelegateDomainmodel_FaceSurface_9 swigDelegate9;
  private SwigDelegateDomainmodel_FaceSurface_10 swigDelegate10;
  private SwigDelegateDomainmodel_FaceSurface_11 swigDelegate11;
  private SwigDelegateDomainmodel_FaceSurface_12 swigDelegate12;
  private SwigDelegateDomainmodel_FaceSurface_13 swigDelegate13;
  private SwigDelegateDomainmodel_FaceSurface_14 swigDelegate14;
  private SwigDelegateDomainmodel_FaceSurface_15 swigDelegate15;
  private SwigDelegateDomainmodel_FaceSurface_16 swigDelegate16;
  private SwigDelegateDomainmodel_FaceSurface_17 swigDelegate17;
  private SwigDelegateDomainmodel_FaceSurface_18 swigDelegate18;
  private SwigDelegateDomainmodel_FaceSurface_19 swigDelegate19;
  private SwigDelegateDomainmodel_FaceSurface_20 swigDelegate20;
  private SwigDelegateDomainmodel_FaceSurface_21 swigDelegate21;
  private SwigDelegateDomainmodel_FaceSurface_22 swigDelegate22;
  private SwigDelegateDomainmodel_FaceSurface_23 swigDelegate23;
  private SwigDelegateDomainmodel_FaceSurface_24 swigDelegate24;
  private SwigDelegateDomainmodel_FaceSurface_25 swigDelegate25;
  private SwigDelegateDomainmodel_FaceSurface_26 swigDelegate26;
  private SwigDelegateDomainmodel_FaceSurface_27 swigDelegate27;
  private SwigDelegateDomainmodel_FaceSurface_28 swigDelegate28;

  /// <summary>
  /// Builds a delegate only for methods a managed subclass actually overrides, then passes all 29
  /// slots to the native object in index order.
  /// </summary>
  private void SwigDirectorConnect() {
    // For a plain instance every check fails, all slots stay null, and the native object keeps its
    // own behaviour for each method.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_FaceSurface_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_FaceSurface_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_FaceSurface_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_FaceSurface_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_FaceSurface_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_FaceSurface_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_FaceSurface_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_FaceSurface_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_FaceSurface_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_FaceSurface_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_FaceSurface_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_FaceSurface_11(SwigDirectorMethodowningModel);
    // Overloads share a name, so the parameter type array is what tells swigMethodTypes12 (string)
    // apart from swigMethodTypes13 (entity definition).
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_FaceSurface_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_FaceSurface_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_FaceSurface_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_FaceSurface_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_FaceSurface_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_FaceSurface_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_FaceSurface_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_FaceSurface_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_FaceSurface_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_FaceSurface_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_FaceSurface_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_FaceSurface_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_FaceSurface_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_FaceSurface_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_FaceSurface_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_FaceSurface_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_FaceSurface_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must match the native callback table exactly; swapping two delegates would
    // route native calls to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FaceSurface_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether the runtime type redeclares a method with exactly the given parameter types,
  /// public or not.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // GetType returns the most derived runtime type, so the lookup finds an override declared in a
    // subclass.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: for a subclass MyFace that overrides isA, DeclaringType is MyFace and the test is
    // true; for a plain instance DeclaringType is this class, and IsSubclassOf returns false for
    // the same type.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_FaceSurface));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed bridge: wraps the incoming class pointer, calls the virtual queryX so the
  /// override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the override's descriptor; a null result becomes a zero pointer
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks cannot let a managed exception cross into native code, so each failure is
  /// translated into a native error instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // The source pointer is wrapped with both flags false before the override sees it.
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
  /// The enum result is cast to int because the native callback expects an integer.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning bridge that also translates exceptions; the try block sits inside a lambda so
  /// one expression can return the handle.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    // The lambda must return or throw on every path, so each catch rethrows after reporting the
    // error to the native side.
    return new Func<IntPtr>(() =>
    {
      try
      {
        System.Runtime.InteropServices.HandleRef swigRet = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return swigRet.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e)
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Wraps the graphics cache pointer and forwards it to the override, translating any failure like
  /// the other void bridges.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
  /// Returns the raw handle of the cache object the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
  /// Passes the viewport draw context through as a non-owning wrapper and returns the override's
  /// flag value unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model the override reports as owner.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// String overload: the entity name passes through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the override's entity definition.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Wraps getAttr the same way as the id bridge: the handle of the returned value goes back to
  /// native code, and errors are reported before rethrowing.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() =>
    {
      try
      {
        System.Runtime.InteropServices.HandleRef swigRet = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return swigRet.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e)
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Forwards the attribute name unchanged and returns the override's answer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute pointer is wrapped with the first GetRXObject flag true, unlike most bridges
  /// here, which pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments cross the boundary; only errors from the override are translated.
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
  /// Mirrors the set bridge above, with the same error translation.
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
  /// The value is wrapped without ownership, so the override must not rely on it outliving the
  /// callback.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the attribute descriptor with the first flag true and the value without ownership before
  /// calling the typed putAttr overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void bridge for clearing an attribute, translating override failures into native errors.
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
  /// The comparison result is cast to int to fit the native signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance without ownership and lets the override copy from it, with the usual
  /// error translation.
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
  /// Returns the override's boolean result directly.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the override's key collection, using the same lambda and rethrow
  /// pattern as getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() =>
    {
      try
      {
        System.Runtime.InteropServices.HandleRef swigRet = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return swigRet.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e)
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Parameter type lists for the reflection lookup; the index of each array matches the delegate
  /// and method name used with it in SwigDirectorConnect.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the named method.
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  /// <summary>
  /// Index 12 selects the string overload of isInstanceOf, while index 13 selects the
  /// entity-definition overload.
  /// </summary>
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  /// <summary>
  /// Two-argument signatures separate the name-based putAttr (22) from the descriptor-based one
  /// (23).
  /// </summary>
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
}

}
