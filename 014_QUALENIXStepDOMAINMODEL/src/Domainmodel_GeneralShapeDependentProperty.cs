/*
 * Wraps a native object that this class reaches only through DOMAINMODEL_GlobalsPINVOKE. Each
 * public member passes swigCPtr to a native entry point and then rethrows any exception the native
 * side left pending. Calls also run the other way: when a managed subclass overrides an
 * overridable member, the parameterless constructor registers delegates so that native code calls
 * back into that override. In that case the overrides here send their own native call to a
 * separate explicit entry point instead of the ordinary one. swigCPtr is shared by all members, is
 * released at most once by Dispose, and is a zero handle afterwards.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Extends Domainmodel_ShapeDependentProperty. The base holds its own upcast pointer and the
/// inherited swigCMemOwn flag that Dispose here reads and clears.
/// </summary>
public class Domainmodel_GeneralShapeDependentProperty : Domainmodel_ShapeDependentProperty {
  /// <summary>
  /// Native pointer typed for this class. HandleRef ties it to this wrapper, so the wrapper cannot
  /// be collected while a P/Invoke call that takes it is still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native object without connecting any callbacks, so native virtual calls on
  /// it never reach managed overrides. cMemoryOwn goes to the base, and Dispose reads it back as
  /// swigCMemOwn to decide whether to delete. The base gets the pointer after the native upcast,
  /// while this class keeps cPtr unchanged, so each level calls its own entry points with the
  /// pointer type they take.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeneralShapeDependentProperty(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it can accept null: a null wrapper maps to a zero handle, and that zero handle is
  /// what the native functions receive for a missing argument.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_GeneralShapeDependentProperty obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases this level's pointer and then the base level's pointer, in that order.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock on this instance keeps two threads that dispose at once from both passing the
    // ownership check and deleting the native object twice.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // A wrapper that does not own the native object only forgets its pointer and never deletes
        // it.
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a later Dispose on the same wrapper finds
          // swigCMemOwn false and cannot delete a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeneralShapeDependentProperty(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so every later member
        // call passes a zero pointer to native code instead of one that may be stale.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even when this level's handle was already zero, so the base always gets the chance to
      // clear its own upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: fetches the native class descriptor without needing an instance. Here GetRXObject gets
  /// false as its second argument, while createObject and cast pass true.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_desc(), false, true);
    // The native wrapper records an error as pending instead of unwinding into managed code, and
    // this check rethrows it. Every native call in this class is followed by the same check,
    // placed after the call and before the result is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SwigDerivedClassHasMethod runs reflection on every call. If the runtime type is a subclass
  /// that overrides isA, the explicit entry point is used. By the SWIG director convention, that
  /// entry point reaches this class's native implementation instead of dispatching back into the
  /// managed override, which would recurse. Otherwise the ordinary virtual entry point is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_isASwigExplicitDomainmodel_GeneralShapeDependentProperty(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same routing as isA, keyed on queryX(OdRxClass). For a plain instance of this class,
  /// reflection finds this class's own queryX, so the ordinary entry point is taken. A null
  /// protocolClass is passed on as whatever handle OdRxClass.getCPtr yields for it.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_queryXSwigExplicitDomainmodel_GeneralShapeDependentProperty(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: hands the entity definition's pointer to native code. A null entity is passed on as
  /// whatever handle OdDAI_Entity.getCPtr yields for it.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object within the given model and wraps it. The __SWIG_0 entry point is the
  /// overload that takes a model; __SWIG_1, used further down, takes none.
  /// </summary>
  public static Domainmodel_GeneralShapeDependentProperty createObject(OdDAI_Model model) {
    Domainmodel_GeneralShapeDependentProperty ret = Helpers.GetRXObject<Domainmodel_GeneralShapeDependentProperty>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to cast the given object to this class and wraps the result. As in both
  /// createObject overloads, GetRXObject gets true as its second argument.
  /// </summary>
  public static Domainmodel_GeneralShapeDependentProperty cast(OdRxObject pObj) {
    Domainmodel_GeneralShapeDependentProperty ret = Helpers.GetRXObject<Domainmodel_GeneralShapeDependentProperty>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new select wrapper around the returned pointer and passes true in the flag
  /// position that this class's own constructor names cMemoryOwn. PropertyValue below does the
  /// same.
  /// </summary>
  public Domainmodel_PropertyDefinitionSelect PropertyType() {
    Domainmodel_PropertyDefinitionSelect ret = new Domainmodel_PropertyDefinitionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_PropertyType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_PropertyValueSelect PropertyValue() {
    Domainmodel_PropertyValueSelect ret = new Domainmodel_PropertyValueSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_PropertyValue(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new OdDAIObjectId wrapper that gets false in that flag position, unlike the select
  /// wrappers above.
  /// </summary>
  public OdDAIObjectId getUnit() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_getUnit(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is passed to native code as whatever handle OdDAIObjectId.getCPtr yields for Unit.
  /// </summary>
  public void setUnit(OdDAIObjectId Unit) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_setUnit(swigCPtr, OdDAIObjectId.getCPtr(Unit));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The only constructor that connects callbacks. The pending-exception check comes first, so a
  /// failed native construction throws before any delegate is created. SwigDirectorConnect then
  /// fills the delegate fields before the instance is handed to DelegateHolder.
  /// </summary>
  public Domainmodel_GeneralShapeDependentProperty() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeneralShapeDependentProperty(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow the native construction, because director_connect needs the swigCPtr that the
    // chained constructor has just set.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Same override routing as isA, keyed on getAttr(string). The result is wrapped in a new
  /// OdRxValue with false as its second argument.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_getAttrSwigExplicitDomainmodel_GeneralShapeDependentProperty(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override routing as isA. The returned entity is wrapped with the same flags as in isA.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_getInstanceTypeSwigExplicitDomainmodel_GeneralShapeDependentProperty(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The check uses swigMethodTypes22, so only the string overload counts. A subclass that
  /// overrides only putAttr(OdDAI_ExplicitAttribute, OdRxValue), which is checked with types 23,
  /// still gets the ordinary entry point here.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_putAttrSwigExplicitDomainmodel_GeneralShapeDependentProperty(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keyed on the string overload through swigMethodTypes18. Overriding only
  /// testAttr(OdDAI_Attribute) does not switch this call to the explicit entry point.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_testAttrSwigExplicitDomainmodel_GeneralShapeDependentProperty(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Written as an if/else rather than a conditional expression because both native entry points
  /// return nothing.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_unsetAttrSwigExplicitDomainmodel_GeneralShapeDependentProperty(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of using swigCPtr, and is static, so it can query a native object
  /// for which no wrapper of this class exists.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model; it wraps its result with the same flags as the model overload.
  /// </summary>
  public static Domainmodel_GeneralShapeDependentProperty createObject() {
    Domainmodel_GeneralShapeDependentProperty ret = Helpers.GetRXObject<Domainmodel_GeneralShapeDependentProperty>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// One delegate type per overridable member. Native objects travel as IntPtr, while strings,
  /// bool, int and uint travel as themselves. The number in each name links the delegate type, its
  /// swigDelegate field, its swigMethodTypes array and its argument position in director_connect,
  /// so all four must stay in step.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_GeneralShapeDependentProperty_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_GeneralShapeDependentProperty_1();
  public delegate void SwigDelegateDomainmodel_GeneralShapeDependentProperty_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_GeneralShapeDependentProperty_3();
  public delegate bool SwigDelegateDomainmodel_GeneralShapeDependentProperty_4();
  public delegate IntPtr SwigDelegateDomainmodel_GeneralShapeDependentProperty_5();
  public delegate void SwigDelegateDomainmodel_GeneralShapeDependentProperty_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_GeneralShapeDependentProperty_7();
  public delegate void SwigDelegateDomainmodel_GeneralShapeDependentProperty_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_GeneralShapeDependentProperty_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_GeneralShapeDependentProperty_10();
  public delegate IntPtr SwigDelegateDomainmodel_GeneralShapeDependentProperty_11();
  public delegate bool SwigDelegateDomainmodel_GeneralShapeDependentProperty_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeneralShapeDependentProperty_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_GeneralShapeDependentProperty_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeneralShapeDependentProperty_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_GeneralShapeDependentProperty_16();
  public delegate IntPtr SwigDelegateDomainmodel_GeneralShapeDependentProperty_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_GeneralShapeDependentProperty_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_GeneralShapeDependentProperty_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_GeneralShapeDependentProperty_20();
  public delegate void SwigDelegateDomainmodel_GeneralShapeDependentProperty_21();
  public delegate bool SwigDelegateDomainmodel_GeneralShapeDependentProperty_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_GeneralShapeDependentProperty_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_GeneralShapeDependentProperty_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_GeneralShapeDependentProperty_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_GeneralShapeDependentProperty_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_GeneralShapeDependentProperty_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_GeneralShapeDependentProperty_28();

  /// <summary>
  /// Each field keeps its delegate reachable for as long as this wrapper lives. Native code holds
  /// only the function pointer marshalled from the delegate, and that pointer does not keep the
  /// delegate alive for the garbage collector. A field stays null for any member the runtime type
  /// does not override.
  /// </summary>
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_0 swigDelegate0;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_1 swigDelegate1;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_2 swigDelegate2;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_3 swigDelegate3;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_4 swigDelegate4;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_5 swigDelegate5;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_6 swigDelegate6;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_7 swigDelegate7;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_8 swigDelegate8;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_9 swigDelegate9;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_10 swigDelegate10;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_11 swigDelegate11;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_12 swigDelegate12;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_13 swigDelegate13;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_14 swigDelegate14;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_15 swigDelegate15;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_16 swigDelegate16;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_17 swigDelegate17;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_18 swigDelegate18;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_19 swigDelegate19;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_20 swigDelegate20;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_21 swigDelegate21;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_22 swigDelegate22;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_23 swigDelegate23;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_24 swigDelegate24;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_25 swigDelegate25;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_26 swigDelegate26;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_27 swigDelegate27;
  private SwigDelegateDomainmodel_GeneralShapeDependentProperty_28 swigDelegate28;

  /// <summary>
  /// Creates a delegate only for members that the runtime subclass overrides. For a plain instance
  /// of this class every check fails, because each method found is declared in this class or a
  /// base, so all 29 arguments passed to native code are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart only by swigMethodTypes12 (string) and 13
    // (OdDAI_Entity), so a subclass can override one and not the other. isKindOf, testAttr and
    // putAttr are split the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_GeneralShapeDependentProperty_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // All 29 slots are passed in a single call, null ones included. Argument position N must hold
    // swigDelegateN.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralShapeDependentProperty_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the member on the runtime type by name and exact parameter types, public or not, and
  /// reports whether the most derived declaration lies in a strict subclass. Example: for a
  /// subclass P that overrides getAttr(string), GetType() is P, GetMethod returns P.getAttr, its
  /// DeclaringType is P, and P.IsSubclassOf(this class) is true. For a plain instance the declaring
  /// type is this class or a base, and IsSubclassOf is false for both, since a type is not a
  /// subclass of itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_GeneralShapeDependentProperty));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native code. It wraps the incoming pointer with both GetRXObject flags false,
  /// runs queryX through virtual dispatch so that the subclass override executes, and returns the
  /// raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor that the managed isA override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions from the managed override are caught here and passed to native code.
  /// OdEdEmptyInput, OdEdOtherInput and OdError each go to throw_native_OdError, and any other
  /// exception goes to throw_native_exception_string as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result crosses to native code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The lambda exists because this callback returns a value. Each catch passes the exception to
  /// native code and then rethrows it, since C# requires every path out of a value-returning lambda
  /// to return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
      } catch (OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
    })();
  }

  /// <summary>
  /// Wraps the incoming cache pointer with both flags false before calling setGsNode, and
  /// translates exceptions the same way copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the managed gsNode result, with no exception translation.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer with both flags false and translates exceptions the same way
  /// copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and passes the uint flags back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Casts to OdDAI_OdDAIObjectSDAI to call the member it declares. This getter and the predicates
  /// below have no try block, unlike the void callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overload passes the name straight through, since strings are marshalled directly by
  /// the delegate signature.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The OdDAI_Entity overload receives the entity definition as a pointer and wraps it with both
  /// flags false before calling.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Mirrors the pointer overload of isInstanceOf, but calls isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition that the managed getInstanceType produces.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow shape as the id callback, because it returns a pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        return OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      } catch (OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
    })();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// This callback and the putAttr(OdDAI_ExplicitAttribute) callback pass true as the first
  /// GetRXObject flag when wrapping the attribute; every other callback passes false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// A void callback, so exceptions are translated without a rethrow; resetInverseCounterParts
  /// below does the same.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value in a new OdRxValue with false as its second argument, then calls the
  /// virtual putAttr, which reaches the subclass override.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// The attribute overload wraps both pointers before dispatching to
  /// putAttr(OdDAI_ExplicitAttribute, OdRxValue).
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int before it crosses to native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int) comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance with both flags false and translates exceptions the same way copyFrom
  /// does.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool result directly, with no exception translation.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection, using the lambda-and-rethrow shape because a value
  /// is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
        return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      } catch (OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
    })();
  }

  /// <summary>
  /// Parameter type lists that SwigDerivedClassHasMethod uses to pick one overload exactly. An
  /// empty array matches only the parameterless overload. Each array is static, shared by all
  /// instances, and indexed to match the delegate with the same number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  private object locker = new object();
}

}
