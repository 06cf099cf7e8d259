/*
 * Wraps a native part shape element so managed code can call it, and lets managed subclasses
 * override its virtual methods. Each public method passes the stored native pointer to a
 * DOMAINMODEL_GlobalsPINVOKE entry point, wraps the returned pointer in a managed object, and
 * rethrows any exception the native call left pending. The parameterless constructor uses
 * reflection to find which of 29 virtual methods a subclass overrides. It builds a delegate for
 * each one and registers them all in one director_connect call, so native calls reach the managed
 * override through the SwigDirectorMethod callbacks. Those callbacks turn raw pointers into
 * wrappers, call the override, and pass managed exceptions back to the native side.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;
  
  public class Domainmodel_PartShapeElement : Domainmodel_ShapeElement {
    /// <summary>
    /// Holds the pointer as this type's entry points expect it. The base class receives the upcast
    /// form instead, so the two may hold different addresses for the same native object.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// There is one delegate field per overridable method, numbered like the delegate types and the
    /// swigMethodTypes arrays. A field stays null unless a subclass overrides that method. Because
    /// the fields live on the instance, each delegate stays reachable for as long as this wrapper
    /// does, after director_connect has handed it to native code as a function pointer.
    /// </summary>
    private SwigDelegateDomainmodel_PartShapeElement_0 swigDelegate0;
    private SwigDelegateDomainmodel_PartShapeElement_1 swigDelegate1;
    private SwigDelegateDomainmodel_PartShapeElement_2 swigDelegate2;
    private SwigDelegateDomainmodel_PartShapeElement_3 swigDelegate3;
    private SwigDelegateDomainmodel_PartShapeElement_4 swigDelegate4;
    private SwigDelegateDomainmodel_PartShapeElement_5 swigDelegate5;
    private SwigDelegateDomainmodel_PartShapeElement_6 swigDelegate6;
    private SwigDelegateDomainmodel_PartShapeElement_7 swigDelegate7;
    private SwigDelegateDomainmodel_PartShapeElement_8 swigDelegate8;
    private SwigDelegateDomainmodel_PartShapeElement_9 swigDelegate9;
    private SwigDelegateDomainmodel_PartShapeElement_10 swigDelegate10;
    private SwigDelegateDomainmodel_PartShapeElement_11 swigDelegate11;
    private SwigDelegateDomainmodel_PartShapeElement_12 swigDelegate12;
    private SwigDelegateDomainmodel_PartShapeElement_13 swigDelegate13;
    private SwigDelegateDomainmodel_PartShapeElement_14 swigDelegate14;
    private SwigDelegateDomainmodel_PartShapeElement_15 swigDelegate15;
    private SwigDelegateDomainmodel_PartShapeElement_16 swigDelegate16;
    private SwigDelegateDomainmodel_PartShapeElement_17 swigDelegate17;
    private SwigDelegateDomainmodel_PartShapeElement_18 swigDelegate18;
    private SwigDelegateDomainmodel_PartShapeElement_19 swigDelegate19;
    private SwigDelegateDomainmodel_PartShapeElement_20 swigDelegate20;
    private SwigDelegateDomainmodel_PartShapeElement_21 swigDelegate21;
    private SwigDelegateDomainmodel_PartShapeElement_22 swigDelegate22;
    private SwigDelegateDomainmodel_PartShapeElement_23 swigDelegate23;
    private SwigDelegateDomainmodel_PartShapeElement_24 swigDelegate24;
    private SwigDelegateDomainmodel_PartShapeElement_25 swigDelegate25;
    private SwigDelegateDomainmodel_PartShapeElement_26 swigDelegate26;
    private SwigDelegateDomainmodel_PartShapeElement_27 swigDelegate27;
    private SwigDelegateDomainmodel_PartShapeElement_28 swigDelegate28;
    private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer. The base gets the pointer converted by the SWIGUpcast
    /// routine, together with cMemoryOwn. This class keeps the unconverted pointer in swigCPtr for
    /// its own entry points. Dispose later reads the inherited swigCMemOwn flag to decide whether
    /// to delete the native object. This constructor does not register override callbacks, so a
    /// wrapper made from a raw pointer never routes native calls into managed overrides.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_PartShapeElement(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_SWIGUpcast(cPtr), cMemoryOwn) {
      // A HandleRef keeps this wrapper reachable for the length of any P/Invoke call that receives
      // swigCPtr. Without it, the finalizer could run while native code is still using the
      // pointer.
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper gives a HandleRef with a zero handle, so native code receives a null pointer
    /// instead of the call throwing a NullReferenceException.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_PartShapeElement obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Locks on the instance so that two threads disposing at once cannot both delete the native
    /// object. swigCMemOwn is cleared before the delete, and the handle is zeroed whether or not
    /// the object was owned. For example, a wrapper from createObject is deleted on the first
    /// Dispose; a second Dispose finds a zero handle and only runs base.Dispose. The base cleanup
    /// runs inside the same lock, after this class's pointer has been released.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PartShapeElement(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Static; returns the class descriptor from native code. Unlike isA, it needs no instance and
    /// no override check.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_desc(), false, true);
      // If the native routine recorded an exception, it is rethrown here as a managed exception
      // before ret is returned. The same check follows every native call in this class.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When a subclass declares its own isA(), this body normally runs only when that override
    /// calls base.isA(). In that case the explicit native routine is used, because the virtual one
    /// would dispatch back into the override through the registered callback and recurse. Without
    /// an override, the ordinary virtual native call runs.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_isASwigExplicitDomainmodel_PartShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same override test as isA. The lookup is keyed by swigMethodTypes0, so only an
    /// override taking exactly one OdRxClass counts. Both native routines receive the raw pointer
    /// of protocolClass.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_queryXSwigExplicitDomainmodel_PartShapeElement(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static; passes the entity's native pointer to the native initializer and returns nothing. A
    /// pending native error surfaces as a managed exception.
    /// </summary>
    public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native instance inside the given model (native overload __SWIG_0). The result
    /// is wrapped with GetRXObject's second flag set to true, as in cast, whereas desc, isA, queryX
    /// and getInstanceType pass false. No override callbacks are registered for objects made this
    /// way.
    /// </summary>
    public static Domainmodel_PartShapeElement createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_PartShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hands the object's pointer to the native cast routine and wraps whatever pointer comes back,
    /// with the same GetRXObject flags as createObject.
    /// </summary>
    public static Domainmodel_PartShapeElement cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_PartShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Calls the native accessor directly, with no override test, and wraps the result through the
    /// select type's constructor with true as the second argument.
    /// </summary>
    public Domainmodel_PartShapeElementElementOfSelect ElementOf() {
      Domainmodel_PartShapeElementElementOfSelect ret = new Domainmodel_PartShapeElementElementOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_ElementOf(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same pattern as ElementOf: a direct native call, and the result is wrapped through a
    /// constructor with true as the second argument.
    /// </summary>
    public Domainmodel_PartShapeElementDefinitionSelect PartDefinition() {
      Domainmodel_PartShapeElementDefinitionSelect ret = new Domainmodel_PartShapeElementDefinitionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_PartDefinition(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The chained constructor sets swigCPtr first, so the later steps already have a valid
    /// pointer, and ownership is true, so Dispose will delete this native object. Only this
    /// constructor connects override callbacks.
    /// </summary>
    public Domainmodel_PartShapeElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PartShapeElement(), true) {
      // Checked before connecting, so a failed native construction throws before any callbacks are
      // registered.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must run after swigCPtr is set, because director_connect receives it.
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// The returned value is wrapped with ownership false.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      // The override test looks up a getAttr taking exactly one string (swigMethodTypes17) and
      // picks the explicit or the virtual native routine to match.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_getAttrSwigExplicitDomainmodel_PartShapeElement(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      // The override test looks up a parameterless getInstanceType (swigMethodTypes16) to decide
      // which native routine to call.
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_getInstanceTypeSwigExplicitDomainmodel_PartShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The override test is keyed on the (string, OdRxValue) signature in swigMethodTypes22. The
    /// OdDAI_ExplicitAttribute overload, which SwigDirectorMethodputAttr__SWIG_1 calls, is not
    /// declared in this class.
    /// </summary>
    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_putAttrSwigExplicitDomainmodel_PartShapeElement(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool testAttr(string explicitAttrName) {
      // The lookup uses the string signature from swigMethodTypes18. The OdDAI_Attribute overload
      // has its own slot, 19.
      bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_testAttrSwigExplicitDomainmodel_PartShapeElement(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_testAttr(swigCPtr, explicitAttrName));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void unsetAttr(string explicitAttrName) {
      // Written as an if/else statement rather than a conditional expression because both native
      // routines return void.
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_unsetAttrSwigExplicitDomainmodel_PartShapeElement(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  /// <summary>
  /// Static and protected, so subclasses can use it. It asks native code for the class name behind
  /// a raw pointer and returns the string; any pending native error is thrown first.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr)
  {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_getRealClassName(ptr);
     if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// A parameterless factory that calls native overload __SWIG_1, as opposed to __SWIG_0, which
    /// takes a model. Like the other factories, it registers no override callbacks, unlike the
    /// parameterless constructor.
    /// </summary>
    public static Domainmodel_PartShapeElement createObject() {
      Domainmodel_PartShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The delegate signatures match the native callback slots: IntPtr carries native object
    /// pointers, and managed strings pass as string. Number n pairs with field swigDelegate n,
    /// array swigMethodTypes n and one SwigDirectorMethod callback. For example, delegate 17 takes
    /// attrName and returns IntPtr; it pairs with swigMethodTypes17 {string} and
    /// SwigDirectorMethodgetAttr.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_PartShapeElement_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_PartShapeElement_1();
    public delegate void SwigDelegateDomainmodel_PartShapeElement_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_PartShapeElement_3();
    public delegate bool SwigDelegateDomainmodel_PartShapeElement_4();
    public delegate IntPtr SwigDelegateDomainmodel_PartShapeElement_5();
    public delegate void SwigDelegateDomainmodel_PartShapeElement_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_PartShapeElement_7();
    public delegate void SwigDelegateDomainmodel_PartShapeElement_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_PartShapeElement_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_PartShapeElement_10();
    public delegate IntPtr SwigDelegateDomainmodel_PartShapeElement_11();
    public delegate bool SwigDelegateDomainmodel_PartShapeElement_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_PartShapeElement_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_PartShapeElement_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_PartShapeElement_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_PartShapeElement_16();
    public delegate IntPtr SwigDelegateDomainmodel_PartShapeElement_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_PartShapeElement_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_PartShapeElement_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_PartShapeElement_20();
    public delegate void SwigDelegateDomainmodel_PartShapeElement_21();
    public delegate bool SwigDelegateDomainmodel_PartShapeElement_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_PartShapeElement_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_PartShapeElement_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_PartShapeElement_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_PartShapeElement_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_PartShapeElement_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_PartShapeElement_28();

    /// <summary>
    /// For each of the 29 slots, it tests whether the runtime type overrides the method with the
    /// exact signature in the matching type array, and creates a delegate only if it does.
    /// Overloads share a name but have separate slots: isInstanceOf(string) uses slot 12 and
    /// isInstanceOf(OdDAI_Entity) uses slot 13. A subclass that overrides only the string form
    /// therefore fills 12 and leaves 13 null. Adding an overridable method means adding a delegate
    /// type, a field, a type array, a callback and a slot here, all with the same number.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_PartShapeElement_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_PartShapeElement_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_PartShapeElement_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_PartShapeElement_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_PartShapeElement_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_PartShapeElement_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_PartShapeElement_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_PartShapeElement_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_PartShapeElement_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_PartShapeElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_PartShapeElement_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_PartShapeElement_11(SwigDirectorMethodowningModel);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_PartShapeElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_PartShapeElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_PartShapeElement_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_PartShapeElement_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_PartShapeElement_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_PartShapeElement_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_PartShapeElement_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_PartShapeElement_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_PartShapeElement_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_PartShapeElement_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_PartShapeElement_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_PartShapeElement_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_PartShapeElement_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_PartShapeElement_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_PartShapeElement_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_PartShapeElement_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_PartShapeElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Every slot, null or not, is passed in numeric order. The order must match the parameter
      // order of the native connect routine, or callbacks would be bound to the wrong methods.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// GetType() gives the runtime type, and GetMethod searches public and non-public instance
    /// methods, inherited ones included, for the exact parameter types. For an override,
    /// DeclaringType is the class that declares the override. IsSubclassOf is strict, so it returns
    /// false when the method is declared in this class or an ancestor. Example: in class Mine :
    /// Domainmodel_PartShapeElement with its own isA, DeclaringType is Mine, giving true. On a
    /// plain instance it is Domainmodel_PartShapeElement, giving false. Reflection runs on every
    /// call to a wrapped virtual method and once per slot at connect time.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PartShapeElement));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native code calls this callback when it dispatches queryX. It wraps the incoming pointer,
    /// calls the virtual queryX so that dispatch reaches the subclass override, and returns the raw
    /// handle of the result.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the raw handle of the class descriptor produced by the managed isA override.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// In void callbacks, managed exceptions are caught and handed to native code. Errors of the
    /// OdError kind go to throw_native_OdError; the narrower OdEdEmptyInput and OdEdOtherInput
    /// cases are caught first. Any other exception goes to throw_native_exception_string as its
    /// ToString text. The catch order runs from narrow to broad, with Exception last.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
    }

    /// <summary>
    /// The managed result is converted to int for the native slot, which declares an int return.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    }

    /// <summary>
    /// Calls isPersistent through the OdGiDrawable view of this object and returns the bool
    /// unchanged.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// A callback that returns a value hands the exception to native code like the void callbacks
    /// do, then throws e again. Every path must either return or throw, so the rethrow lets the
    /// method compile and stops it from returning a value.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      { try { return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } } 
    }

    /// <summary>
    /// Wraps the native cache pointer before calling setGsNode and reports failures as in the other
    /// void callbacks.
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
      } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
    }

    /// <summary>
    /// Returns the raw handle of the cache object from gsNode.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// Wraps the native viewport-draw pointer, calls subViewportDraw on this object and reports any
    /// exception to native code.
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
      } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
    }

    /// <summary>
    /// Wraps vd like subViewportDraw does and returns the uint flags unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Returns the uint from subRegenSupportFlags unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// Returns the raw handle of the model from owningModel, through the OdDAI_OdDAIObjectSDAI view
    /// of this object.
    /// </summary>
    private IntPtr SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    /// <summary>
    /// The string overload of isInstanceOf: the name is passed straight through.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    /// <summary>
    /// The entity-definition overload: the native pointer is wrapped as OdDAI_Entity before the
    /// call.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Same pattern as isInstanceOf, with the entity given by name.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    /// <summary>
    /// Same pattern as isInstanceOf, with the entity given as a wrapped OdDAI_Entity.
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
    /// Returns the handle behind the OdRxValue that getAttr produces. Errors are passed to native
    /// code and then rethrown, as in the id callback.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      { try { return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } } 
    }

    /// <summary>
    /// The string overload of testAttr.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    /// <summary>
    /// Wraps the attribute with GetRXObject's second flag set to true, unlike most other callback
    /// arguments, which pass false.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Runs setInverseCounterParts and reports any exception to native code.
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
      } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
    }

    /// <summary>
    /// The counterpart of setInverseCounterParts, with the same exception handling.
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
      } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
    }

    /// <summary>
    /// Wraps val with ownership false, as getAttr does, so the managed wrapper does not take
    /// ownership of the value held by the native caller.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Wraps explicitAttr with the second flag true, like attribute in testAttr, and wraps val
    /// without ownership.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Forwards the name to unsetAttr and reports any failure to native code.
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
      } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
    }

    /// <summary>
    /// The managed comparison result is converted to int for the native slot.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Wraps the other instance and calls copyFromLateImpl; exceptions are handled as in the other
    /// void callbacks.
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
      } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
    }

    /// <summary>
    /// Returns the bool from copyFromEarlyImpl for the wrapped other instance.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Returns the raw handle of the key collection. Errors are passed to native code and then
    /// rethrown.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      { try { return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } } 
    }

    /// <summary>
    /// Each array is the exact parameter list handed to GetMethod for slot n. These static arrays
    /// are shared by every instance. An empty array matches only a parameterless method.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[]{  };
    private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[]{  };
    private static Type[] swigMethodTypes4 = new Type[]{  };
    private static Type[] swigMethodTypes5 = new Type[]{  };
    private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static Type[] swigMethodTypes7 = new Type[]{  };
    private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes10 = new Type[]{  };
    private static Type[] swigMethodTypes11 = new Type[]{  };
    /// <summary>
    /// Slots 12 and 14 hold the same {string} list, but they are looked up under different method
    /// names, so the two lookups stay separate.
    /// </summary>
    private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static Type[] swigMethodTypes16 = new Type[]{  };
    private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    private static Type[] swigMethodTypes20 = new Type[]{  };
    private static Type[] swigMethodTypes21 = new Type[]{  };
    /// <summary>
    /// Multi-parameter arrays must list the types in declaration order; otherwise GetMethod finds
    /// no match for the override.
    /// </summary>
    private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes28 = new Type[]{  };
  }
}
