/*
 * Wraps a native transformed geometric model object for managed code and lets managed subclasses
 * override its virtual methods. Each wrapper holds a native pointer. Static members create, cast
 * or describe native objects, and instance members forward to native entry points in
 * DOMAINMODEL_GlobalsPINVOKE. Most of these calls are followed by a check of SWIGPendingException,
 * which throws any exception it holds. When an instance is made with the parameterless
 * constructor, SwigDirectorConnect uses reflection to find which of 29 virtual methods the runtime
 * type overrides, and gives native code one callback delegate per overridden method. Those
 * callbacks wrap native pointers as managed objects, call the managed override, and hand results
 * or errors back as pointers or native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_TransformedGeometricModel : Domainmodel_GeometricModel {
  /// <summary>
  /// Native pointer for this class's own interface, kept exactly as passed to the constructor
  /// rather than upcast. Dispose zeroes it, and from then on getCPtr returns the zero handle for
  /// this object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates for director slots 0 to 28, where field n belongs to slot n. A slot stays
  /// null unless the runtime type overrides the matching method. Holding the delegates in fields
  /// keeps them reachable for as long as this wrapper is reachable.
  /// </summary>
  private SwigDelegateDomainmodel_TransformedGeometricModel_0 swigDelegate0;
  private SwigDelegateDomainmodel_TransformedGeometricModel_1 swigDelegate1;
  private SwigDelegateDomainmodel_TransformedGeometricModel_2 swigDelegate2;
  private SwigDelegateDomainmodel_TransformedGeometricModel_3 swigDelegate3;
  private SwigDelegateDomainmodel_TransformedGeometricModel_4 swigDelegate4;
  private SwigDelegateDomainmodel_TransformedGeometricModel_5 swigDelegate5;
  private SwigDelegateDomainmodel_TransformedGeometricModel_6 swigDelegate6;
  private SwigDelegateDomainmodel_TransformedGeometricModel_7 swigDelegate7;
  private SwigDelegateDomainmodel_TransformedGeometricModel_8 swigDelegate8;
  private SwigDelegateDomainmodel_TransformedGeometricModel_9 swigDelegate9;
  private SwigDelegateDomainmodel_TransformedGeometricModel_10 swigDelegate10;
  private SwigDelegateDomainmodel_TransformedGeometricModel_11 swigDelegate11;
  private SwigDelegateDomainmodel_TransformedGeometricModel_12 swigDelegate12;
  private SwigDelegateDomainmodel_TransformedGeometricModel_13 swigDelegate13;
  private SwigDelegateDomainmodel_TransformedGeometricModel_14 swigDelegate14;
  private SwigDelegateDomainmodel_TransformedGeometricModel_15 swigDelegate15;
  private SwigDelegateDomainmodel_TransformedGeometricModel_16 swigDelegate16;
  private SwigDelegateDomainmodel_TransformedGeometricModel_17 swigDelegate17;
  private SwigDelegateDomainmodel_TransformedGeometricModel_18 swigDelegate18;
  private SwigDelegateDomainmodel_TransformedGeometricModel_19 swigDelegate19;
  private SwigDelegateDomainmodel_TransformedGeometricModel_20 swigDelegate20;
  private SwigDelegateDomainmodel_TransformedGeometricModel_21 swigDelegate21;
  private SwigDelegateDomainmodel_TransformedGeometricModel_22 swigDelegate22;
  private SwigDelegateDomainmodel_TransformedGeometricModel_23 swigDelegate23;
  private SwigDelegateDomainmodel_TransformedGeometricModel_24 swigDelegate24;
  private SwigDelegateDomainmodel_TransformedGeometricModel_25 swigDelegate25;
  private SwigDelegateDomainmodel_TransformedGeometricModel_26 swigDelegate26;
  private SwigDelegateDomainmodel_TransformedGeometricModel_27 swigDelegate27;
  private SwigDelegateDomainmodel_TransformedGeometricModel_28 swigDelegate28;

  private object locker=new object();

  /// <summary>
  /// Wraps an existing native pointer. The base wrapper receives the pointer after
  /// Domainmodel_TransformedGeometricModel_SWIGUpcast converts it, while swigCPtr keeps cPtr as
  /// given, and the members of this class pass swigCPtr to their native calls. cMemoryOwn goes to
  /// the base constructor, and Dispose later reads swigCMemOwn to decide whether to delete. No
  /// director callbacks are connected on this path.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_TransformedGeometricModel(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformedGeometricModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle used to pass an instance to native calls. A null argument yields a handle
  /// over IntPtr.Zero instead of throwing, so a null reference reaches native code as a zero
  /// pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_TransformedGeometricModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object while holding a lock on this instance, then always calls
  /// base.Dispose inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already released, so a second call skips straight to
      // base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the delete call. A repeated Dispose, or a
          // re-entrant one on the same thread (C# locks are re-entrant), therefore cannot delete
          // the same native object twice. Wrappers created with cMemoryOwn false never delete.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_TransformedGeometricModel(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so later members and getCPtr
        // stop handing out the old pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor for this native type without needing an instance. As in
  /// most members here, the pending-exception check runs right after the native call, so a stored
  /// native error is thrown instead of a result being returned.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformedGeometricModel_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type overrides isA, the explicit native entry is called. A derived override
  /// that calls base.isA() then reaches the native implementation instead of going back through the
  /// director callback into itself. Otherwise the ordinary virtual native entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformedGeometricModel_isASwigExplicitDomainmodel_TransformedGeometricModel(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformedGeometricModel_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the explicit and the virtual native entry in the same way as isA.
  /// protocolClass is passed as its handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformedGeometricModel_queryXSwigExplicitDomainmodel_TransformedGeometricModel(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformedGeometricModel_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. Forwards the entity's handle to the native initialization entry for this type and
  /// returns nothing, so its only visible outcome is a thrown pending exception on failure.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformedGeometricModel_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance in the given model and wraps it. Here, as in cast and the
  /// parameterless createObject, the first GetRXObject flag is true, while desc, isA, queryX and
  /// getInstanceType pass false.
  /// </summary>
  public static Domainmodel_TransformedGeometricModel createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_TransformedGeometricModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TransformedGeometricModel>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformedGeometricModel_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts through the native cast entry and wraps whatever pointer comes back. pObj is passed by
  /// handle.
  /// </summary>
  public static Domainmodel_TransformedGeometricModel cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_TransformedGeometricModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TransformedGeometricModel>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformedGeometricModel_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Marked new, so it hides the base member of the same name rather than overriding it. A call
  /// through a Domainmodel_GeometricModel reference runs the base version. The caller's array goes
  /// to native code as a raw handle, and since the method returns void, any result arrives through
  /// that array.
  /// </summary>
  public new void getItems(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator Items) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformedGeometricModel_getItems(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Items).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Also hides the base member. The set wrapper is built directly from the native result with the
  /// flag false, whereas getInvDerivedFrom passes true. No pending-exception check follows this
  /// native call.
  /// </summary>
  public new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect items() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfSelect ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformedGeometricModel_items(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Hides the base member. It returns a new object id wrapper built from the native result with
  /// the flag true, and the pending-exception check runs before it is returned.
  /// </summary>
  public new QUALENIX.Sdai.sdai.OdDAIObjectId getInvDerivedFrom() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformedGeometricModel_getInvDerivedFrom(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Creates a new native object owned by this wrapper, then wires up director callbacks. The order
  /// matters. A pending native exception aborts construction before any callbacks are connected.
  /// SwigDirectorConnect needs swigCPtr, which the chained constructor has already set. After that,
  /// the wrapper is passed to DelegateHolder.OnHoldSwigDirectorDelegates, and the memory manager's
  /// current transaction is fetched with its result discarded.
  /// </summary>
  public Domainmodel_TransformedGeometricModel() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_TransformedGeometricModel(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Same explicit-or-virtual choice as isA, checked against swigMethodTypes16 (no parameters). The
  /// entity wrapper is obtained with the first flag false.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformedGeometricModel_getInstanceTypeSwigExplicitDomainmodel_TransformedGeometricModel(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformedGeometricModel_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and protected. It takes a raw pointer rather than a wrapper, so it can be called before
  /// any wrapper exists for that pointer, and it returns the name string produced by native code.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformedGeometricModel_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model. It calls a different native entry (__SWIG_1) than the model version
  /// (__SWIG_0) and wraps the result with the same flags.
  /// </summary>
  public static Domainmodel_TransformedGeometricModel createObject() {
    Domainmodel_TransformedGeometricModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TransformedGeometricModel>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformedGeometricModel_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the callback table. Slot n pairs the method name string with swigMethodTypesn and
  /// SwigDelegateDomainmodel_TransformedGeometricModel_n, and a slot whose method is not overridden
  /// stays null. For an instance of this class itself, every check returns false because a type is
  /// not its own subclass, so all 29 arguments are null. For a subclass that overrides only isA(),
  /// only swigDelegate1 is set.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_TransformedGeometricModel_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_TransformedGeometricModel_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_TransformedGeometricModel_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_TransformedGeometricModel_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_TransformedGeometricModel_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_TransformedGeometricModel_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_TransformedGeometricModel_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_TransformedGeometricModel_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_TransformedGeometricModel_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_TransformedGeometricModel_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_TransformedGeometricModel_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_TransformedGeometricModel_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each occupy two slots. The name string is the
    // same for both, so only the parameter types in their swigMethodTypes arrays tell the
    // overloads apart.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_TransformedGeometricModel_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_TransformedGeometricModel_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_TransformedGeometricModel_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_TransformedGeometricModel_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_TransformedGeometricModel_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_TransformedGeometricModel_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_TransformedGeometricModel_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_TransformedGeometricModel_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_TransformedGeometricModel_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_TransformedGeometricModel_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_TransformedGeometricModel_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_TransformedGeometricModel_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_TransformedGeometricModel_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_TransformedGeometricModel_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_TransformedGeometricModel_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_TransformedGeometricModel_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_TransformedGeometricModel_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates are passed in slot order, and that order must match the native
    // director_connect entry. Adding or removing a slot means changing the field, the delegate
    // type, the type array, the check above and this argument list together.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformedGeometricModel_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up a public or non-public instance method on the runtime type with exactly the given
  /// parameter types. It then reports whether the class that declares the most derived version is a
  /// strict subclass of this one. Example: if a subclass Foo overrides isA(), GetMethod returns
  /// Foo.isA, DeclaringType is Foo, and the result is true. Without an override, DeclaringType is
  /// this class or an ancestor, and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_TransformedGeometricModel));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Slot 0 callback. It wraps the incoming class pointer with both GetRXObject flags false and
  /// calls the managed queryX, which dispatches to the subclass override. It returns the raw handle
  /// of the result to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Slot 1 callback. It returns the raw handle of the managed isA result and has no error
  /// handling, so exceptions leave the callback unchanged.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Slot 2 callback. Managed exceptions are converted here rather than passed through: each Od
  /// error type goes to throw_native_OdError, and any other exception goes to
  /// throw_native_exception_string as its ToString text. Nothing is rethrown afterwards.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 3 callback. It calls drawableType through the OdGiDrawable view of this object and casts
  /// the result to int to match the delegate's return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Slot 4 callback. It calls isPersistent through the OdGiDrawable view and returns the bool
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Slot 5 callback. Errors are reported as in copyFrom, but because this method must return a
  /// value, every catch block rethrows the caught exception after reporting it, so no path ends
  /// without a return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Slot 6 callback. It wraps the cache pointer with both flags false and reports errors the same
  /// way as copyFrom, without rethrowing.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 7 callback. It returns the raw handle of the cache object that gsNode reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Slot 8 callback. It calls subViewportDraw on this directly rather than through a cast and uses
  /// the same catch-and-report handling as copyFrom.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 9 callback. It wraps the viewport-draw pointer and returns the flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Slot 10 callback. It returns the flags from subRegenSupportFlags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Slot 11 callback. Slots 11 to 19 call through the OdDAI_OdDAIObjectSDAI view of this object:
  /// string arguments pass straight through, and object pointers are wrapped first.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Slot 12 callback, the string overload of isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Slot 13 callback, the entity-pointer overload of isInstanceOf. The entity is wrapped with both
  /// flags false.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Slot 14 callback, the string overload of isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Slot 15 callback, the entity-pointer overload of isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Slot 16 callback. It returns the raw handle of the entity that getInstanceType yields.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Slot 17 callback. It returns the raw handle of the attribute value, and errors are reported
  /// and rethrown as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Slot 18 callback, the string overload of testAttr. It has no error handling.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Slot 19 callback. Unlike the other wrapping calls in these callbacks, it passes true as the
  /// first GetRXObject flag when wrapping the attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Slot 20 callback. Errors are reported without rethrowing, as in copyFrom.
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
  /// Slot 21 callback, with the same catch-and-report handling as slot 20.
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
  /// Slot 22 callback. The value pointer is wrapped in a new OdRxValue with the flag false, and
  /// putAttr's bool result is returned unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 23 callback. The explicit attribute is wrapped with the first flag true and the value
  /// with false, as in slot 22.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 24 callback. Errors are reported without rethrowing.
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
  /// Slot 25 callback. It wraps the other instance with both flags false and casts the comparison
  /// result to int for the delegate's return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int) comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Slot 26 callback, with the same catch-and-report handling as copyFrom.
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
  /// Slot 27 callback. It returns the bool from copyFromEarlyImpl unchanged and has no error
  /// handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Slot 28 callback. It returns the raw handle of the key collection, and errors are reported and
  /// rethrown as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }


  /// <summary>
  /// Callback signatures as native code sees them: object arguments and results travel as IntPtr,
  /// names as string, values cast to int as int, and flags as uint. Delegate n belongs to slot n.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_TransformedGeometricModel_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_TransformedGeometricModel_1();
  public delegate void SwigDelegateDomainmodel_TransformedGeometricModel_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_TransformedGeometricModel_3();
  public delegate bool SwigDelegateDomainmodel_TransformedGeometricModel_4();
  public delegate IntPtr SwigDelegateDomainmodel_TransformedGeometricModel_5();
  public delegate void SwigDelegateDomainmodel_TransformedGeometricModel_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_TransformedGeometricModel_7();
  public delegate void SwigDelegateDomainmodel_TransformedGeometricModel_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_TransformedGeometricModel_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_TransformedGeometricModel_10();
  public delegate IntPtr SwigDelegateDomainmodel_TransformedGeometricModel_11();
  public delegate bool SwigDelegateDomainmodel_TransformedGeometricModel_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_TransformedGeometricModel_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_TransformedGeometricModel_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_TransformedGeometricModel_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_TransformedGeometricModel_16();
  public delegate IntPtr SwigDelegateDomainmodel_TransformedGeometricModel_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_TransformedGeometricModel_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_TransformedGeometricModel_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_TransformedGeometricModel_20();
  public delegate void SwigDelegateDomainmodel_TransformedGeometricModel_21();
  public delegate bool SwigDelegateDomainmodel_TransformedGeometricModel_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_TransformedGeometricModel_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_TransformedGeometricModel_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_TransformedGeometricModel_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_TransformedGeometricModel_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_TransformedGeometricModel_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_TransformedGeometricModel_28();

  /// <summary>
  /// Parameter type lists used with reflection to pick the exact overload checked for each slot. An
  /// empty array selects the parameterless overload. Entry n must match the managed signature of
  /// the method checked for slot n, not the IntPtr signature of its delegate.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
}

}
