/*
 * Wraps a native part-shape-element relationship object for .NET. Each instance holds a handle to
 * that object and forwards every call through DOMAINMODEL_GlobalsPINVOKE, then rethrows any
 * exception the native side left pending. Static factories, the class descriptor and the
 * relating/related object-id accessors go straight to native code. When a managed subclass is
 * built with the parameterless constructor, SwigDirectorConnect uses reflection to find which
 * virtual methods it overrides and gives native code one delegate per override, so native virtual
 * calls land in managed code. Dispose frees the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using QUALENIX.Kernel.TD_RootIntegrated;
using System.ComponentModel;
  using QUALENIX.Sdai.sdai;

/// <summary>
/// Managed wrapper whose virtual members pick between two native entry points, depending on whether
/// the runtime type overrides them. The private SwigDirectorMethod callbacks carry native virtual
/// calls back into the managed overrides.
/// </summary>
public class Domainmodel_PartShapeElementRelationship : Domainmodel_ShapeElementRelationship {
  /// <summary>
  /// Raw native pointer for this class level, kept apart from the upcast pointer held by the base.
  /// HandleRef keeps this wrapper from being collected while a native call that uses the pointer is
  /// still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// One delegate field per overridable method, numbered to match swigMethodTypesN and
  /// SwigDelegate..._N. A field stays null when the runtime type does not override that method.
  /// Holding the delegates in fields keeps them reachable for as long as the wrapper is, so native
  /// code can keep calling them.
  /// </summary>
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_0 swigDelegate0;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_1 swigDelegate1;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_2 swigDelegate2;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_3 swigDelegate3;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_4 swigDelegate4;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_5 swigDelegate5;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_6 swigDelegate6;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_7 swigDelegate7;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_8 swigDelegate8;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_9 swigDelegate9;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_10 swigDelegate10;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_11 swigDelegate11;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_12 swigDelegate12;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_13 swigDelegate13;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_14 swigDelegate14;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_15 swigDelegate15;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_16 swigDelegate16;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_17 swigDelegate17;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_18 swigDelegate18;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_19 swigDelegate19;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_20 swigDelegate20;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_21 swigDelegate21;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_22 swigDelegate22;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_23 swigDelegate23;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_24 swigDelegate24;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_25 swigDelegate25;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_26 swigDelegate26;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_27 swigDelegate27;
  private Domainmodel_PartShapeElementRelationship.SwigDelegateDomainmodel_PartShapeElementRelationship_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native
  /// object. The base receives the pointer upcast by native code, while this class keeps the
  /// unconverted one for its own calls. This constructor never connects callbacks, so wrappers made
  /// by createObject or cast do not route native virtual calls to managed overrides.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PartShapeElementRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) :
      base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    this.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives null-tolerant access to the pointer: a null wrapper becomes a zero handle, so native
  /// code receives a null pointer rather than managed code throwing. `new` hides the base version,
  /// so the static type at the call site decides which pointer is returned.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_PartShapeElementRelationship obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at once cannot both delete the
  /// object. A second call finds a zero handle and skips straight to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so this wrapper can never issue the
          // delete twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PartShapeElementRelationship(swigCPtr);
        }
        // The handle is zeroed even when the wrapper did not own the object, so later calls
        // through this wrapper pass a null pointer instead of a freed address.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Always reached, even when the handle was already zero, so the base can release its own
      // pointer in turn.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this entity type without needing an instance.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementRelationship_desc(), false, true);
    // Native code does not throw across the boundary. It records the error as pending, and every
    // wrapper call checks for it and rethrows it here before returning.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type overrides isA, the explicit native entry is called so native dispatch does
  /// not loop back. Example: a subclass override calls base.isA(); SwigDerivedClassHasMethod is
  /// true, so the explicit entry runs the native implementation. Going through the virtual entry
  /// instead would reach the override again through the director delegate and recurse.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementRelationship_isASwigExplicitDomainmodel_PartShapeElementRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, keyed on the OdRxClass parameter list in swigMethodTypes0.
  /// A null protocolClass reaches native code as a zero pointer through OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementRelationship_queryXSwigExplicitDomainmodel_PartShapeElementRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native setup that runs against the given entity definition pointer, not against any
  /// instance of this class.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementRelationship_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it.
  /// </summary>
  public static Domainmodel_PartShapeElementRelationship createObject(OdDAI_Model model) {
    Domainmodel_PartShapeElementRelationship ret = Helpers.GetRXObject<Domainmodel_PartShapeElementRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementRelationship_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the native pointer of pObj to the native cast and wraps whatever pointer comes back as
  /// this type.
  /// </summary>
  public static Domainmodel_PartShapeElementRelationship cast(OdRxObject pObj) {
    Domainmodel_PartShapeElementRelationship ret = Helpers.GetRXObject<Domainmodel_PartShapeElementRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementRelationship_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the relating object id from the native object and wraps the returned value in a new
  /// OdDAIObjectId.
  /// </summary>
  public OdDAIObjectId getRelating() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the id's native pointer to the native setter; nothing is stored on the managed side.
  /// </summary>
  public void setRelating(OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementRelationship_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of getRelating for the related end of the relationship; it uses the same wrapping
  /// of the returned id.
  /// </summary>
  public OdDAIObjectId getRelated() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the related object id through to the native object, the same way setRelating does.
  /// </summary>
  public void setRelated(OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementRelationship_setRelated(swigCPtr, OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object owned by this wrapper (ownership flag true). The pending-exception
  /// check comes first, so a failed creation throws before any callbacks are registered.
  /// SwigDirectorConnect must run after the chained constructor has set swigCPtr, because it passes
  /// that pointer to native code. Only this constructor connects callbacks.
  /// </summary>
  public Domainmodel_PartShapeElementRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PartShapeElementRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    this.SwigDirectorConnect();

    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_PartShapeElementRelationship>(this);

    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same override test as isA, with the empty parameter list in swigMethodTypes16, to
  /// choose the explicit or the virtual native entry.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementRelationship_getInstanceTypeSwigExplicitDomainmodel_PartShapeElementRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and pointer-based, so it can name the native class behind a raw pointer before any
  /// wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that creates a native instance without a model argument.
  /// </summary>
  public static Domainmodel_PartShapeElementRelationship createObject() {
    Domainmodel_PartShapeElementRelationship ret = Helpers.GetRXObject<Domainmodel_PartShapeElementRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 29 overridable methods, checks whether the runtime type overrides it with the
  /// exact parameter types, and creates a delegate only then. Example: a subclass that overrides
  /// only isA gets swigDelegate1 set and the other 28 left null. Overloads such as the two
  /// isInstanceOf methods are told apart by swigMethodTypes12 (string) and swigMethodTypes13
  /// (OdDAI_Entity).
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PartShapeElementRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PartShapeElementRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PartShapeElementRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PartShapeElementRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PartShapeElementRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PartShapeElementRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PartShapeElementRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PartShapeElementRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PartShapeElementRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PartShapeElementRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PartShapeElementRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PartShapeElementRelationship_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PartShapeElementRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PartShapeElementRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PartShapeElementRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PartShapeElementRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PartShapeElementRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PartShapeElementRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PartShapeElementRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PartShapeElementRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PartShapeElementRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PartShapeElementRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PartShapeElementRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PartShapeElementRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PartShapeElementRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PartShapeElementRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PartShapeElementRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PartShapeElementRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PartShapeElementRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 delegates, nulls included, in index order; native code relies on that position
    // to know which virtual each delegate serves.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the most-derived instance method, public or not, with exactly the given parameter
  /// types, and reports whether it was declared below this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself. So on a plain instance, or when the method is
    // declared only in this class or its bases, the result is false and the ordinary native entry
    // is used.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PartShapeElementRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native code: wraps the incoming raw pointer, calls the managed override through
  /// virtual dispatch, and returns the native handle of the result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor chosen by the managed isA override.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and report it to native code instead of letting it cross
  /// the boundary. The specific error types are caught before OdError, and any other
  /// System.Exception is passed on as its ToString text, which holds the type, message and stack
  /// trace.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Calls through OdGiDrawable, so the member declared on that type is the one invoked, and
  /// converts the result to int to match delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Forwards the persistence query to the OdGiDrawable member.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// An immediately invoked Func lets the try/catch sit inside an expression that returns a value.
  /// Each catch reports the error to native code and then rethrows, so every path either returns a
  /// handle or throws.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
  return new global::System.Func<global::System.IntPtr>(() =>     { try { global::System.Runtime.InteropServices.HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id()); return ret.Handle; } catch (OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} })();
  }

  /// <summary>
  /// Wraps the incoming pointer as OdGsCache before calling setGsNode, and reports failures like
  /// the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Returns the handle of the cache object returned by gsNode.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native draw context as OdGiViewportDraw before calling the managed subViewportDraw,
  /// and reports any exception to native code.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Wraps the draw context pointer and returns the managed flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the regeneration support flags from the OdGiDrawable member.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls through OdDAI_OdDAIObjectSDAI and returns the model's native handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf, matched by swigMethodTypes12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload, matched by swigMethodTypes13; the incoming pointer is wrapped as
  /// OdDAI_Entity first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload of isKindOf, matched by swigMethodTypes14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isKindOf, matched by swigMethodTypes15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition returned by the managed getInstanceType.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same immediately invoked try/catch pattern as the id callback, because it must both
  /// return a value handle and report errors to native code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
  return new global::System.Func<global::System.IntPtr>(() =>     { try { global::System.Runtime.InteropServices.HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)); return ret.Handle; } catch (OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} })();
  }

  /// <summary>
  /// Tests an attribute by its explicit name.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object overload. Unlike most callbacks here, it passes true as the second argument
  /// to Helpers.GetRXObject.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Void callback with the shared exception reporting; it calls the managed
  /// setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Mirror of the callback above for resetInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Wraps the native value pointer in a new OdRxValue before calling the string-named putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr((string)explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Attribute-object overload of putAttr, matched by swigMethodTypes23; it wraps both incoming
  /// pointers.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the managed unsetAttr and reports any exception to native code.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Wraps the other instance and converts the comparison result to int to match delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from another instance and reports failures to native code like the other void
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Returns the managed copyFromEarlyImpl result as is.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the attribute key collection, using the same try/catch pattern as
  /// getAttr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
  return new global::System.Func<global::System.IntPtr>(() =>     { try { global::System.Runtime.InteropServices.HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return ret.Handle; } catch (OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} })();
  }

  /// <summary>
  /// Native-facing signatures, one per callback index. Parameter and return types must match what
  /// the native connect expects at the same position.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PartShapeElementRelationship_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PartShapeElementRelationship_1();
  public delegate void SwigDelegateDomainmodel_PartShapeElementRelationship_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PartShapeElementRelationship_3();
  public delegate bool SwigDelegateDomainmodel_PartShapeElementRelationship_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PartShapeElementRelationship_5();
  public delegate void SwigDelegateDomainmodel_PartShapeElementRelationship_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PartShapeElementRelationship_7();
  public delegate void SwigDelegateDomainmodel_PartShapeElementRelationship_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PartShapeElementRelationship_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PartShapeElementRelationship_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PartShapeElementRelationship_11();
  public delegate bool SwigDelegateDomainmodel_PartShapeElementRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PartShapeElementRelationship_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PartShapeElementRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PartShapeElementRelationship_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PartShapeElementRelationship_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PartShapeElementRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PartShapeElementRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PartShapeElementRelationship_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PartShapeElementRelationship_20();
  public delegate void SwigDelegateDomainmodel_PartShapeElementRelationship_21();
  public delegate bool SwigDelegateDomainmodel_PartShapeElementRelationship_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PartShapeElementRelationship_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_PartShapeElementRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PartShapeElementRelationship_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PartShapeElementRelationship_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PartShapeElementRelationship_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PartShapeElementRelationship_28();

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod. An empty array selects the parameterless
  /// overload. Index N lines up with swigDelegateN and delegate type N.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
}
}
