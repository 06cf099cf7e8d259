/*
 * Wraps a native object for .NET. Each public method forwards to an entry point in
 * DOMAINMODEL_GlobalsPINVOKE through the stored native pointer, then turns any exception the
 * native call left pending into a managed throw. Calls also run the other way: when a C# subclass
 * overrides a virtual member, the parameterless constructor builds a delegate for it and passes
 * all 29 delegate slots to the native object, so native virtual calls land in the C# override.
 * Reflection against the swigMethodTypes arrays decides which members count as overridden, and the
 * managed overrides use the same check to choose the explicit native entry points. Dispose deletes
 * the native object only when this wrapper owns it.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Derives from Domainmodel_DatumTarget. The base constructor receives the pointer after the upcast
/// call, while this class keeps the unconverted pointer in swigCPtr.
/// </summary>
public class Domainmodel_PlacedTarget : Domainmodel_DatumTarget {
  /// <summary>
  /// Pointer to the native object as seen by this class. It becomes zero once Dispose has run, and
  /// getCPtr returns it to every native call that needs this object.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Holds one delegate slot per native virtual member. A slot is filled only when a subclass
  /// overrides the matching member. Keeping the delegate in a field keeps it reachable by the
  /// garbage collector for as long as this object lives, because native code holds only a function
  /// pointer to it.
  /// </summary>
  private SwigDelegateDomainmodel_PlacedTarget_0 swigDelegate0;
  private SwigDelegateDomainmodel_PlacedTarget_1 swigDelegate1;
  private SwigDelegateDomainmodel_PlacedTarget_2 swigDelegate2;
  private SwigDelegateDomainmodel_PlacedTarget_3 swigDelegate3;
  private SwigDelegateDomainmodel_PlacedTarget_4 swigDelegate4;
  private SwigDelegateDomainmodel_PlacedTarget_5 swigDelegate5;
  private SwigDelegateDomainmodel_PlacedTarget_6 swigDelegate6;
  private SwigDelegateDomainmodel_PlacedTarget_7 swigDelegate7;
  private SwigDelegateDomainmodel_PlacedTarget_8 swigDelegate8;
  private SwigDelegateDomainmodel_PlacedTarget_9 swigDelegate9;
  private SwigDelegateDomainmodel_PlacedTarget_10 swigDelegate10;
  private SwigDelegateDomainmodel_PlacedTarget_11 swigDelegate11;
  private SwigDelegateDomainmodel_PlacedTarget_12 swigDelegate12;
  private SwigDelegateDomainmodel_PlacedTarget_13 swigDelegate13;
  private SwigDelegateDomainmodel_PlacedTarget_14 swigDelegate14;
  private SwigDelegateDomainmodel_PlacedTarget_15 swigDelegate15;
  private SwigDelegateDomainmodel_PlacedTarget_16 swigDelegate16;
  private SwigDelegateDomainmodel_PlacedTarget_17 swigDelegate17;
  private SwigDelegateDomainmodel_PlacedTarget_18 swigDelegate18;
  private SwigDelegateDomainmodel_PlacedTarget_19 swigDelegate19;
  private SwigDelegateDomainmodel_PlacedTarget_20 swigDelegate20;
  private SwigDelegateDomainmodel_PlacedTarget_21 swigDelegate21;
  private SwigDelegateDomainmodel_PlacedTarget_22 swigDelegate22;
  private SwigDelegateDomainmodel_PlacedTarget_23 swigDelegate23;
  private SwigDelegateDomainmodel_PlacedTarget_24 swigDelegate24;
  private SwigDelegateDomainmodel_PlacedTarget_25 swigDelegate25;
  private SwigDelegateDomainmodel_PlacedTarget_26 swigDelegate26;
  private SwigDelegateDomainmodel_PlacedTarget_27 swigDelegate27;
  private SwigDelegateDomainmodel_PlacedTarget_28 swigDelegate28;
  private object locker = new object();
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn tells Dispose whether it must delete the
  /// native object. The base class receives the pointer after Domainmodel_PlacedTarget_SWIGUpcast,
  /// so the base and derived wrappers each hold the address that is valid for their own type.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PlacedTarget(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
  /// NullReferenceException being raised here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_PlacedTarget obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Under the lock, the ownership flag is cleared before delete is called, so a second Dispose
    // cannot delete the same native object twice. The pointer is zeroed even when it is not owned,
    // so this wrapper stops handing out the address. base.Dispose then releases the base-class
    // view.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PlacedTarget(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Fetches the class descriptor from native code. Like every forwarding method here, it checks
  /// SWIGPendingException right after the call: native errors are parked there instead of being
  /// thrown across the boundary, and Retrieve turns them into the managed exception thrown here.
  /// </summary>
  public static new OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA and calls base.isA(), the call ends here and the explicit entry
  /// runs the native implementation directly. The plain entry would dispatch virtually, which
  /// through the director would reach the C# override again and recurse. For a plain
  /// Domainmodel_PlacedTarget the check is false, so the virtual entry is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_isASwigExplicitDomainmodel_PlacedTarget(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
      // Makes the same explicit-or-virtual choice as isA, keyed on swigMethodTypes0, so only an
      // override that takes a single OdRxClass counts. The protocol class is passed as its handle
      // from OdRxClass.getCPtr.
      OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_queryXSwigExplicitDomainmodel_PlacedTarget(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Static: it works on the given entity definition instead of an instance, so it needs no object
  /// pointer of its own.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the other object's pointer to the native cast and wraps the result. Unlike desc and
  /// isA, it passes true as the second GetRXObject argument, as createObject does.
  /// </summary>
  public static Domainmodel_PlacedTarget cast(OdRxObject pObj) {
    Domainmodel_PlacedTarget ret = Helpers.GetRXObject<Domainmodel_PlacedTarget>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new OdDAIObjectId wrapper around the pointer the native getter returns, so
  /// two calls give two separate wrapper objects.
  /// </summary>
  public OdDAIObjectId getDefinedIn() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_getDefinedIn(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the id on the native object. Only the handle from getCPtr is passed; this wrapper keeps
  /// no reference to the managed argument.
  /// </summary>
  public void setDefinedIn(OdDAIObjectId DefinedIn) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_setDefinedIn(swigCPtr, OdDAIObjectId.getCPtr(DefinedIn));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works the same way as getDefinedIn: a new OdDAIObjectId is built around each returned pointer.
  /// </summary>
  public OdDAIObjectId getParameterReference() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_getParameterReference(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like setDefinedIn, this passes only the handle of the argument to the native setter.
  /// </summary>
  public void setParameterReference(OdDAIObjectId ParameterReference) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_setParameterReference(swigCPtr, OdDAIObjectId.getCPtr(ParameterReference));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads an attribute by name, with the same override check as isA, keyed on swigMethodTypes17
  /// (one string). The value comes back wrapped in a new OdRxValue on each call.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_getAttrSwigExplicitDomainmodel_PlacedTarget(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that describes this instance. The explicit-or-virtual choice is
  /// keyed on swigMethodTypes16 (no parameters).
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_getInstanceTypeSwigExplicitDomainmodel_PlacedTarget(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keyed on swigMethodTypes22, so only an override taking (string, OdRxValue) switches to the
  /// explicit entry. An override of the OdDAI_ExplicitAttribute overload alone does not switch it.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_putAttrSwigExplicitDomainmodel_PlacedTarget(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// swigMethodTypes18 matches only the string overload of testAttr; the OdDAI_Attribute overload
  /// has its own slot, 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_testAttrSwigExplicitDomainmodel_PlacedTarget(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no return value, so the choice is written as an if/else instead of a conditional
  /// expression. The pending-exception check still follows either branch.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_unsetAttrSwigExplicitDomainmodel_PlacedTarget(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of using this instance, so it can be asked about any object
  /// address, not only this wrapper's.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An alternative to the public constructor that wraps a newly created native object. Nothing in
  /// this method calls SwigDirectorConnect.
  /// </summary>
  public static Domainmodel_PlacedTarget createObject() {
    Domainmodel_PlacedTarget ret = Helpers.GetRXObject<Domainmodel_PlacedTarget>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_createObject(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and owns it, then connects the directors. The pending-exception
  /// check comes first, so a failed creation throws before any delegate is built or registered.
  /// </summary>
  public Domainmodel_PlacedTarget() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PlacedTarget(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because it passes swigCPtr to director_connect.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so any delegate fields set there are already assigned when
    // this object is handed to DelegateHolder.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);

    var mm = MemoryManager.GetMemoryManager();
    var currentTr = mm.GetCurrentTransaction();
  }

  /// <summary>
  /// Each if tests one virtual member by name and exact parameter types. Overloaded members
  /// (isInstanceOf, isKindOf, testAttr, putAttr) appear twice with different type arrays and get
  /// separate slots. A member that is not overridden leaves its slot null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PlacedTarget_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PlacedTarget_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PlacedTarget_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PlacedTarget_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PlacedTarget_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PlacedTarget_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PlacedTarget_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PlacedTarget_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PlacedTarget_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PlacedTarget_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PlacedTarget_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PlacedTarget_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PlacedTarget_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PlacedTarget_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PlacedTarget_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PlacedTarget_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PlacedTarget_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PlacedTarget_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PlacedTarget_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PlacedTarget_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PlacedTarget_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PlacedTarget_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PlacedTarget_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PlacedTarget_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PlacedTarget_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PlacedTarget_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PlacedTarget_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PlacedTarget_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PlacedTarget_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments follow slot order 0 to 28 and must match the native director_connect signature
    // position by position. A null slot is passed as null.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlacedTarget_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks up the method on the runtime type with exactly the given parameter types, public or
    // non-public, instance members only.
    var methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself, so only a declaration in a type derived from
    // Domainmodel_PlacedTarget counts. Example: for class MyTarget : Domainmodel_PlacedTarget that
    // overrides isA(), GetMethod returns MyTarget.isA and the result is true. For a plain instance
    // it returns this class's isA and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PlacedTarget));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The director callbacks from here on run when native code calls a virtual member. Each one
  /// wraps incoming pointers as managed objects, calls the C# member (which dispatches to the
  /// override), and returns the underlying handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass))).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxClass that the isA override reports, through OdRxClass.getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    // Callbacks without a result catch every exception and hand it to a DOMAINMODEL_Globals helper
    // chosen by its kind. C# tries catch clauses from top to bottom, so the two specific input
    // errors are matched before the general OdError clause. Anything else is passed on as its
    // ToString() text.
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource));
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
  /// The member's result is cast to int, the return type of the slot 3 delegate.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return ((int)((OdGiDrawable)this).drawableType());
  }

  /// <summary>
  /// The cast selects the OdGiDrawable declaration of the member; virtual dispatch still reaches
  /// any override.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  private global::System.IntPtr SwigDirectorMethodid() {
    // Unlike the void callbacks, value-returning callbacks rethrow after handing the exception
    // over. There is no value to return from a catch block, so throw keeps every path either
    // returning or throwing.
    try {
      return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Wraps the incoming node pointer as OdGsCache before calling the member. Exceptions are
  /// translated as in SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode));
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
  /// Returns the handle of whatever gsNode reports. No exception translation surrounds this call.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// arg0 is wrapped as OdGiViewportDraw before the drawing member runs.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0));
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
  /// Slot 9 takes the same OdGiViewportDraw parameter as slot 8 but returns a uint of flags.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd)
);
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The owningModel result goes back to native code as its OdDAI_Model handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The two isInstanceOf overloads, one taking a string name and one taking an entity definition
  /// pointer, map to slots 12 and 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef));
  }

  /// <summary>
  /// Same split as isInstanceOf: the string form is slot 14 and the entity-definition form is slot
  /// 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef));
  }

  /// <summary>
  /// Backs slot 16, the same slot whose override check the public getInstanceType uses.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Backs slot 17 and follows the rethrow pattern of SwigDirectorMethodid.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Slot 18 is the string form of testAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Slot 19 wraps the pointer with GetRXObject flags (true, false), which differ from most
  /// callbacks here.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// setInverseCounterParts and resetInverseCounterParts take no arguments, so the only thing added
  /// around them is exception translation.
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
    } catch (global::System.Exception e) {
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native code passes the value as a pointer. It is wrapped in a new OdRxValue before the string
  /// overload of putAttr runs.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 23: the attribute arrives as a pointer and is wrapped as OdDAI_ExplicitAttribute, which
  /// selects the other putAttr overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Calling unsetAttr here reaches the override. If that override calls base.unsetAttr, the check
  /// there routes it to the explicit native entry.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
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
  /// The comparison result is cast to int for the slot 25 delegate.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return ((int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance)
));
  }

  /// <summary>
  /// Wraps the other instance as OdDAI_ApplicationInstance and translates exceptions the same way
  /// as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance));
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
  /// Returns the bool from copyFromEarlyImpl directly, with no exception translation around it.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance));
  }

  /// <summary>
  /// Slot 28 returns the handle of the key collection and rethrows after translation, like the
  /// other value-returning callbacks.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Parameter-type arrays used by SwigDerivedClassHasMethod; index N matches swigDelegateN and
  /// delegate type N. As static initializers, they are set before any constructor calls
  /// SwigDirectorConnect.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array matches only a parameterless overload, such as isA().
  /// </summary>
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
  /// <summary>
  /// Native-call signature for each slot. Object arguments and results travel as IntPtr and strings
  /// are marshalled by the runtime, so each parameter list mirrors the SwigDirectorMethod callback
  /// of the same slot.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlacedTarget_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlacedTarget_1();
  public delegate void SwigDelegateDomainmodel_PlacedTarget_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PlacedTarget_3();
  public delegate bool SwigDelegateDomainmodel_PlacedTarget_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlacedTarget_5();
  public delegate void SwigDelegateDomainmodel_PlacedTarget_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlacedTarget_7();
  public delegate void SwigDelegateDomainmodel_PlacedTarget_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PlacedTarget_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PlacedTarget_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlacedTarget_11();
  public delegate bool SwigDelegateDomainmodel_PlacedTarget_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlacedTarget_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PlacedTarget_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlacedTarget_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlacedTarget_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlacedTarget_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PlacedTarget_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PlacedTarget_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PlacedTarget_20();
  public delegate void SwigDelegateDomainmodel_PlacedTarget_21();
  public delegate bool SwigDelegateDomainmodel_PlacedTarget_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PlacedTarget_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_PlacedTarget_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PlacedTarget_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PlacedTarget_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PlacedTarget_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlacedTarget_28();
}
}
