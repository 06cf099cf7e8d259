/*
 * Wraps a native cross-sectional group shape element with lacing so managed code can create, cast,
 * describe and query it, and read or set its lacing material. Most calls hand the stored native
 * pointer to a DOMAINMODEL_GlobalsPINVOKE entry point, then check a pending-exception slot and
 * rethrow anything the native side recorded. Overridable members first ask, by reflection, whether
 * the runtime type overrides them, and if so call an explicit native entry so control does not
 * loop back into the override. When the object is built from managed code, the same reflection
 * test decides which callbacks are registered with the native object, so native virtual calls can
 * reach managed overrides. The native object is released in Dispose, and only when this wrapper
 * owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each instance pairs with one native object, whose address is kept in swigCPtr while the base
/// class keeps its own converted copy.
/// </summary>
public class Domainmodel_CrossSectionalGroupShapeElementWithLacing : Domainmodel_CrossSectionalGroupShapeElement {
  /// <summary>
  /// Native address typed for this class; it becomes zero after Dispose, and later calls then pass
  /// a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer as converted by the
  /// upcast entry point, while this class keeps the unconverted one, so each level passes native
  /// calls the address that matches its own type. cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CrossSectionalGroupShapeElementWithLacing(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CrossSectionalGroupShapeElementWithLacing obj) {
    // A null wrapper maps to a zero handle, so static helpers and setters can pass null through to
    // native code without a NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads disposing the same wrapper cannot both
  /// reach the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // The zero check makes a second Dispose a no-op for this level; only the base call below
      // runs again.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so even a re-entrant Dispose
          // sees false and cannot free the native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CrossSectionalGroupShapeElementWithLacing(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, since a borrowed
        // pointer must not be used once the wrapper is disposed either.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class always gets its Dispose call, inside the same lock, so it can release
      // whatever it holds after this level has finished.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Callback signatures for the native side. Delegate N matches the name at position N in
  /// SwigDirectorConnect and the parameter list in swigMethodTypesN, and native pointers arrive as
  /// IntPtr.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_1();
  public delegate void SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_3();
  public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_4();
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_5();
  public delegate void SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_7();
  public delegate void SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_10();
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_11();
  public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_16();
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_20();
  public delegate void SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_21();
  public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_22(string explicitAttrName, System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_23(System.IntPtr explicitAttr, System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_28();
  /// <summary>
  /// The delegates are kept in instance fields so they stay reachable for as long as this wrapper
  /// lives. A delegate handed to native code as a function pointer must not be garbage collected
  /// while native code may still call it. Each field stays null unless the runtime type overrides
  /// the matching method.
  /// </summary>
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_0 swigDelegate0;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_1 swigDelegate1;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_2 swigDelegate2;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_3 swigDelegate3;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_4 swigDelegate4;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_5 swigDelegate5;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_6 swigDelegate6;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_7 swigDelegate7;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_8 swigDelegate8;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_9 swigDelegate9;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_10 swigDelegate10;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_11 swigDelegate11;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_12 swigDelegate12;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_13 swigDelegate13;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_14 swigDelegate14;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_15 swigDelegate15;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_16 swigDelegate16;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_17 swigDelegate17;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_18 swigDelegate18;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_19 swigDelegate19;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_20 swigDelegate20;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_21 swigDelegate21;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_22 swigDelegate22;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_23 swigDelegate23;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_24 swigDelegate24;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_25 swigDelegate25;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_26 swigDelegate26;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_27 swigDelegate27;
  private SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_28 swigDelegate28;

  /// <summary>
  /// Hides the inherited static desc, so calling it through this class returns the class descriptor
  /// registered for this entity type, not the base's.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_desc(), false, true);
    // Native entry points do not throw across the boundary; they record the error, and this check
    // turns it into a managed exception. Every wrapper below repeats the check right after its
    // native call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a derived type overrides isA, this body is reached only through base.isA() from that
  /// override, so it calls the explicit entry, which runs the native implementation without virtual
  /// dispatch. The plain entry would dispatch back into the managed override and recurse.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_isASwigExplicitDomainmodel_CrossSectionalGroupShapeElementWithLacing(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override-aware choice as isA, keyed on queryX(OdRxClass). protocolClass may be null and
  /// then crosses as a zero pointer through getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_queryXSwigExplicitDomainmodel_CrossSectionalGroupShapeElementWithLacing(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that passes the given entity definition to the native initEntity for this type; no
  /// instance is involved.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance through the model-taking overload and wraps it, passing true as
  /// the second GetRXObject argument where desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_CrossSectionalGroupShapeElementWithLacing createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_CrossSectionalGroupShapeElementWithLacing ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CrossSectionalGroupShapeElementWithLacing>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to view pObj as this type and wraps the result; pObj may be null, which
  /// crosses as a zero pointer.
  /// </summary>
  public static Domainmodel_CrossSectionalGroupShapeElementWithLacing cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_CrossSectionalGroupShapeElementWithLacing ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CrossSectionalGroupShapeElementWithLacing>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native object-id result in a new OdDAIObjectId, constructed with false as its second
  /// argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getLacingMaterial() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_getLacingMaterial(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is passed by its native handle; a null id crosses as a zero pointer rather than failing
  /// here.
  /// </summary>
  public void setLacingMaterial(QUALENIX.Sdai.sdai.OdDAIObjectId LacingMaterial) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_setLacingMaterial(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(LacingMaterial));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Override-aware like isA, keyed on getAttr(string). The native result is wrapped in a fresh
  /// OdRxValue, constructed with false as its second argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_getAttrSwigExplicitDomainmodel_CrossSectionalGroupShapeElementWithLacing(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Override-aware call keyed on getInstanceType() with no parameters; the returned entity is
  /// wrapped through GetRXObject.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_getInstanceTypeSwigExplicitDomainmodel_CrossSectionalGroupShapeElementWithLacing(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the explicit entry when the runtime type overrides putAttr(string, OdRxValue), then
  /// returns the native success flag unchanged.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_putAttrSwigExplicitDomainmodel_CrossSectionalGroupShapeElementWithLacing(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Explicit or plain native testAttr depending on an override of testAttr(string); the result is
  /// the native bool.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_testAttrSwigExplicitDomainmodel_CrossSectionalGroupShapeElementWithLacing(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without a return value the choice needs an if/else rather than a conditional expression; the
  /// pending-exception check applies to both branches.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_unsetAttrSwigExplicitDomainmodel_CrossSectionalGroupShapeElementWithLacing(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can read the native class name of an object
  /// before any managed wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload; same wrapping as the model-taking createObject, but through the second
  /// native creation entry.
  /// </summary>
  public static Domainmodel_CrossSectionalGroupShapeElementWithLacing createObject() {
    Domainmodel_CrossSectionalGroupShapeElementWithLacing ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CrossSectionalGroupShapeElementWithLacing>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a brand-new native object owned by this wrapper. This is the path for managed
  /// subclasses, because only here are the director callbacks connected.
  /// </summary>
  public Domainmodel_CrossSectionalGroupShapeElementWithLacing() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CrossSectionalGroupShapeElementWithLacing(), true) {
    // A failed native construction is raised before any callbacks are connected, so a half-built
    // object never gets delegates registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the chained constructor has set swigCPtr, because connecting passes that
    // pointer to native code.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder once its delegate fields are filled, so the holder
    // sees the final set.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // Looks up the current transaction of the memory manager; the return value is not used here.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 29 overridable methods, creates a delegate only if the runtime type overrides
  /// it, then passes all of them to native code in one call. For a plain instance of this class
  /// every override check is false and each delegate argument is null. Example: a subclass
  /// overriding only getAttr(string) gets swigDelegate17 set and the other 28 left null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_11(SwigDirectorMethodowningModel);
    // isInstanceOf appears twice with different parameter arrays, 12 for string and 13 for
    // OdDAI_Entity, so each overload is detected and forwarded on its own; isKindOf, testAttr and
    // putAttr follow the same pattern.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_CrossSectionalGroupShapeElementWithLacing_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Argument order must match delegate indices 0 through 28, since native code tells the
    // callbacks apart only by position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalGroupShapeElementWithLacing_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Answers whether the runtime type declares its own version of the named method with exactly
  /// these parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod resolves against the runtime type, so it returns the most derived declaration of
    // that exact signature. It relies on every name and types pair in use resolving to a method,
    // since a null result would fail on the next line.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself and for its ancestors, so only a declaration in
    // a strict subclass counts. Example: for a plain instance, isA is declared here and the test
    // is false; for a subclass that overrides isA, the declaring type is the subclass and the test
    // is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CrossSectionalGroupShapeElementWithLacing));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code when it dispatches queryX to a managed override. It wraps the incoming
  /// pointer, calls the virtual queryX and returns the raw handle of the result; a null result
  /// yields a zero handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native callback for isA; returns the handle of whichever class descriptor the managed override
  /// supplies.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and pass it to the native side instead of letting it
  /// unwind through native frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      // Exceptions outside the library's own error types are reduced to their ToString text before
      // being passed to native code.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed drawableType result is turned into int, the form the callback signature uses to
  /// cross to native code.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks wrap their body in an immediately invoked lambda. After the error is
  /// passed to native code, the rethrow lets every path end in a return or a throw, as C# requires
  /// for a lambda that returns a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new Func<IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
      }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw (e);
      }
    }))();
  }

  /// <summary>
  /// Wraps the native cache pointer and hands it to setGsNode through the OdGiDrawable view of this
  /// object, with the same error forwarding as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
  /// Returns the handle of the current cache node, or a zero handle when gsNode returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Native drawing callback. It wraps the viewport-draw pointer and runs the managed
  /// subViewportDraw, forwarding any failure to the native side.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
  /// Wraps the viewport-draw pointer and returns the managed flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's handle, read through the OdDAI_OdDAIObjectSDAI view of this object;
  /// a null model yields a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload of the instance-of test; the name crosses as a managed string, so no pointer
  /// wrapping is needed.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload; the pointer is wrapped before the test, with false in both flag
  /// positions as in the other lookups.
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

  /// <summary>
  /// Returns the handle of the entity that the managed override reports as this instance's type.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Reads the named attribute through the managed getAttr and returns the OdRxValue handle,
  /// forwarding errors as the id callback does.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (new Func<IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw (e);
      }
    }))();
  }

  /// <summary>
  /// Both testAttr callbacks forward to the managed overload with the matching parameter type; the
  /// attribute-object overload passes true as the second GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the managed setInverseCounterParts when native code requests it, passing any failure back
  /// to the native side.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
  /// Counterpart to the setInverseCounterParts callback for resetInverseCounterParts, with the same
  /// error forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
  /// Wraps the incoming value pointer in a new OdRxValue with false as its second argument, then
  /// returns the managed putAttr result.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Attribute-object overload of putAttr. The attribute pointer is wrapped with true as the second
  /// argument and the value as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards to the managed unsetAttr. The override-aware unsetAttr above then chooses the
  /// explicit entry, so this does not loop back here.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
  /// Wraps the other instance and turns the managed comparison result into int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from the other instance through the managed copyFromLateImpl, forwarding any failure to
  /// native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
  /// Wraps the other instance and returns the managed copyFromEarlyImpl flag unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection from getDynamicAttributesKeyData, reporting and
  /// rethrowing errors as the getAttr callback does.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (new Func<IntPtr>(() => {
      try {
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw (e);
      }
    }))();
  }

  /// <summary>
  /// Parameter lists used to find overrides by exact signature. Array N belongs to delegate N and
  /// to the name at position N in SwigDirectorConnect. They are static, so one copy is shared by
  /// all instances.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  /// <summary>
  /// An empty array matches only the parameterless overload, here isA().
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[]{};
  private static System.Type[] swigMethodTypes2 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static System.Type[] swigMethodTypes3 = new System.Type[]{};
  private static System.Type[] swigMethodTypes4 = new System.Type[]{};
  private static System.Type[] swigMethodTypes5 = new System.Type[]{};
  private static System.Type[] swigMethodTypes6 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static System.Type[] swigMethodTypes7 = new System.Type[]{};
  private static System.Type[] swigMethodTypes8 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static System.Type[] swigMethodTypes9 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static System.Type[] swigMethodTypes10 = new System.Type[]{};
  private static System.Type[] swigMethodTypes11 = new System.Type[]{};
  /// <summary>
  /// Arrays 12 and 14 both hold string but pair with different names, isInstanceOf and isKindOf;
  /// the name and the types together select the method.
  /// </summary>
  private static System.Type[] swigMethodTypes12 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes13 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static System.Type[] swigMethodTypes14 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes15 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static System.Type[] swigMethodTypes16 = new System.Type[]{};
  private static System.Type[] swigMethodTypes17 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes18 = new System.Type[]{typeof(string)};
  /// <summary>
  /// OdDAI_Attribute separates the second testAttr overload from the string one in array 18.
  /// </summary>
  private static System.Type[] swigMethodTypes19 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static System.Type[] swigMethodTypes20 = new System.Type[]{};
  private static System.Type[] swigMethodTypes21 = new System.Type[]{};
  /// <summary>
  /// Arrays 22 and 23 differ only in their first type, string versus OdDAI_ExplicitAttribute, which
  /// is how the two putAttr overloads are told apart.
  /// </summary>
  private static System.Type[] swigMethodTypes22 = new System.Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static System.Type[] swigMethodTypes23 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static System.Type[] swigMethodTypes24 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes25 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static System.Type[] swigMethodTypes26 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static System.Type[] swigMethodTypes27 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  /// <summary>
  /// Matches the parameterless getDynamicAttributesKeyData, the last callback passed to the native
  /// connect call.
  /// </summary>
  private static System.Type[] swigMethodTypes28 = new System.Type[]{};

}

}
