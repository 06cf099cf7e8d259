/*
 * Wraps a native dictionary instance that holds either an explicit or a derived attribute. Each
 * method forwards to sdai_GlobalsPINVOKE on the stored native pointer and turns any exception the
 * native side left pending into a managed one. Instances come from the createObject factories,
 * from cast, or from the public parameterless constructor, and only that constructor registers
 * callbacks so native code can reach managed overrides. Registration checks by reflection which of
 * 22 virtual methods the runtime type overrides, builds a delegate for each one found, and hands
 * all 22 slots to the native object. Native calls then enter the private director methods, which
 * wrap raw pointers as managed objects and call the overridable method. Dispose deletes the native
 * object only while this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {
public class OdDAI_ExplicitOrDerived : OdDAI_DictionaryInstance {
  /// <summary>
  /// Native pointer for this object, held as a HandleRef so the wrapper cannot be collected while a
  /// native call that received it is still running.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// One field per callback slot, numbered 0 to 21. Each stays null unless the runtime type
  /// overrides the matching method. A non-null delegate is kept in its field so the garbage
  /// collector does not reclaim it while the native object may still call through it.
  /// </summary>
  private SwigDelegateOdDAI_ExplicitOrDerived_0 swigDelegate0;
  private SwigDelegateOdDAI_ExplicitOrDerived_1 swigDelegate1;
  private SwigDelegateOdDAI_ExplicitOrDerived_2 swigDelegate2;
  private SwigDelegateOdDAI_ExplicitOrDerived_3 swigDelegate3;
  private SwigDelegateOdDAI_ExplicitOrDerived_4 swigDelegate4;
  private SwigDelegateOdDAI_ExplicitOrDerived_5 swigDelegate5;
  private SwigDelegateOdDAI_ExplicitOrDerived_6 swigDelegate6;
  private SwigDelegateOdDAI_ExplicitOrDerived_7 swigDelegate7;
  private SwigDelegateOdDAI_ExplicitOrDerived_8 swigDelegate8;
  private SwigDelegateOdDAI_ExplicitOrDerived_9 swigDelegate9;
  private SwigDelegateOdDAI_ExplicitOrDerived_10 swigDelegate10;
  private SwigDelegateOdDAI_ExplicitOrDerived_11 swigDelegate11;
  private SwigDelegateOdDAI_ExplicitOrDerived_12 swigDelegate12;
  private SwigDelegateOdDAI_ExplicitOrDerived_13 swigDelegate13;
  private SwigDelegateOdDAI_ExplicitOrDerived_14 swigDelegate14;
  private SwigDelegateOdDAI_ExplicitOrDerived_15 swigDelegate15;
  private SwigDelegateOdDAI_ExplicitOrDerived_16 swigDelegate16;
  private SwigDelegateOdDAI_ExplicitOrDerived_17 swigDelegate17;
  private SwigDelegateOdDAI_ExplicitOrDerived_18 swigDelegate18;
  private SwigDelegateOdDAI_ExplicitOrDerived_19 swigDelegate19;
  private SwigDelegateOdDAI_ExplicitOrDerived_20 swigDelegate20;
  private SwigDelegateOdDAI_ExplicitOrDerived_21 swigDelegate21;
  
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn tells Dispose whether to delete it. The base
  /// receives the pointer converted by the upcast call, since the base-class part of a native
  /// object may sit at a different address. swigCPtr keeps the pointer unchanged for this class's
  /// own native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ExplicitOrDerived(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ExplicitOrDerived_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Gives the handle to pass obj to a native call. A null obj yields a zero pointer rather than
  /// throwing, so a null argument to any method here reaches the native side as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_ExplicitOrDerived obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing the same wrapper cannot both reach the delete.
  /// A wrapper built with cMemoryOwn false leaves the native object alone and only clears its
  /// handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so a later Dispose cannot delete the same native object a
          // second time.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ExplicitOrDerived(swigCPtr);
        }
        // Zeroing the handle makes later calls on a disposed wrapper pass a null pointer instead
        // of a freed address, and lets a repeat Dispose skip this block entirely.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Called in every case, owned or not, because the base holds its own upcast handle and
      // releases it separately.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to convert any runtime object to this type and wraps the result. The
  /// check after the call turns a failure the native side recorded during the call into a managed
  /// exception, and the same check follows every native call in this class.
  /// </summary>
  public static OdDAI_ExplicitOrDerived cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    QUALENIX.Sdai.sdai.OdDAI_ExplicitOrDerived ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitOrDerived>(sdai_GlobalsPINVOKE.OdDAI_ExplicitOrDerived_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor for this type itself and needs no instance, whereas isA
  /// returns the descriptor of the actual object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ExplicitOrDerived_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the native object's virtual isA is routed back to that override
  /// through the callback slot. This base implementation therefore calls the explicit native entry,
  /// so a base.isA() call from inside the override does not loop back into the override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() { 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_ExplicitOrDerived_isASwigExplicitOdDAI_ExplicitOrDerived(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_ExplicitOrDerived_isA(swigCPtr)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as isA: an overriding subclass goes through the explicit native entry, so
  /// base.queryX from the override cannot re-enter it. A null protocolClass is passed as a zero
  /// pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) { 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_ExplicitOrDerived_queryXSwigExplicitOdDAI_ExplicitOrDerived(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_ExplicitOrDerived_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory for a value holding the given explicit attribute. The result is wrapped with true as
  /// the second GetRXObject argument, as in cast and domain, while the attribute getters and
  /// descriptor methods pass false there.
  /// </summary>
  public static OdDAI_ExplicitOrDerived createObject(OdDAI_ExplicitAttribute explicitAttribute) {
    QUALENIX.Sdai.sdai.OdDAI_ExplicitOrDerived ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitOrDerived>(sdai_GlobalsPINVOKE.OdDAI_ExplicitOrDerived_createObject__SWIG_0(OdDAI_ExplicitAttribute.getCPtr(explicitAttribute)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart for a derived attribute. The static parameter type selects a separate native entry
  /// from the explicit overload.
  /// </summary>
  public static OdDAI_ExplicitOrDerived createObject(OdDAI_DerivedAttribute derivedAttribute) {
    QUALENIX.Sdai.sdai.OdDAI_ExplicitOrDerived ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitOrDerived>(sdai_GlobalsPINVOKE.OdDAI_ExplicitOrDerived_createObject__SWIG_1(OdDAI_DerivedAttribute.getCPtr(derivedAttribute)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native object. Only after the pending-exception check passes does it
  /// connect the callbacks and pass this wrapper to DelegateHolder. Connecting must come after the
  /// chained constructor has set swigCPtr, because SwigDirectorConnect sends that pointer to the
  /// native side. The factory methods, cast and the pointer constructor do not run this step.
  /// </summary>
  public OdDAI_ExplicitOrDerived() : this(sdai_GlobalsPINVOKE.new_OdDAI_ExplicitOrDerived(), true) {
  if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    {
        SwigDirectorConnect();
        QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }
  }

  public int exists() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_ExplicitOrDerived_exists(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void unset() {
    sdai_GlobalsPINVOKE.OdDAI_ExplicitOrDerived_unset(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side returns a plain int, which is cast to the kind enum without a range check. An
  /// unexpected value therefore becomes an unnamed enum value rather than an exception.
  /// </summary>
  public OdDAI_ExplicitOrDerived_OdExplicitOrDerivedKind kind() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_ExplicitOrDerived_kind(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDAI_ExplicitOrDerived_OdExplicitOrDerivedKind)ret;
  }

  /// <summary>
  /// No state is cached on the managed side, so this and isDerivedAttribute reflect the native
  /// object at the moment of the call, including after a set call or unset.
  /// </summary>
  public bool isExplicitAttribute() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ExplicitOrDerived_isExplicitAttribute(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the attribute's pointer, or zero for null, and returns nothing. A native refusal can
  /// surface only through the pending-exception check.
  /// </summary>
  public void setExplicitAttribute(OdDAI_ExplicitAttribute explicitAttribute) {
    sdai_GlobalsPINVOKE.OdDAI_ExplicitOrDerived_setExplicitAttribute(swigCPtr, OdDAI_ExplicitAttribute.getCPtr(explicitAttribute));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ExplicitAttribute explicitAttribute() {
    QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(sdai_GlobalsPINVOKE.OdDAI_ExplicitOrDerived_explicitAttribute(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDerivedAttribute() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ExplicitOrDerived_isDerivedAttribute(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirror of setExplicitAttribute for a derived attribute, using the same null-to-zero pointer
  /// rule.
  /// </summary>
  public void setDerivedAttribute(OdDAI_DerivedAttribute derivedAttribute) {
    sdai_GlobalsPINVOKE.OdDAI_ExplicitOrDerived_setDerivedAttribute(swigCPtr, OdDAI_DerivedAttribute.getCPtr(derivedAttribute));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_DerivedAttribute derivedAttribute() {
    QUALENIX.Sdai.sdai.OdDAI_DerivedAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_DerivedAttribute>(sdai_GlobalsPINVOKE.OdDAI_ExplicitOrDerived_derivedAttribute(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike explicitAttribute and derivedAttribute, this wraps the result with true as the second
  /// GetRXObject argument, matching the factory methods.
  /// </summary>
  public OdDAI_BaseType domain() {
    QUALENIX.Sdai.sdai.OdDAI_BaseType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_BaseType>(sdai_GlobalsPINVOKE.OdDAI_ExplicitOrDerived_domain(swigCPtr), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool optional() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ExplicitOrDerived_optional(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than an instance, so it can run before any wrapper exists for that
  /// pointer. Being protected and static, it is reachable only from this class and its subclasses.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_ExplicitOrDerived_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a value through a third native entry. Unlike the public constructor, it does not
  /// connect callbacks or call DelegateHolder.
  /// </summary>
  public static OdDAI_ExplicitOrDerived createObject() {
    QUALENIX.Sdai.sdai.OdDAI_ExplicitOrDerived ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitOrDerived>(sdai_GlobalsPINVOKE.OdDAI_ExplicitOrDerived_createObject__SWIG_2(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();

  /// <summary>
  /// Fills only the slots whose method the runtime type overrides, leaves the rest null, then hands
  /// all 22 slots to the native object. A slot's position in the director_connect argument list is
  /// what ties it to a native virtual method. Adding or moving a slot therefore means changing the
  /// types array, delegate type, field and this argument list together. Example: a subclass that
  /// overrides only isA sets swigDelegate1 and passes 21 null arguments.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDAI_ExplicitOrDerived_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDAI_ExplicitOrDerived_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDAI_ExplicitOrDerived_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDAI_ExplicitOrDerived_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDAI_ExplicitOrDerived_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDAI_ExplicitOrDerived_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDAI_ExplicitOrDerived_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDAI_ExplicitOrDerived_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDAI_ExplicitOrDerived_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDAI_ExplicitOrDerived_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDAI_ExplicitOrDerived_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDAI_ExplicitOrDerived_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDAI_ExplicitOrDerived_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDAI_ExplicitOrDerived_13(SwigDirectorMethodowningModel);
    // Both overloads share a name, so the parameter arrays 14 and 15 (string versus OdDAI_Entity)
    // decide which method reflection finds. A subclass overriding only the string form fills slot
    // 14 alone.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDAI_ExplicitOrDerived_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDAI_ExplicitOrDerived_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDAI_ExplicitOrDerived_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDAI_ExplicitOrDerived_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDAI_ExplicitOrDerived_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDAI_ExplicitOrDerived_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDAI_ExplicitOrDerived_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDAI_ExplicitOrDerived_21(SwigDirectorMethodtestAttr__SWIG_1);
    sdai_GlobalsPINVOKE.OdDAI_ExplicitOrDerived_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  /// <summary>
  /// Looks up the instance method, public or not, with exactly the given parameter types on the
  /// runtime type, and reports whether its declaring type is a subclass of this class. For a plain
  /// OdDAI_ExplicitOrDerived, isA is declared here and IsSubclassOf is false for the same type, so
  /// the result is false. For a subclass overriding isA, DeclaringType is that subclass, giving
  /// true. An override declared in an intermediate subclass also counts.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_ExplicitOrDerived));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native calls to queryX enter here. The incoming pointer is wrapped with both flags false, the
  /// virtual queryX runs so any override is reached, and the raw pointer of its result goes back,
  /// or zero when the result is null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Only the raw pointer of the override's result is returned to the native caller. The managed
  /// wrapper itself is not passed across.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every managed exception and hand it to the native side, since an
  /// exception must not unwind through the native frames that called in. OdError types go to
  /// throw_native_OdError, and anything else goes as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result crosses the boundary as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks that need exception handling run inside an immediately invoked
  /// lambda. Each catch forwards the error to the native side and then rethrows, because a catch
  /// block that neither returns nor throws would leave the lambda without a value on that path.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new global::System.Func<global::System.IntPtr>(() => {try { global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());return ret.Handle;} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e); throw e;} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e); throw e;} catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e); throw e;} catch(global::System.Exception e) { QUALENIX.Sdai.sdai.sdai_Globals.throw_native_exception_string(e.ToString()); throw e; }})();
  }

  /// <summary>
  /// Same exception forwarding as copyFrom, applied to the graphics cache argument.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr arg0) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Returns the override's uint unchanged. Unlike the void callbacks and the lambda-based ones, it
  /// has no try block, so its exceptions do not go through the forwarding calls.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(global::System.IntPtr arg0) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(global::System.IntPtr arg0) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  /// <summary>
  /// Same exception forwarding as copyFrom, with the viewport draw object wrapped before the call.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's flags unchanged, after wrapping the incoming viewport pointer the same
  /// way subViewportDraw does.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// A null model from the override becomes a zero pointer, because getCPtr maps null to a zero
  /// handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The entity name already arrives as a managed string, so no wrapping is needed before the
  /// override runs.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity definition pointer is wrapped first, so the override receives an OdDAI_Entity and
  /// never a raw pointer.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the pointer of the entity the override reports, or zero for null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda pattern as id: the override's OdRxValue is reduced to its pointer, and errors are
  /// forwarded and then rethrown.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new global::System.Func<global::System.IntPtr>(() => {try { global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));return ret.Handle;} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e); throw e;} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e); throw e;} catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e); throw e;} catch(global::System.Exception e) { QUALENIX.Sdai.sdai.sdai_Globals.throw_native_exception_string(e.ToString()); throw e; }})();
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// The only callback that wraps its incoming pointer with true as the second GetRXObject
  /// argument. All the others pass false there.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Each swigMethodTypesN array is the parameter list used to find method N by reflection, and it
  /// sits beside delegate type N, whose IntPtr parameters stand for the wrapper types listed in the
  /// array. Example: slot 0 looks for queryX(OdRxClass), and its delegate takes one IntPtr and
  /// returns the result as an IntPtr.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  public delegate global::System.IntPtr SwigDelegateOdDAI_ExplicitOrDerived_0(global::System.IntPtr protocolClass);
  /// <summary>
  /// An empty array selects only the parameterless overload, so an isA overload that takes
  /// arguments would not count as an override.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateOdDAI_ExplicitOrDerived_1();
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  public delegate void SwigDelegateOdDAI_ExplicitOrDerived_2(global::System.IntPtr pSource);
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  public delegate int SwigDelegateOdDAI_ExplicitOrDerived_3();
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  public delegate bool SwigDelegateOdDAI_ExplicitOrDerived_4();
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateOdDAI_ExplicitOrDerived_5();
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  public delegate void SwigDelegateOdDAI_ExplicitOrDerived_6(global::System.IntPtr arg0);
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateOdDAI_ExplicitOrDerived_7();
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  public delegate uint SwigDelegateOdDAI_ExplicitOrDerived_8(global::System.IntPtr arg0);
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  public delegate bool SwigDelegateOdDAI_ExplicitOrDerived_9(global::System.IntPtr arg0);
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  public delegate void SwigDelegateOdDAI_ExplicitOrDerived_10(global::System.IntPtr arg0);
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  public delegate uint SwigDelegateOdDAI_ExplicitOrDerived_11(global::System.IntPtr vd);
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  public delegate uint SwigDelegateOdDAI_ExplicitOrDerived_12();
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateOdDAI_ExplicitOrDerived_13();
  /// <summary>
  /// Slots 14 and 16 share a string parameter list but are told apart by method name. Slots 15 and
  /// 17 likewise share OdDAI_Entity.
  /// </summary>
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  public delegate bool SwigDelegateOdDAI_ExplicitOrDerived_14(string entityName);
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  public delegate bool SwigDelegateOdDAI_ExplicitOrDerived_15(global::System.IntPtr entityDef);
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(string) };
  public delegate bool SwigDelegateOdDAI_ExplicitOrDerived_16(string entityName);
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  public delegate bool SwigDelegateOdDAI_ExplicitOrDerived_17(global::System.IntPtr entityDef);
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateOdDAI_ExplicitOrDerived_18();
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(string) };
  public delegate global::System.IntPtr SwigDelegateOdDAI_ExplicitOrDerived_19(string attrName);
  /// <summary>
  /// Slots 19 and 20 both take a string name. They differ in method name and in return type:
  /// getAttr returns a value pointer, testAttr returns a bool.
  /// </summary>
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(string) };
  public delegate bool SwigDelegateOdDAI_ExplicitOrDerived_20(string attrName);
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  public delegate bool SwigDelegateOdDAI_ExplicitOrDerived_21(global::System.IntPtr attribute);
}

}
