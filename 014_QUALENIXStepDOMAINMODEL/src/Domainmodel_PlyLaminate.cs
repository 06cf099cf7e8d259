/*
 * Wraps one native ply-laminate entity object so .NET code can create it, cast to it, read and set
 * its ply table, read its shape, and use the generic attribute calls. Each call passes the held
 * native pointer to a matching DOMAINMODEL_GlobalsPINVOKE entry point and then rethrows any
 * exception the native side left pending. Reflection checks whether the runtime type is a subclass
 * that overrides a virtual method. If it does, the call goes to the "SwigExplicit" entry point
 * instead of the plain one. The parameterless constructor also connects one delegate per
 * overridden method to the native object, and the private SwigDirectorMethod callbacks turn raw
 * pointers into wrappers and call the overrides.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/**
\details
    This class represents an entity from the EXPRESS schema.
*/
public class Domainmodel_PlyLaminate : Domainmodel_ConstituentPart {
  /// <summary>
  /// Native pointer for this exact type. The base class gets its own upcast copy from the
  /// constructor. HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected
  /// while a P/Invoke call that uses it is running. Dispose resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The pointer is upcast natively before it reaches the base
  /// constructor, because the base class may need a different address for the same object.
  /// cMemoryOwn tells Dispose whether to delete the native object. Unlike the parameterless
  /// constructor, this one does not connect any callback delegates.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PlyLaminate(IntPtr cPtr, bool cMemoryOwn) : 
      base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_SWIGUpcast(cPtr), cMemoryOwn) {
    // The unconverted pointer is kept here, so every ply-laminate entry point in this class
    // receives the derived-type address rather than the base-class one.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static helper that turns a wrapper into the handle the P/Invoke layer expects. It hides the
  /// base version so callers get this class's pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(Domainmodel_PlyLaminate obj) {
    // A null wrapper becomes a zero handle, so a call such as setPlyTable-style marshalling of a
    // null argument passes IntPtr.Zero to native code instead of throwing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. After the first pass swigCPtr is zero, so a repeated
  /// Dispose skips the native delete but still reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only a wrapper that owns its pointer deletes it. For example, a wrapper built with
        // cMemoryOwn false just drops its handle. The ownership flag is cleared before the delete,
        // so a later call cannot delete the same object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PlyLaminate(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so any later call on
        // a disposed wrapper passes IntPtr.Zero to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed inside the same lock, so its own cleanup of the upcast pointer
      // happens after this class has released its handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this entity type without needing an instance. The raw
  /// descriptor pointer is wrapped through Helpers.GetRXObject.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_desc();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    // Native entry points cannot throw across the boundary, so they record an error that is
    // checked right after the call. Every forwarding method here repeats this check, and it must
    // come after the native call and before the result is used by the caller.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the two native isA entry points on every call, because the choice depends on
  /// the runtime type, not on this class.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA()
  {
    // Example: on a plain Domainmodel_PlyLaminate, isA is declared by this class itself, the check
    // is false, and the plain entry point is used. On a subclass that overrides isA, the declaring
    // type is the subclass, the check is true, and the "SwigExplicit" entry point is used. A
    // subclass calling base.isA() therefore also reaches that explicit entry point.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_isASwigExplicitDomainmodel_PlyLaminate(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_isA(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA. protocolClass goes through OdRxClass.getCPtr, so a null argument
  /// reaches native code as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass)
  {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_queryXSwigExplicitDomainmodel_PlyLaminate(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that only forwards the entity definition to native code. It returns nothing and
  /// reports failure only through the pending-exception check.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps the returned pointer. Its flag
  /// arguments to GetRXObject are (true, true), while desc and isA pass (false, true).
  /// </summary>
  public new static Domainmodel_PlyLaminate createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model));
    Domainmodel_PlyLaminate ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PlyLaminate>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any wrapped runtime object into this type on the native side. What the native cast
  /// returns for an object of another type is decided there, and that pointer is wrapped as is.
  /// </summary>
  public new static Domainmodel_PlyLaminate cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    Domainmodel_PlyLaminate ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PlyLaminate>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the ply table reference as an object id built directly from the native return value.
  /// The id is constructed with false as its second argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getPlyTable() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_getPlyTable(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is marshalled through OdDAIObjectId.getCPtr, so passing null sends a zero handle rather
  /// than failing in managed code.
  /// </summary>
  public void setPlyTable(QUALENIX.Sdai.sdai.OdDAIObjectId PlyTable) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_setPlyTable(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(PlyTable));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the shape select value. Unlike getPlyTable, it builds the wrapper with true as its
  /// second argument.
  /// </summary>
  public Domainmodel_PlyLaminateShapeSelect PlyLaminateShape() {
    Domainmodel_PlyLaminateShapeSelect ret = new Domainmodel_PlyLaminateShapeSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_PlyLaminateShape(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper. The chained constructor sets swigCPtr
  /// first, which SwigDirectorConnect needs before it can pass the pointer to native code.
  /// </summary>
  public Domainmodel_PlyLaminate() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PlyLaminate(), true) {
    // The pending-exception check runs before connecting, so a failed native construction throws
    // before any delegates are registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers callbacks only for methods that the runtime type overrides. A plain instance
    // passes all-null delegates.
    SwigDirectorConnect();
    // Runs after connection, so the delegate fields are already set when this instance is handed
    // over.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var trans = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Gets an attribute value by name, using the same override-based choice of native entry point.
  /// The result is wrapped in an OdRxValue constructed with false as its second argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_getAttrSwigExplicitDomainmodel_PlyLaminate(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;  }

  /// <summary>
  /// Returns the entity definition of this instance. It is dispatched by the same reflection check,
  /// with the getInstanceType parameter list.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_getInstanceTypeSwigExplicitDomainmodel_PlyLaminate(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_getInstanceType(swigCPtr);
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a named explicit attribute from val and returns the native success flag. Which of the two
  /// native entry points is used depends on whether the runtime type overrides putAttr(string,
  /// OdRxValue).
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_putAttrSwigExplicitDomainmodel_PlyLaminate(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native answer for whether the named explicit attribute has a value. Only the
  /// string overload is forwarded here.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_testAttrSwigExplicitDomainmodel_PlyLaminate(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears a named explicit attribute. There is no return value, so both branches are plain calls
  /// followed by the usual pending-exception check.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_unsetAttrSwigExplicitDomainmodel_PlyLaminate(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the real class name behind a raw pointer. This is static and protected,
  /// so only derived wrappers can use it.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload of createObject that takes no model. Its result is wrapped the same way as the
  /// model-based overload.
  /// </summary>
  public static Domainmodel_PlyLaminate createObject() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_createObject__SWIG_1();
    Domainmodel_PlyLaminate ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PlyLaminate>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate signatures for the 29 native callback slots, numbered 0 to 28 in the same order as
  /// the swigMethodTypes arrays and the director_connect arguments. Object arguments and results
  /// cross the boundary as IntPtr; names cross as string.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PlyLaminate_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PlyLaminate_1();
  public delegate void SwigDelegateDomainmodel_PlyLaminate_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PlyLaminate_3();
  public delegate bool SwigDelegateDomainmodel_PlyLaminate_4();
  public delegate IntPtr SwigDelegateDomainmodel_PlyLaminate_5();
  public delegate void SwigDelegateDomainmodel_PlyLaminate_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PlyLaminate_7();
  public delegate void SwigDelegateDomainmodel_PlyLaminate_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PlyLaminate_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PlyLaminate_10();
  public delegate IntPtr SwigDelegateDomainmodel_PlyLaminate_11();
  public delegate bool SwigDelegateDomainmodel_PlyLaminate_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlyLaminate_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PlyLaminate_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlyLaminate_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PlyLaminate_16();
  public delegate IntPtr SwigDelegateDomainmodel_PlyLaminate_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PlyLaminate_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PlyLaminate_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PlyLaminate_20();
  public delegate void SwigDelegateDomainmodel_PlyLaminate_21();
  public delegate bool SwigDelegateDomainmodel_PlyLaminate_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PlyLaminate_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PlyLaminate_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PlyLaminate_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PlyLaminate_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PlyLaminate_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PlyLaminate_28();

  /// <summary>
  /// One delegate per slot. A field stays null unless the runtime type overrides the matching
  /// method. Keeping the delegates in fields means this instance holds references to them after the
  /// connect call returns.
  /// </summary>
  private SwigDelegateDomainmodel_PlyLaminate_0 swigDelegate0;
  private SwigDelegateDomainmodel_PlyLaminate_1 swigDelegate1;
  private SwigDelegateDomainmodel_PlyLaminate_2 swigDelegate2;
  private SwigDelegateDomainmodel_PlyLaminate_3 swigDelegate3;
  private SwigDelegateDomainmodel_PlyLaminate_4 swigDelegate4;
  private SwigDelegateDomainmodel_PlyLaminate_5 swigDelegate5;
  private SwigDelegateDomainmodel_PlyLaminate_6 swigDelegate6;
  private SwigDelegateDomainmodel_PlyLaminate_7 swigDelegate7;
  private SwigDelegateDomainmodel_PlyLaminate_8 swigDelegate8;
  private SwigDelegateDomainmodel_PlyLaminate_9 swigDelegate9;
  private SwigDelegateDomainmodel_PlyLaminate_10 swigDelegate10;
  private SwigDelegateDomainmodel_PlyLaminate_11 swigDelegate11;
  private SwigDelegateDomainmodel_PlyLaminate_12 swigDelegate12;
  private SwigDelegateDomainmodel_PlyLaminate_13 swigDelegate13;
  private SwigDelegateDomainmodel_PlyLaminate_14 swigDelegate14;
  private SwigDelegateDomainmodel_PlyLaminate_15 swigDelegate15;
  private SwigDelegateDomainmodel_PlyLaminate_16 swigDelegate16;
  private SwigDelegateDomainmodel_PlyLaminate_17 swigDelegate17;
  private SwigDelegateDomainmodel_PlyLaminate_18 swigDelegate18;
  private SwigDelegateDomainmodel_PlyLaminate_19 swigDelegate19;
  private SwigDelegateDomainmodel_PlyLaminate_20 swigDelegate20;
  private SwigDelegateDomainmodel_PlyLaminate_21 swigDelegate21;
  private SwigDelegateDomainmodel_PlyLaminate_22 swigDelegate22;
  private SwigDelegateDomainmodel_PlyLaminate_23 swigDelegate23;
  private SwigDelegateDomainmodel_PlyLaminate_24 swigDelegate24;
  private SwigDelegateDomainmodel_PlyLaminate_25 swigDelegate25;
  private SwigDelegateDomainmodel_PlyLaminate_26 swigDelegate26;
  private SwigDelegateDomainmodel_PlyLaminate_27 swigDelegate27;
  private SwigDelegateDomainmodel_PlyLaminate_28 swigDelegate28;

  /// <summary>
  /// Builds delegates only for overridden methods and hands all 29 to native code in slot order.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: a subclass that overrides only getAttr gets a non-null swigDelegate17. Every other
    // field stays null, and a null is passed for those slots.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PlyLaminate_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PlyLaminate_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PlyLaminate_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PlyLaminate_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PlyLaminate_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PlyLaminate_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PlyLaminate_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PlyLaminate_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PlyLaminate_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PlyLaminate_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PlyLaminate_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PlyLaminate_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf slots are told apart only by their parameter arrays, string in 12 and
    // OdDAI_Entity in 13. Overriding one overload does not fill the other slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PlyLaminate_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PlyLaminate_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PlyLaminate_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PlyLaminate_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PlyLaminate_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PlyLaminate_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PlyLaminate_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PlyLaminate_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PlyLaminate_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PlyLaminate_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PlyLaminate_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PlyLaminate_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PlyLaminate_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PlyLaminate_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PlyLaminate_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PlyLaminate_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PlyLaminate_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must match the slot numbering: swigDelegate0 first through swigDelegate28
    // last.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminate_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether a virtual method is overridden below this class. It is used both for
  /// connecting callbacks and for choosing native entry points on each forwarded call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up an instance method on the runtime type with exactly the given parameter types,
    // including non-public ones. Overloads such as putAttr(string, OdRxValue) and
    // putAttr(OdDAI_ExplicitAttribute, OdRxValue) resolve separately.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, 
System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | 
System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the same type, so a method declared by Domainmodel_PlyLaminate
    // itself, or by a base class, counts as not overridden. Only a declaration in a derived type
    // returns true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PlyLaminate));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for slot 0. It wraps protocolClass, calls the virtual queryX, which runs the
  /// override, and returns the raw handle of the result. A null result becomes a zero pointer
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class descriptor from the overriding isA. There is no try block, so
  /// any exception stays in managed code.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch everything the override throws and report it to native code instead of
  /// letting it cross the boundary.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The three Od exception types are all reported the same way, as a native OdError. Only the
      // catch order, from specific types to general, decides which block runs.
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      // Any other exception is passed along only as its ToString text.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed enum result is cast back to int for the native slot.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.DrawableType swigCOut = (QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.DrawableType)this.drawableType();
    return (int)swigCOut;
  }

  private bool SwigDirectorMethodisPersistent() {
    bool swigCOut = this.isPersistent();
    return swigCOut;
  }

  /// <summary>
  /// Methods that return a value run inside a lambda, so every catch can report the error and still
  /// satisfy the compiler by rethrowing, since a catch block cannot fall through without a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    Func<IntPtr> SwigDirectorMethodidinner = () => {
      try {
        QUALENIX.Kernel.TD_RootIntegrated.OdDbStub swigCOut = this.id();
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(swigCOut).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // After native code has been told of the error, the same exception object is rethrown into
        // managed code.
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
      }
    };
    // The lambda is called at once; it exists only to hold the try block.
    return SwigDirectorMethodidinner();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and passes it to setGsNode, with the same error reporting as
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
  /// A null cache returned by gsNode becomes a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGsCache swigCOut = this.gsNode();
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(swigCOut).Handle;
  }

  /// <summary>
  /// Wraps the viewport draw pointer for the override; failures are reported to native code.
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
  /// Returns the flag bits from the override unchanged; there is no error handling here.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint swigCOut = this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return swigCOut;
  }

  /// <summary>
  /// Passes the override's flag result straight back to native code.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint swigCOut = this.subRegenSupportFlags();
    return swigCOut;
  }

  /// <summary>
  /// Returns the handle of the owning model, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    QUALENIX.Sdai.sdai.OdDAI_Model swigCOut = this.owningModel();
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(swigCOut).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf for slot 12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool swigCOut = this.isInstanceOf(entityName);
    return swigCOut;
  }

  /// <summary>
  /// Entity-definition overload for slot 13; the pointer is wrapped before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool swigCOut = this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return swigCOut;
  }

  /// <summary>
  /// String overload of isKindOf for slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool swigCOut = this.isKindOf(entityName);
    return swigCOut;
  }

  /// <summary>
  /// Entity-definition overload for slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool swigCOut = this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return swigCOut;
  }

  /// <summary>
  /// Returns the entity definition handle from the overriding getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity swigCOut = this.getInstanceType();
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(swigCOut).Handle;
  }

  /// <summary>
  /// Slot 17. It has the same lambda shape as id, so errors from the getAttr override are reported
  /// and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<IntPtr> SwigDirectorMethodgetAttrinner = () => {
      try {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxValue swigCOut = this.getAttr(attrName);
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(swigCOut).Handle;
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
      }
    };
    return SwigDirectorMethodgetAttrinner();
  }

  /// <summary>
  /// String overload of testAttr for slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool swigCOut = this.testAttr(explicitAttrName);
    return swigCOut;
  }

  /// <summary>
  /// Attribute overload for slot 19. Unlike most callbacks, it wraps its pointer with true as the
  /// second GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool swigCOut = this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return swigCOut;
  }

  /// <summary>
  /// Callback with no arguments for slot 20, with full error reporting.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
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
  /// Callback for slot 21; it matches setInverseCounterParts in shape.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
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
  /// Slot 22. It wraps the incoming value pointer in an OdRxValue built with false and returns the
  /// override's success flag.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    bool swigCOut = this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return swigCOut;
  }

  /// <summary>
  /// Slot 23. The attribute is wrapped with true as the second GetRXObject argument, like the
  /// testAttr attribute overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    bool swigCOut = this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return swigCOut;
  }

  /// <summary>
  /// Slot 24. Errors from the override are reported to native code.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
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
  /// The comparison result is cast to int for the native slot.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int swigCOut = (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return swigCOut;
  }

  /// <summary>
  /// Slot 26. It copies from the other instance, with full error reporting.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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
  /// Slot 27. It returns the override's result with no error handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    bool swigCOut = this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return swigCOut;
  }

  /// <summary>
  /// Slot 28. It uses the lambda pattern and returns a zero handle if the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    Func<IntPtr> SwigDirectorMethodgetDynamicAttributesKeyDatainner = () => {
      try {
        QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection swigCOut = this.getDynamicAttributesKeyData();
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(swigCOut).Handle;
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
      }
    };
    return SwigDirectorMethodgetDynamicAttributesKeyDatainner();
  }

  /// <summary>
  /// Parameter lists for each slot, used by SwigDerivedClassHasMethod to find the exact overload.
  /// Array N matches delegate slot N.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of a method.
  /// </summary>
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
  /// Two-element arrays must list parameter types in declaration order for the lookup to succeed.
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
