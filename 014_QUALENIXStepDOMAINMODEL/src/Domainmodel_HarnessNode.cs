/*
 * Wraps a native domain-model object so that managed code can create it, cast it, query its type
 * and read or write its attributes. Each forwarding method calls one DOMAINMODEL_GlobalsPINVOKE
 * entry with swigCPtr and wraps any pointer that comes back. It then checks SWIGPendingException,
 * so a failure recorded by native code is thrown as a managed exception once the call has
 * returned. Overridable methods such as isA, getAttr and putAttr call a separate explicit native
 * entry when the runtime type declares its own version. Only the parameterless constructor
 * registers callback delegates, so native calls to these virtuals reach a managed subclass's
 * overrides only for objects built that way. The SwigDirectorMethod members turn raw pointers into
 * wrappers, call the managed method, turn the result back into a handle, and pass managed
 * exceptions back to native code.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

using Kernel = QUALENIX.Kernel.TD_RootIntegrated;
using SDAI = QUALENIX.Sdai.sdai;

/// <summary>
/// The class keeps its own native pointer in swigCPtr, while the base class receives the pointer
/// converted by the native upcast, so the two pointers may differ.
/// </summary>
public class Domainmodel_HarnessNode : Domainmodel_PartShapeElement {
  /// <summary>
  /// Each numbered delegate type matches one SwigDirectorMethod signature, with native pointers
  /// carried as nint. Number N goes with the field swigDelegateN and the lookup array
  /// swigMethodTypesN, and N is also the argument position in director_connect.
  /// </summary>
  public delegate nint SwigDelegateDomainmodel_HarnessNode_0(nint protocolClass);
  public delegate nint SwigDelegateDomainmodel_HarnessNode_1();
  public delegate void SwigDelegateDomainmodel_HarnessNode_2(nint pSource);
  public delegate int SwigDelegateDomainmodel_HarnessNode_3();
  public delegate bool SwigDelegateDomainmodel_HarnessNode_4();
  public delegate nint SwigDelegateDomainmodel_HarnessNode_5();
  public delegate void SwigDelegateDomainmodel_HarnessNode_6(nint pGsNode);
  public delegate nint SwigDelegateDomainmodel_HarnessNode_7();
  public delegate void SwigDelegateDomainmodel_HarnessNode_8(nint arg0);
  public delegate uint SwigDelegateDomainmodel_HarnessNode_9(nint vd);
  public delegate uint SwigDelegateDomainmodel_HarnessNode_10();
  public delegate nint SwigDelegateDomainmodel_HarnessNode_11();
  public delegate bool SwigDelegateDomainmodel_HarnessNode_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_HarnessNode_13(nint entityDef);
  public delegate bool SwigDelegateDomainmodel_HarnessNode_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_HarnessNode_15(nint entityDef);
  public delegate nint SwigDelegateDomainmodel_HarnessNode_16();
  public delegate nint SwigDelegateDomainmodel_HarnessNode_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_HarnessNode_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_HarnessNode_19(nint attribute);
  public delegate void SwigDelegateDomainmodel_HarnessNode_20();
  public delegate void SwigDelegateDomainmodel_HarnessNode_21();
  public delegate bool SwigDelegateDomainmodel_HarnessNode_22(string explicitAttrName, nint val);
  public delegate bool SwigDelegateDomainmodel_HarnessNode_23(nint explicitAttr, nint val);
  public delegate void SwigDelegateDomainmodel_HarnessNode_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_HarnessNode_25(nint otherInstance);
  public delegate void SwigDelegateDomainmodel_HarnessNode_26(nint otherInstance);
  public delegate bool SwigDelegateDomainmodel_HarnessNode_27(nint otherInstance);
  public delegate nint SwigDelegateDomainmodel_HarnessNode_28();
  /// <summary>
  /// Native pointer of this object. Dispose resets it to zero, so a later Dispose skips the native
  /// delete. HandleRef keeps this wrapper reachable while a native call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The callback delegates are kept in fields, not locals, so they live as long as this wrapper
  /// does; native code holds only the function pointers marshalled from them. A field stays null
  /// unless the runtime type overrides the matching method.
  /// </summary>
  private SwigDelegateDomainmodel_HarnessNode_0 swigDelegate0;
  private SwigDelegateDomainmodel_HarnessNode_1 swigDelegate1;
  private SwigDelegateDomainmodel_HarnessNode_2 swigDelegate2;
  private SwigDelegateDomainmodel_HarnessNode_3 swigDelegate3;
  private SwigDelegateDomainmodel_HarnessNode_4 swigDelegate4;
  private SwigDelegateDomainmodel_HarnessNode_5 swigDelegate5;
  private SwigDelegateDomainmodel_HarnessNode_6 swigDelegate6;
  private SwigDelegateDomainmodel_HarnessNode_7 swigDelegate7;
  private SwigDelegateDomainmodel_HarnessNode_8 swigDelegate8;
  private SwigDelegateDomainmodel_HarnessNode_9 swigDelegate9;
  private SwigDelegateDomainmodel_HarnessNode_10 swigDelegate10;
  private SwigDelegateDomainmodel_HarnessNode_11 swigDelegate11;
  private SwigDelegateDomainmodel_HarnessNode_12 swigDelegate12;
  private SwigDelegateDomainmodel_HarnessNode_13 swigDelegate13;
  private SwigDelegateDomainmodel_HarnessNode_14 swigDelegate14;
  private SwigDelegateDomainmodel_HarnessNode_15 swigDelegate15;
  private SwigDelegateDomainmodel_HarnessNode_16 swigDelegate16;
  private SwigDelegateDomainmodel_HarnessNode_17 swigDelegate17;
  private SwigDelegateDomainmodel_HarnessNode_18 swigDelegate18;
  private SwigDelegateDomainmodel_HarnessNode_19 swigDelegate19;
  private SwigDelegateDomainmodel_HarnessNode_20 swigDelegate20;
  private SwigDelegateDomainmodel_HarnessNode_21 swigDelegate21;
  private SwigDelegateDomainmodel_HarnessNode_22 swigDelegate22;
  private SwigDelegateDomainmodel_HarnessNode_23 swigDelegate23;
  private SwigDelegateDomainmodel_HarnessNode_24 swigDelegate24;
  private SwigDelegateDomainmodel_HarnessNode_25 swigDelegate25;
  private SwigDelegateDomainmodel_HarnessNode_26 swigDelegate26;
  private SwigDelegateDomainmodel_HarnessNode_27 swigDelegate27;
  private SwigDelegateDomainmodel_HarnessNode_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class gets the upcast pointer, and cMemoryOwn
  /// decides whether Dispose deletes the native object. This constructor never calls
  /// SwigDirectorConnect, so native calls to virtuals on such a wrapper do not reach managed
  /// overrides.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_HarnessNode(nint cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle that native entries expect. A null wrapper yields a zero handle, so native
  /// code receives a null pointer instead of the caller getting a NullReferenceException here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_HarnessNode obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete, and the handle is reset afterwards, so
  /// a second call finds a zero handle and goes straight to base.Dispose. A wrapper built with
  /// cMemoryOwn false only drops its handle and never deletes the native object. base.Dispose runs
  /// on every call, including repeated ones.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_HarnessNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type and needs no instance. isA, by contrast,
  /// reports the runtime class of a particular object.
  /// </summary>
  public static Kernel.OdRxClass desc() { Kernel.OdRxClass ret = Kernel.Helpers.GetRXObject<Kernel.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_desc(), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}

  /// <summary>
  /// When the runtime type declares its own isA, the explicit entry is used. A subclass that calls
  /// base.isA() then reaches the native implementation directly, instead of being sent back through
  /// the callback into its own override and recursing.
  /// </summary>
  public override Kernel.OdRxClass isA() { Kernel.OdRxClass ret = Kernel.Helpers.GetRXObject<Kernel.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_isASwigExplicitDomainmodel_HarnessNode(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_isA(swigCPtr), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}

  /// <summary>
  /// Dispatches the same way as isA. A null protocolClass reaches native code as a zero handle
  /// through getCPtr.
  /// </summary>
  public override Kernel.OdRxObject queryX(Kernel.OdRxClass protocolClass) { Kernel.OdRxObject ret = Kernel.Helpers.GetRXObject<Kernel.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_queryXSwigExplicitDomainmodel_HarnessNode(swigCPtr, Kernel.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_queryX(swigCPtr, Kernel.OdRxClass.getCPtr(protocolClass)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}

  /// <summary>
  /// Static method that forwards an entity definition's handle to native initialisation for this
  /// type. A null entity is passed as a zero handle.
  /// </summary>
  public static void initEntity(SDAI.OdDAI_Entity entity) {
  DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_initEntity(SDAI.OdDAI_Entity.getCPtr(entity));
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}


  /// <summary>
  /// Creates a native instance inside the given model and wraps it. If native code recorded an
  /// error, the wrapper is built first and the exception is thrown before it is returned.
  /// </summary>
  public static Domainmodel_HarnessNode createObject(SDAI.OdDAI_Model model) { Domainmodel_HarnessNode ret = Kernel.Helpers.GetRXObject<Domainmodel_HarnessNode>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_createObject__SWIG_0(SDAI.OdDAI_Model.getCPtr(model)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}

  /// <summary>
  /// The conversion is done by the native cast, so the result depends on the native class of pObj
  /// and not on its managed wrapper type.
  /// </summary>
  public static Domainmodel_HarnessNode cast(Kernel.OdRxObject pObj) { Domainmodel_HarnessNode ret = Kernel.Helpers.GetRXObject<Domainmodel_HarnessNode>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_cast(Kernel.OdRxObject.getCPtr(pObj)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}

  /// <summary>
  /// Returns the object id stored for AttachedFeature. getElementOf and getRepresentedGeometry read
  /// their ids the same way.
  /// </summary>
  public SDAI.OdDAIObjectId getAttachedFeature() { SDAI.OdDAIObjectId ret = new SDAI.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_getAttachedFeature(swigCPtr), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}

  /// <summary>
  /// Passes the id's handle, so a null id becomes a zero handle on the native side. setElementOf
  /// and setRepresentedGeometry follow the same pattern.
  /// </summary>
  public void setAttachedFeature(SDAI.OdDAIObjectId AttachedFeature) {
  DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_setAttachedFeature(swigCPtr, SDAI.OdDAIObjectId.getCPtr(AttachedFeature));
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}


  public SDAI.OdDAIObjectId getElementOf() { SDAI.OdDAIObjectId ret = new SDAI.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_getElementOf(swigCPtr), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}

  public void setElementOf(SDAI.OdDAIObjectId ElementOf) {
  DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_setElementOf(swigCPtr, SDAI.OdDAIObjectId.getCPtr(ElementOf));
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}


  /// <summary>
  /// The native int is cast to the enum with no range check. A native value with no named member
  /// still comes back as that number; for example, 42 yields (Domainmodel_NodeTypeEnum)42.
  /// </summary>
  public Domainmodel_NodeTypeEnum getNodeType() { Domainmodel_NodeTypeEnum ret = (Domainmodel_NodeTypeEnum)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_getNodeType(swigCPtr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}

  /// <summary>
  /// Sends the enum's underlying int, so any int cast to the enum reaches native code, named or
  /// not.
  /// </summary>
  public void setNodeType(Domainmodel_NodeTypeEnum NodeType) {
  DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_setNodeType(swigCPtr, (int)NodeType);
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}


  public SDAI.OdDAIObjectId getRepresentedGeometry() { SDAI.OdDAIObjectId ret = new SDAI.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_getRepresentedGeometry(swigCPtr), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}

  public void setRepresentedGeometry(SDAI.OdDAIObjectId RepresentedGeometry) {
  DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_setRepresentedGeometry(swigCPtr, SDAI.OdDAIObjectId.getCPtr(RepresentedGeometry));
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}
  /// <summary>
  /// The order matters here. The native object is created and owned (true), and a pending native
  /// error is thrown before anything else happens. Next, SwigDirectorConnect registers overrides,
  /// which needs the swigCPtr set by the chained constructor. Last, the instance is handed to
  /// DelegateHolder and the memory manager's current transaction is fetched.
  /// </summary>
  public Domainmodel_HarnessNode() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_HarnessNode(), true) {
    // Throwing here stops the rest of the constructor, so callbacks are never registered on a
    // native object whose creation failed.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // SwigDirectorConnect calls GetType(), which returns the runtime type even inside this base
    // constructor. Overrides in a subclass are therefore found before that subclass's own
    // constructor body runs.
    SwigDirectorConnect();
    Kernel.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    Kernel.MemoryManager mgr = Kernel.MemoryManager.GetMemoryManager();

    mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Looks up an attribute by name, choosing the entry point the same way isA does. The returned
  /// OdRxValue wraps the native result pointer.
  /// </summary>
  public override Kernel.OdRxValue getAttr(string attrName) { Kernel.OdRxValue ret = new Kernel.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_getAttrSwigExplicitDomainmodel_HarnessNode(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_getAttr(swigCPtr, attrName), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}

  /// <summary>
  /// Returns the entity definition of this instance, dispatching the same way as isA.
  /// </summary>
  public override SDAI.OdDAI_Entity getInstanceType() { SDAI.OdDAI_Entity ret = Kernel.Helpers.GetRXObject<SDAI.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_getInstanceTypeSwigExplicitDomainmodel_HarnessNode(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_getInstanceType(swigCPtr), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}

  /// <summary>
  /// Writes a named attribute and returns the native bool result. A null val is sent as a zero
  /// handle.
  /// </summary>
  public override bool putAttr(string explicitAttrName, Kernel.OdRxValue val) { bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_putAttrSwigExplicitDomainmodel_HarnessNode(swigCPtr, explicitAttrName, Kernel.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_putAttr(swigCPtr, explicitAttrName, Kernel.OdRxValue.getCPtr(val)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}

  /// <summary>
  /// Reports through the native bool result, chosen like the other virtuals, whether the named
  /// attribute is set.
  /// </summary>
  public override bool testAttr(string explicitAttrName) { bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_testAttrSwigExplicitDomainmodel_HarnessNode(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_testAttr(swigCPtr, explicitAttrName); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}

  /// <summary>
  /// A void call, so its only failure signal is the pending-exception check that follows.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
  if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_unsetAttrSwigExplicitDomainmodel_HarnessNode(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_unsetAttr(swigCPtr, explicitAttrName);
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}


  /// <summary>
  /// Static method that asks native code for the class name behind any raw pointer, without needing
  /// a wrapper around it.
  /// </summary>
  protected static string getRealClassName(nint ptr) { string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_getRealClassName(ptr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}

  /// <summary>
  /// Overload that takes no model and calls a separate native factory entry.
  /// </summary>
  public static Domainmodel_HarnessNode createObject() { Domainmodel_HarnessNode ret = Kernel.Helpers.GetRXObject<Domainmodel_HarnessNode>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_createObject__SWIG_1(), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}

  /// <summary>
  /// For each of the 29 overridable methods, a delegate is created only if the runtime type
  /// overrides that method; every other slot stays null. All 29 slots are then handed to native
  /// code in one call, in index order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_HarnessNode_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_HarnessNode_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_HarnessNode_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_HarnessNode_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_HarnessNode_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_HarnessNode_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_HarnessNode_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_HarnessNode_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_HarnessNode_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_HarnessNode_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_HarnessNode_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_HarnessNode_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf checks use separate type arrays (string and OdDAI_Entity), so each
    // overload is detected on its own. A subclass that overrides only the string form gets
    // swigDelegate12 but not swigDelegate13.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_HarnessNode_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_HarnessNode_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_HarnessNode_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_HarnessNode_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_HarnessNode_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_HarnessNode_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_HarnessNode_18(SwigDirectorMethodtestAttr);
    // Uses a different signature from the string testAttr above: the OdDAI_Attribute overload maps
    // to slot 19.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_HarnessNode_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_HarnessNode_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_HarnessNode_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_HarnessNode_22(SwigDirectorMethodputAttr);
    // Slot 23 is the putAttr overload that takes an OdDAI_ExplicitAttribute, kept apart from the
    // string form in slot 22.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_HarnessNode_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_HarnessNode_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_HarnessNode_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_HarnessNode_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_HarnessNode_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_HarnessNode_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must follow the delegate numbering. Swapping two arguments would send
    // native calls to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_HarnessNode_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type declares its own version of a method with exactly this
  /// signature. For a subclass MyNode that overrides isA, GetMethod returns MyNode.isA, whose
  /// DeclaringType MyNode is a subclass, so the answer is true. On a plain Domainmodel_HarnessNode
  /// the declaring type is the class itself, so the answer is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // NonPublic is included so that protected overrides are found too. The exact parameter types
    // pick a single overload.
    var methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself and for its base classes, so only methods
    // declared below this class count as overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_HarnessNode));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming class pointer, calls the possibly overridden queryX, and returns the raw
  /// handle of the result. A null result becomes zero through getCPtr.
  /// </summary>
  private nint SwigDirectorMethodqueryX(nint protocolClass) {
    return Kernel.OdRxObject.getCPtr(queryX(Kernel.Helpers.GetRXObject<Kernel.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class that the managed isA override reports, so native code sees the
  /// managed answer.
  /// </summary>
  private nint SwigDirectorMethodisA() {
    return Kernel.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and report it through throw_native_*, so no managed
  /// exception escapes into the native caller. The specific catches come first, and the final catch
  /// passes on only the exception's text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(nint pSource) {
    try {
      copyFrom(Kernel.Helpers.GetRXObject<Kernel.OdRxObject>(pSource, false, false));
    } catch (Kernel.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The call goes through the OdGiDrawable cast, and the resulting enum is returned to native code
  /// as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((Kernel.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((Kernel.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value report the error to native code and then rethrow with throw. The
  /// rethrow also meets the C# rule that every path must end in a return or a throw.
  /// </summary>
  private nint SwigDirectorMethodid() {
    try {
		    HandleRef ret = Kernel.OdDbStub.getCPtr(((Kernel.OdGiDrawable)this).id());
    return ret.Handle;
    } catch (Kernel.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Kernel.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Kernel.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Wraps the native cache pointer before passing it to setGsNode through the OdGiDrawable cast.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(nint pGsNode) {
    try {
      ((Kernel.OdGiDrawable)this).setGsNode(Kernel.Helpers.GetRXObject<Kernel.OdGsCache>(pGsNode, false, false));
    } catch (Kernel.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object that the managed gsNode reports, or zero if it is
  /// null.
  /// </summary>
  private nint SwigDirectorMethodgsNode() {
    return Kernel.OdGsCache.getCPtr(((Kernel.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls the managed subViewportDraw. Errors are caught and
  /// forwarded like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(nint arg0) {
    try {
      this.subViewportDraw(Kernel.Helpers.GetRXObject<Kernel.OdGiViewportDraw>(arg0, false, false));
    } catch (Kernel.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the wrapped viewport draw to the managed override and returns its flag bits unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
    return ((Kernel.OdGiDrawable)this).subViewportDrawLogicalFlags(Kernel.Helpers.GetRXObject<Kernel.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((Kernel.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls owningModel through the OdDAI_OdDAIObjectSDAI cast and returns the model's raw handle.
  /// </summary>
  private nint SwigDirectorMethodowningModel() {
    return SDAI.OdDAI_Model.getCPtr(((SDAI.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The name form and the OdDAI_Entity form below each forward to the matching managed overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((SDAI.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(nint entityDef) {
    return ((SDAI.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Kernel.Helpers.GetRXObject<SDAI.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((SDAI.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Wraps the entity-definition pointer before the kind check.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(nint entityDef) {
    return ((SDAI.OdDAI_OdDAIObjectSDAI)this).isKindOf(Kernel.Helpers.GetRXObject<SDAI.OdDAI_Entity>(entityDef, false, false));
  }

  private nint SwigDirectorMethodgetInstanceType() {
    return SDAI.OdDAI_Entity.getCPtr(((SDAI.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the managed attribute value, using the report-then-rethrow pattern.
  /// </summary>
  private nint SwigDirectorMethodgetAttr(string attrName) {
    try {
		    HandleRef ret = Kernel.OdRxValue.getCPtr(((SDAI.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
    return ret.Handle;
    } catch (Kernel.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Kernel.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Kernel.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((SDAI.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Here GetRXObject receives true as its second flag, whereas the other callback conversions pass
  /// false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(nint attribute) {
    return ((SDAI.OdDAI_OdDAIObjectSDAI)this).testAttr(Kernel.Helpers.GetRXObject<SDAI.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the managed override. Any exception is reported to native code instead of propagating.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (Kernel.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same pattern as setInverseCounterParts, but for the reset operation.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (Kernel.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value pointer in a new OdRxValue before calling the managed putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, nint val) {
    return putAttr(explicitAttrName, new Kernel.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the explicit attribute through GetRXObject with true as its second flag, then calls the
  /// putAttr overload that takes an OdDAI_ExplicitAttribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(nint explicitAttr, nint val) {
    return putAttr(Kernel.Helpers.GetRXObject<SDAI.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new Kernel.OdRxValue(val, false));
  }

  /// <summary>
  /// Reports errors from the managed unsetAttr to native code, like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (Kernel.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the managed comparison result cast to int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(nint otherInstance) {
    return (int)comparedToLateImpl(Kernel.Helpers.GetRXObject<SDAI.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and copies from it through the managed override, reporting any error.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(nint otherInstance) {
    try {
      copyFromLateImpl(Kernel.Helpers.GetRXObject<SDAI.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (Kernel.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed bool result directly to native code.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(nint otherInstance) {
    return copyFromEarlyImpl(Kernel.Helpers.GetRXObject<SDAI.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection, using the report-then-rethrow pattern.
  /// </summary>
  private nint SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
		    HandleRef ret = SDAI.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
    return ret.Handle;
    } catch (Kernel.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Kernel.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Kernel.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Static arrays are initialised before any instance constructor runs, so they are ready for
  /// SwigDirectorConnect even though they are declared last. An empty array selects the
  /// parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(Kernel.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(Kernel.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(Kernel.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(Kernel.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(Kernel.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  /// <summary>
  /// Arrays 12 and 13 differ only in the parameter type. That difference is what lets the two
  /// isInstanceOf overloads be told apart.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(SDAI.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(SDAI.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(SDAI.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(Kernel.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(SDAI.OdDAI_ExplicitAttribute), typeof(Kernel.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(SDAI.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(SDAI.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(SDAI.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
