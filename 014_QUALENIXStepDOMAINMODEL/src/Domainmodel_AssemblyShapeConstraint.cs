/*
 * Wraps a native assembly shape constraint object for managed code and lets managed subclasses
 * override its virtual members through director callbacks. Calls go out through the
 * DOMAINMODEL_GlobalsPINVOKE entry points, and each is followed by a check that rethrows any
 * exception the native side left pending. Calls come back in through delegates that
 * SwigDirectorConnect registers only for methods a managed subclass actually overrides. It finds
 * those overrides by reflection against the static swigMethodTypes arrays. The parameterless
 * constructor creates a native object and connects those callbacks, while the pointer-taking
 * constructor only wraps an existing pointer. Dispose frees the native object only while this
 * wrapper still owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps its own pointer to the native object, and passes a pointer converted to the base class up
/// to the base wrapper. Calls into this class's entry points use the derived pointer, while
/// inherited members use the base one.
/// </summary>
public class Domainmodel_AssemblyShapeConstraint : Domainmodel_PartShapeElement {
  /// <summary>
  /// Native pointer used by this class's entry points. Wrapping it in a HandleRef with this as the
  /// wrapper keeps the managed object reachable until each native call returns. Dispose sets it to
  /// zero once the native side is released.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Holds one delegate per director method, numbered to match the delegate types and the
  /// swigMethodTypes arrays below. A slot stays null unless a subclass overrides that method.
  /// Keeping the delegates in fields ties their lifetime to this wrapper, which matters because
  /// native code holds only function pointers to them.
  /// </summary>
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_0 swigDelegate0;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_1 swigDelegate1;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_2 swigDelegate2;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_3 swigDelegate3;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_4 swigDelegate4;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_5 swigDelegate5;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_6 swigDelegate6;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_7 swigDelegate7;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_8 swigDelegate8;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_9 swigDelegate9;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_10 swigDelegate10;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_11 swigDelegate11;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_12 swigDelegate12;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_13 swigDelegate13;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_14 swigDelegate14;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_15 swigDelegate15;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_16 swigDelegate16;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_17 swigDelegate17;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_18 swigDelegate18;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_19 swigDelegate19;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_20 swigDelegate20;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_21 swigDelegate21;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_22 swigDelegate22;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_23 swigDelegate23;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_24 swigDelegate24;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_25 swigDelegate25;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_26 swigDelegate26;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_27 swigDelegate27;
  private SwigDelegateDomainmodel_AssemblyShapeConstraint_28 swigDelegate28;


  private object locker=new object();

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted to the base class,
  /// and cMemoryOwn says whether Dispose may delete the native object. Unlike the parameterless
  /// constructor, this one does not connect director callbacks itself.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AssemblyShapeConstraint(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle used to pass an instance to native calls. A null instance maps to a
  /// zero handle instead of throwing, so native code receives a null pointer. It is declared new
  /// because it hides the base class's static getCPtr for this type.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_AssemblyShapeConstraint obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native object at most once. Ownership is cleared before the delete call and the
  /// handle is zeroed afterwards, so a repeated Dispose finds a zero handle and goes straight to
  /// the base. A wrapper built with cMemoryOwn false only drops its handle. The base Dispose runs
  /// in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AssemblyShapeConstraint(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }


  /// <summary>
  /// Returns the native class descriptor for this type, which is the same for every instance; isA
  /// instead reports the runtime class of one object. Being static and new, it hides the base desc
  /// rather than overriding it.
  /// </summary>
  public static new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_desc(), false, true);
    // Every native call in this class is followed by this check. Errors raised natively during the
    // call are stored as pending and rethrown here as managed exceptions, so a return value is
    // handed back only when no error occurred.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///  Returns the runtime class pointer (to be used for class comparisons)
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When the runtime type is a managed subclass that overrides isA, the explicit entry point
    // runs this class's native implementation directly instead of dispatching virtually. Without
    // that, a subclass override that calls base.isA() would reach the native virtual call, which
    // the director routes back to the same override, and recurse without end. A plain instance has
    // no override, so the ordinary virtual entry is used.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_isASwigExplicitDomainmodel_AssemblyShapeConstraint(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Chooses explicit or virtual dispatch the same way isA does. The override is matched by the
    // exact parameter list in swigMethodTypes0, so only a queryX taking an OdRxClass counts.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_queryXSwigExplicitDomainmodel_AssemblyShapeConstraint(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that hands an OdDAI_Entity to the native side for this class. It uses no instance,
  /// so it needs no wrapper object.
  /// </summary>
  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///  Creates an instance of Domainmodel_AssemblyShapeConstraint
  /// </summary>
  public static Domainmodel_AssemblyShapeConstraint createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Creates a native object in the given model through the first native overload and wraps it.
    // GetRXObject receives the flags true, true here, whereas isA and desc pass false, true.
    Domainmodel_AssemblyShapeConstraint ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AssemblyShapeConstraint>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object to this type through the native cast, wrapping the result with the
  /// same flags as createObject. What the native cast returns for an object of another class is
  /// decided on the native side, so the result may need checking before use.
  /// </summary>
  public static Domainmodel_AssemblyShapeConstraint cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_AssemblyShapeConstraint ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AssemblyShapeConstraint>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_AssemblyConstraintTypeEnum getConstraintType() {
    // The native side reports the constraint type as an int. The cast to the enum does not
    // validate it, so a number outside the defined members comes back as an unnamed enum value
    // rather than an error.
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_getConstraintType(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_AssemblyConstraintTypeEnum)ret;
  }

  /// <summary>
  /// Sends the enum's underlying int to native code. Any value, including an undefined one cast
  /// into the enum, passes through the managed side unchecked.
  /// </summary>
  public void setConstraintType(Domainmodel_AssemblyConstraintTypeEnum ConstraintType) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_setConstraintType(swigCPtr, (int)ConstraintType);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public Domainmodel_AssemblyDefinitionOrAssemblyShapeConstraintSelect ElementOf() {
    // Builds a fresh select wrapper with the flag true, unlike getAttr's value, which is built
    // with false. Each call produces a new wrapper object, even when the native data is the same.
    Domainmodel_AssemblyDefinitionOrAssemblyShapeConstraintSelect ret = new Domainmodel_AssemblyDefinitionOrAssemblyShapeConstraintSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_ElementOf(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect PartDefinition() {
    // Follows the same pattern as ElementOf: each call creates a new select wrapper with the flag
    // true from the pointer the native call returns.
    Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect ret = new Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_PartDefinition(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object owned by this wrapper and then connects director callbacks. In this
  /// class, only this constructor makes a managed subclass's overrides visible to native code.
  /// </summary>
  public Domainmodel_AssemblyShapeConstraint() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AssemblyShapeConstraint(), true) {
    // The pending-exception check runs before connecting, so a failed native construction throws
    // before any delegate is registered on the new pointer.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        // register director's callbacks
        SwigDirectorConnect();
        // Runs after SwigDirectorConnect, so by this point the delegate fields hold every callback
        // that was registered.
        global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        var memoryManager = global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
        memoryManager.GetCurrentTransaction();
  }

    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      // The explicit-versus-virtual choice works the same way here. The returned value wrapper is
      // built with ownership false, so disposing it never frees the native value. Like the other
      // members, this one also checks for a pending native exception.
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_getAttrSwigExplicitDomainmodel_AssemblyShapeConstraint(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_getAttr(swigCPtr, attrName), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the OdDAI_Entity for this instance's type. The explicit-or-virtual choice is driven
    /// by swigMethodTypes16.
    /// </summary>
    public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_getInstanceTypeSwigExplicitDomainmodel_AssemblyShapeConstraint(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_getInstanceType(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      // Only the overload taking an attribute name is handled here. The lookup uses
      // swigMethodTypes22, the (string, OdRxValue) pair, so a subclass override of the
      // OdDAI_ExplicitAttribute overload does not switch this one to explicit dispatch. The value
      // travels as its raw handle, and the native bool is returned as is.
      bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_putAttrSwigExplicitDomainmodel_AssemblyShapeConstraint(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool testAttr(string explicitAttrName) {
      // Tests an attribute by name. swigMethodTypes18 ties the lookup to the string overload,
      // which is kept apart from the OdDAI_Attribute overload in slot 19.
      bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_testAttrSwigExplicitDomainmodel_AssemblyShapeConstraint(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_testAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void unsetAttr(string explicitAttrName) {
      // Clears an attribute by name. It returns nothing, so the pending-exception check is the
      // only way a native failure reaches the caller.
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_unsetAttrSwigExplicitDomainmodel_AssemblyShapeConstraint(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it works on a pointer that has no wrapper and
  /// returns the native class name as a string. Being static and new, it hides the base version.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///  Creates an instance of Domainmodel_AssemblyShapeConstraint
  /// </summary>
  public static Domainmodel_AssemblyShapeConstraint createObject() {
    // Creates a native object without a model through the second native overload. The result is
    // wrapped with the same flags as the model-taking createObject.
    Domainmodel_AssemblyShapeConstraint ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AssemblyShapeConstraint>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // Base class for director proxies
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyShapeConstraint_0(IntPtr protocolClass);
  /// <summary>
  /// These are the signatures native code calls back through, in slot order. Pointer arguments
  /// arrive as IntPtr and are turned into wrappers by the matching SwigDirectorMethod. Results go
  /// back as int, uint, bool or IntPtr.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyShapeConstraint_1();
  public delegate void SwigDelegateDomainmodel_AssemblyShapeConstraint_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_AssemblyShapeConstraint_3();
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeConstraint_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyShapeConstraint_5();
  public delegate void SwigDelegateDomainmodel_AssemblyShapeConstraint_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyShapeConstraint_7();
  public delegate void SwigDelegateDomainmodel_AssemblyShapeConstraint_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AssemblyShapeConstraint_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_AssemblyShapeConstraint_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyShapeConstraint_11();
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeConstraint_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeConstraint_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeConstraint_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeConstraint_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyShapeConstraint_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyShapeConstraint_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeConstraint_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeConstraint_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AssemblyShapeConstraint_20();
  public delegate void SwigDelegateDomainmodel_AssemblyShapeConstraint_21();
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeConstraint_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeConstraint_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_AssemblyShapeConstraint_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AssemblyShapeConstraint_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AssemblyShapeConstraint_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AssemblyShapeConstraint_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyShapeConstraint_28();

  /// <summary>
  /// Builds a delegate only for each method a subclass overrides and leaves the other slots null,
  /// then passes all 29 slots to native code in one call. Slot order must match both the delegate
  /// type numbers and the swigMethodTypes indices, because the call identifies the slots by
  /// position alone.
  /// </summary>
  private void SwigDirectorConnect() {
    // For example, a subclass that overrides only isA fills slot 1 with a delegate to
    // SwigDirectorMethodisA. Slot 0 and slots 2 to 28 stay null and are passed as null function
    // pointers.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each take two slots, one per overload. The type
    // arrays decide which override fills which slot, so a subclass may override just one overload.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AssemblyShapeConstraint_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Native code learns from this one call which virtual methods to route back into managed code.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraint_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up methodName on the runtime type with exactly the given parameter types, public or not,
  /// instance only. It reports whether the method's declaring type lies strictly below this class.
  /// The reflection lookup runs on every call, including every call of the overriding public
  /// methods above.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself. An instance of exactly this class, or a subclass
    // that leaves the method alone, therefore yields false and keeps ordinary virtual dispatch,
    // while a subclass that declares an override yields true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AssemblyShapeConstraint));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Bridge from native code to the managed queryX. The incoming pointer is wrapped for the call,
  /// and the result's handle is returned so native code gets back a raw pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr _protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(_protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    // Returns the raw handle of the class object that the managed isA reports.
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch exceptions from the override and report them to native code. The three
  /// library error types go through throw_native_OdError, and anything else goes through
  /// throw_native_exception_string as text.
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
      // ToString includes the exception type, message and stack trace, and the native side
      // receives that text rather than the exception object.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed drawableType result is cast to int to fit the native callback signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value report errors the same way as the void ones and then rethrow the
  /// caught exception, because C# requires such a method to return or throw on every path.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    try {
      global::System.IntPtr intPtr;
      global::System.Runtime.InteropServices.HandleRef swig_result = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      intPtr = swig_result.Handle;
      return intPtr;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      // Wraps the incoming cache pointer with the flags false, false, as most incoming pointers
      // here are, before calling the managed setGsNode.
      setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    // Wraps the viewport draw pointer for the call and returns the managed flags unchanged as
    // uint.
    return subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private global::System.IntPtr SwigDirectorMethodowningModel() {
    // Returns the raw handle of the OdDAI_Model that the managed owningModel reports.
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    // Bridge for the OdDAI_Entity overload. Slot 13 routes here, while slot 12 carries the string
    // form to SwigDirectorMethodisInstanceOf__SWIG_0.
    return isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    // Bridge for the OdDAI_Entity overload of isKindOf, registered in slot 15 beside the string
    // form in slot 14.
    return isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      global::System.IntPtr intPtr;
      // Only the pointer of the OdRxValue that the override produces crosses back, so native code
      // reads the value through that pointer.
      global::System.Runtime.InteropServices.HandleRef swig_result = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
      intPtr = swig_result.Handle;
      return intPtr;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    // Unlike most incoming pointers here, the attribute pointer is wrapped with the first flag
    // true, the same pairing that createObject uses.
    return testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // Callbacks without arguments still get the full catch chain, because the managed override
      // can fail.
      setInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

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
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    // The incoming value is wrapped without ownership, so the native caller keeps responsibility
    // for it after the override returns.
    return putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    // Bridge for slot 23. The explicit attribute pointer is wrapped with the first flag true, like
    // testAttr__SWIG_1, and the value is wrapped without ownership.
    return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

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
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    // The managed comparison result is cast to int for the native callback.
    return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      // Wraps the other instance with the flags false, false and reports any exception from the
      // override through the same catch chain as the other void callbacks.
      copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    // Returns the bool from the managed copyFromEarlyImpl directly to native code.
    return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      global::System.IntPtr intPtr;
      // Only the handle of the returned OdDAI_AttributeKeyCollection crosses to native code. The
      // surrounding catch chain reports failures before rethrowing.
      global::System.Runtime.InteropServices.HandleRef swig_result = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      intPtr = swig_result.Handle;
      return intPtr;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }


  // Re-issue Director* method args/types to resolve overloaded methods
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Empty arrays stand for parameterless methods, so GetMethod matches only the overload that
  /// takes no parameters.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  /// <summary>
  /// The string and OdDAI_Entity arrays in slots 12 to 15 separate the two isInstanceOf overloads
  /// and the two isKindOf overloads that share a name.
  /// </summary>
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  /// <summary>
  /// Slots 22 and 23 share the name putAttr and differ only in the first parameter, which is enough
  /// for the exact-type lookup to keep them apart.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// These arrays are static, so every instance shares them. Being private, they are read only
  /// through SwigDerivedClassHasMethod.
  /// </summary>
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
}
}
