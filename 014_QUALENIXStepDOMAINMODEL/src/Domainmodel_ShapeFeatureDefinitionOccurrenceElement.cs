/*
 * Wraps a native domain-model element object so managed code can use it and subclass it. Each call
 * goes through DOMAINMODEL_GlobalsPINVOKE with the stored native pointer, and any error the native
 * side left pending is rethrown as a managed exception. Virtual members such as isA, queryX,
 * getAttr and putAttr call one of two native entry points, depending on whether a managed subclass
 * overrides that member. The parameterless constructor runs SwigDirectorConnect, which hands the
 * native object delegates for overridden members so that native virtual calls reach managed code.
 * Dispose releases the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL;
using System.ComponentModel;
/// <summary>
/// Instances come from three places: the parameterless constructor, which builds a new native
/// object and connects callbacks; the static createObject and cast factories; and the
/// pointer-taking constructor, which wraps an existing native pointer.
/// </summary>
public class Domainmodel_ShapeFeatureDefinitionOccurrenceElement : Domainmodel_ShapeFeatureDefinitionElement {
  /// <summary>
  /// Delegate types 0 through 28 match the native callback signatures one by one. Index N of a
  /// delegate type is tied to swigDelegateN, to swigMethodTypesN and to the Nth delegate argument
  /// of director_connect, so all four must be kept in step when one changes.
  /// </summary>
  public delegate nint SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_0(nint protocolClass);
  public delegate nint SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_1();
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_2(nint pSource);
  public delegate int SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_3();
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_4();
  public delegate nint SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_5();
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_6(nint pGsNode);
  public delegate nint SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_7();
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_8(nint arg0);
  public delegate uint SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_9(nint vd);
  public delegate uint SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_10();
  public delegate nint SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_11();
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_13(nint entityDef);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_15(nint entityDef);
  public delegate nint SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_16();
  public delegate nint SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_19(nint attribute);
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_20();
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_21();
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_22(string explicitAttrName, nint val);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_23(nint explicitAttr, nint val);
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_25(nint otherInstance);
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_26(nint otherInstance);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_27(nint otherInstance);
  public delegate nint SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_28();

  /// <summary>
  /// Pointer to this class's view of the native object, kept apart from the upcast pointer held by
  /// the base class. Dispose sets it to a zero handle, after which the wrapped calls pass a null
  /// pointer to native code.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Holds each connected callback delegate for as long as this wrapper lives, because native code
  /// keeps only the marshaled function pointer and cannot keep the delegate reachable itself. A
  /// field stays null when the matching member is not overridden by a managed subclass.
  /// </summary>
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_0 swigDelegate0;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_1 swigDelegate1;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_2 swigDelegate2;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_3 swigDelegate3;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_4 swigDelegate4;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_5 swigDelegate5;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_6 swigDelegate6;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_7 swigDelegate7;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_8 swigDelegate8;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_9 swigDelegate9;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_10 swigDelegate10;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_11 swigDelegate11;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_12 swigDelegate12;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_13 swigDelegate13;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_14 swigDelegate14;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_15 swigDelegate15;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_16 swigDelegate16;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_17 swigDelegate17;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_18 swigDelegate18;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_19 swigDelegate19;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_20 swigDelegate20;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_21 swigDelegate21;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_22 swigDelegate22;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_23 swigDelegate23;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_24 swigDelegate24;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_25 swigDelegate25;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_26 swigDelegate26;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_27 swigDelegate27;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by the upcast entry
  /// point, because the base class's part of a native object may sit at a different address.
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ShapeFeatureDefinitionOccurrenceElement(nint cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ShapeFeatureDefinitionOccurrenceElement obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this) so that two concurrent Dispose calls cannot both delete the native
  /// object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        // swigCMemOwn is cleared before the delete call, so a second Dispose sees a non-owning
        // wrapper and never deletes twice. The handle is zeroed even when the object is not owned,
        // which detaches wrappers that only borrowed the pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ShapeFeatureDefinitionOccurrenceElement(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Always reached, so the base class also clears its own upcast handle, whether or not this
      // level held a live pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static class descriptor for this element type. It hides the base class's desc because a static
  /// member cannot be overridden.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElement_desc(), false, true);
    // Every native call is followed by this check. The native side records an error instead of
    // throwing across the boundary, and it surfaces here as a managed exception before the result
    // is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the explicit entry point is used. It runs the native
  /// implementation without virtual dispatch, so a base.isA() call from the override does not go
  /// back into the managed override through the connected delegate and recurse forever. Without an
  /// override, the ordinary virtual entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElement_isASwigExplicitDomainmodel_ShapeFeatureDefinitionOccurrenceElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElement_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the two entry points in the same way as isA. protocolClass is passed as its
  /// native pointer, and a null argument becomes a null pointer only if OdRxClass.getCPtr maps null
  /// the way this class's getCPtr does.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElement_queryXSwigExplicitDomainmodel_ShapeFeatureDefinitionOccurrenceElement(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElement_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and stateless on the managed side. It passes the entity descriptor's pointer to the
  /// native initialiser for this element type.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElement_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native element in the given model and wraps it. The second flag passed to
  /// GetRXObject is true here and in cast, where desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_ShapeFeatureDefinitionOccurrenceElement createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ShapeFeatureDefinitionOccurrenceElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ShapeFeatureDefinitionOccurrenceElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElement_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object wrapper into this type through the native cast entry point. What the
  /// result is when the object is of another type is decided on the native side.
  /// </summary>
  public static Domainmodel_ShapeFeatureDefinitionOccurrenceElement cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ShapeFeatureDefinitionOccurrenceElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ShapeFeatureDefinitionOccurrenceElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElement_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new select wrapper built with cMemoryOwn true, so disposing that wrapper deletes the
  /// native select value it holds. Each call yields a separate wrapper.
  /// </summary>
  public Domainmodel_ShapeFeatureDefinitionOrElementSelect Definition() {
    Domainmodel_ShapeFeatureDefinitionOrElementSelect ret = new Domainmodel_ShapeFeatureDefinitionOrElementSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElement_Definition(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Step order matters. The native object is created first, so swigCPtr exists. A pending native
  /// error is thrown before any callbacks are connected. SwigDirectorConnect then needs swigCPtr to
  /// register the delegates. Last, DelegateHolder is given this instance.
  /// </summary>
  public Domainmodel_ShapeFeatureDefinitionOccurrenceElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ShapeFeatureDefinitionOccurrenceElement(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);

    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transaction = memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Same entry-point choice as isA. The native result pointer is wrapped in a new OdRxValue with
  /// false as the second constructor argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElement_getAttrSwigExplicitDomainmodel_ShapeFeatureDefinitionOccurrenceElement(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElement_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity descriptor for this instance, with the same explicit-or-virtual choice as
  /// the other overridden members.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElement_getInstanceTypeSwigExplicitDomainmodel_ShapeFeatureDefinitionOccurrenceElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElement_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool unchanged. val is passed as its native pointer, so the native side
  /// reads the value the managed OdRxValue wraps.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElement_putAttrSwigExplicitDomainmodel_ShapeFeatureDefinitionOccurrenceElement(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElement_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Queries the native side for the named explicit attribute and returns its bool answer, with the
  /// same explicit-or-virtual choice as isA.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElement_testAttrSwigExplicitDomainmodel_ShapeFeatureDefinitionOccurrenceElement(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElement_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void variant of the same choice, written with if/else because there is no result to assign.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElement_unsetAttrSwigExplicitDomainmodel_ShapeFeatureDefinitionOccurrenceElement(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElement_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for the class name of an arbitrary pointer. It is protected static and
  /// hides the base class's version.
  /// </summary>
  protected static new string getRealClassName(nint ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElement_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with no model argument. It hides the base class's parameterless createObject, so the
  /// result is typed as this class.
  /// </summary>
  public static new Domainmodel_ShapeFeatureDefinitionOccurrenceElement createObject() {
    Domainmodel_ShapeFeatureDefinitionOccurrenceElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ShapeFeatureDefinitionOccurrenceElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElement_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 29 native virtual members, a delegate is created only when a managed subclass
  /// overrides it. Members that are not overridden leave their field null. An overload is told
  /// apart by its parameter array: index 12 is isInstanceOf(string) and index 13 is
  /// isInstanceOf(OdDAI_Entity).
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionOccurrenceElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // All 29 delegates, null or not, are passed in index order. The position of each argument is
    // what binds it to a native virtual slot, so reordering these arguments would route native
    // calls to the wrong method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOccurrenceElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method with exactly the given parameter types, public or non-public, instance
  /// only, on the runtime type. It returns true only when the declaring type is a strict subclass
  /// of this class. IsSubclassOf is false for the class itself, so the overrides written here count
  /// as not overridden.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: a subclass MyElem declaring its own getAttr(string) gives DeclaringType MyElem, so
    // the result is true. A plain instance gives this class, so the result is false. This
    // reflection runs on every call to the wrapped virtual members as well as at connection time.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ShapeFeatureDefinitionOccurrenceElement));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code when the native queryX is dispatched to a managed override. It wraps
  /// the raw protocolClass pointer, calls the virtual queryX, which lands in the override, and
  /// hands back the result's raw handle.
  /// </summary>
  private nint SwigDirectorMethodqueryX(nint protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class descriptor that the managed isA override produces.
  /// </summary>
  private nint SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Void callbacks convert any managed exception into a native error instead of letting it unwind
  /// through native frames. Od error types go to throw_native_OdError. Any other exception is
  /// passed as its ToString text. Nothing is rethrown here, so control returns to native code
  /// normally after the error is recorded.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(nint pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
  /// The enum result is cast to int because the native callback signature returns an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.DrawableType result = this.drawableType();
    return (int)result;
  }

  /// <summary>
  /// Plain pass-through. A bool crosses the boundary without any wrapping.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value use an immediately invoked lambda. Each catch records the native
  /// error and then rethrows, so every path of the Func either returns a handle or throws, as the
  /// compiler requires.
  /// </summary>
  private nint SwigDirectorMethodid() {
    return ((System.Func<nint>)(() => {
      try {
        // The stub returned by the override is reduced to its raw handle for native code.
        System.Runtime.InteropServices.HandleRef cPtr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());
        return cPtr.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (System.Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
  }

  /// <summary>
  /// Wraps the cache pointer before calling the managed setGsNode override. Errors are converted
  /// exactly as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(nint pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
  /// Returns the raw handle of the cache object that the managed gsNode override reports.
  /// </summary>
  private nint SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer for the managed subViewportDraw override. Exceptions are
  /// recorded for native code and then swallowed.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(nint arg0) {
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
  /// The flags value is returned as is. Only the viewport-draw argument needs wrapping.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
    uint result = this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return result;
  }

  /// <summary>
  /// Pass-through of the regen flags as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model that the managed owningModel override reports.
  /// </summary>
  private nint SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf. The name crosses the boundary as a managed string, so no
  /// wrapping is needed.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Descriptor overload. The native entity pointer is wrapped before the override is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(nint entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload of isKindOf, passed straight to the managed override.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  /// <summary>
  /// Descriptor overload of isKindOf, wrapped the same way as isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(nint entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity descriptor that the managed getInstanceType override
  /// reports.
  /// </summary>
  private nint SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Wraps the attribute name call in the same lambda and rethrow pattern as id. The OdRxValue
  /// returned by the override is reduced to its native handle.
  /// </summary>
  private nint SwigDirectorMethodgetAttr(string attrName) {
    return ((System.Func<nint>)(() => {
      try {
        System.Runtime.InteropServices.HandleRef cPtr = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName));
        return cPtr.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (System.Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
  }

  /// <summary>
  /// String overload of testAttr, passed straight to the managed override.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-descriptor overload. Unlike the other callbacks, it passes true as GetRXObject's
  /// second flag when wrapping the incoming pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(nint attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the managed override. Errors are recorded for native code and not rethrown.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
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
  /// Same conversion as setInverseCounterParts, for the reset operation.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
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
  /// Wraps the native value pointer in a new OdRxValue with false as the second argument, then
  /// calls the managed putAttr override. Its bool result is returned unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, nint val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload. It passes true as the second GetRXObject flag for the attribute,
  /// as the testAttr descriptor overload does.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(nint explicitAttr, nint val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback. Exceptions from the managed unsetAttr override are converted, not propagated.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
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
  /// The comparison result is cast to int so it fits the native callback's int return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(nint otherInstance) {
    int result = (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return result;
  }

  /// <summary>
  /// Wraps the other instance and calls the managed override. Errors are recorded for native code
  /// as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(nint otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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
  /// Returns the managed override's bool directly. No exception conversion is done on this path.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(nint otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same lambda and rethrow pattern as id. The returned key collection is reduced to its
  /// native handle.
  /// </summary>
  private nint SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((System.Func<nint>)(() => {
      try {
        System.Runtime.InteropServices.HandleRef cPtr = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
        return cPtr.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (System.Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
  }

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod. An empty array matches only the
  /// parameterless overload. Array N must describe the same member that delegate N and slot N of
  /// director_connect stand for.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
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
  /// Indices 12 and 14 take string while 13 and 15 take OdDAI_Entity. These arrays are what tell
  /// the isInstanceOf and isKindOf overloads apart.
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
  /// Indices 22 and 23 differ only in their first parameter type, string or
  /// OdDAI_ExplicitAttribute, which selects between the two putAttr overloads.
  /// </summary>
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
}
