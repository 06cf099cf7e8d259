/*
 * Wraps a native explicit-attribute object so .NET code can create one, query its domain, optional
 * flag and redeclarations, and call its runtime-class methods. Each wrapper method passes the held
 * native handle to an entry point on sdai_GlobalsPINVOKE, wraps any returned pointer, and then
 * rethrows any exception the native side recorded during the call. A subclass can override 23
 * virtual methods: the default constructor registers one callback for each method the subclass
 * overrides, and the native object calls back through these. Dispose releases the native object
 * only when this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {
  /// <summary>
  /// Holds two views of one native object: this class keeps the exact pointer in swigCPtr, while
  /// the base class gets the upcast pointer, so each level calls native code with the pointer type
  /// it expects.
  /// </summary>
  public class OdDAI_ExplicitAttribute : OdDAI_Attribute {
      /// <summary>
      /// Takes a raw native pointer and an ownership flag. The base class is given the upcast form
      /// of the pointer together with the same ownership flag, and this wrapper keeps the original
      /// pointer for its own native calls.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDAI_ExplicitAttribute(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ExplicitAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
      // The HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected while a
      // native call that uses the handle is still running.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Gives the handle to pass to native code. A null wrapper becomes a zero handle, so a null
    /// argument reaches the native side as a null pointer and does not throw a
    /// NullReferenceException here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_ExplicitAttribute obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The lock lets only one thread release the native object at a time. Both fields are cleared
    /// before the lock is left, so a second call to Dispose finds a zero handle and skips the
    /// delete.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          // The native object is deleted only when this wrapper owns it. Wrappers made with an
          // ownership flag of false just drop their handle.
          if (swigCMemOwn) {
            // The ownership flag is cleared before the native delete, so the delete cannot run a
            // second time for the same pointer, even if a later step fails.
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.delete_OdDAI_ExplicitAttribute(swigCPtr);
          }
          // Zeroing the handle marks the wrapper as released. After this point getCPtr hands
          // native code a null pointer and no longer returns a stale one.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Runs whether or not a native handle was still held, so the base level always gets the
        // chance to release its own upcast handle.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks the native side to convert a general runtime object to this type and wraps the result.
    /// A null pObj is sent as a zero handle.
    /// </summary>
    public static OdDAI_ExplicitAttribute cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDAI_ExplicitAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExplicitAttribute>(sdai_GlobalsPINVOKE.OdDAI_ExplicitAttribute_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Native errors do not interrupt the native call. They are recorded as pending, and this
      // check turns them into a managed exception once the call returns. Every wrapper method in
      // this class repeats the same step after its native call.
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native class descriptor for this type. It is static, so it needs no instance or
    /// handle.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ExplicitAttribute_desc(), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// If the runtime type overrides isA, the explicit native entry point is called. It runs the
    /// native base implementation directly and does not route back through the callback into the
    /// override, which would otherwise call itself without end. Without an override, the normal
    /// virtual entry point is used.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_ExplicitAttribute_isASwigExplicitOdDAI_ExplicitAttribute(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_ExplicitAttribute_isA(swigCPtr)), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same override test as isA, with the parameter signature in swigMethodTypes0, to
    /// choose between the explicit and the virtual native entry point. A null protocolClass is sent
    /// as a zero handle.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_ExplicitAttribute_queryXSwigExplicitOdDAI_ExplicitAttribute(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_ExplicitAttribute_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each of the four createObject overloads calls its own native entry point. Arguments an
    /// overload leaves out are not sent at all. This overload passes the name, the parent entity,
    /// the domain and the optional flag.
    /// </summary>
    public static OdDAI_ExplicitAttribute createObject(string name, OdDAI_Entity parentEntity, OdDAI_DictionaryInstance domain, bool optional) {
      OdDAI_ExplicitAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExplicitAttribute>(sdai_GlobalsPINVOKE.OdDAI_ExplicitAttribute_createObject__SWIG_0(name, OdDAI_Entity.getCPtr(parentEntity), OdDAI_DictionaryInstance.getCPtr(domain), optional), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The same as the four-argument overload, without the optional flag.
    /// </summary>
    public static OdDAI_ExplicitAttribute createObject(string name, OdDAI_Entity parentEntity, OdDAI_DictionaryInstance domain) {
      OdDAI_ExplicitAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExplicitAttribute>(sdai_GlobalsPINVOKE.OdDAI_ExplicitAttribute_createObject__SWIG_1(name, OdDAI_Entity.getCPtr(parentEntity), OdDAI_DictionaryInstance.getCPtr(domain)), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes only the name and the parent entity.
    /// </summary>
    public static OdDAI_ExplicitAttribute createObject(string name, OdDAI_Entity parentEntity) {
      OdDAI_ExplicitAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExplicitAttribute>(sdai_GlobalsPINVOKE.OdDAI_ExplicitAttribute_createObject__SWIG_2(name, OdDAI_Entity.getCPtr(parentEntity)), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native object that this wrapper owns. The chained constructor sets swigCPtr
    /// before the body runs, and SwigDirectorConnect depends on that because it passes swigCPtr to
    /// the native side.
    /// </summary>
    public OdDAI_ExplicitAttribute() : this(sdai_GlobalsPINVOKE.new_OdDAI_ExplicitAttribute(), true) {
      // The pending check comes before any callback is registered, so a failed native construction
      // throws before the rest of the setup runs.
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Connects callbacks only for methods a subclass overrides. For a plain
      // OdDAI_ExplicitAttribute every delegate stays null.
      SwigDirectorConnect();
	  // Hands this instance to DelegateHolder only after SwigDirectorConnect has filled the
	  // delegate fields.
	  QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_ExplicitAttribute>(this);
	  QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
	  memMgr.GetCurrentTransaction();
    }

    /// <summary>
    /// Wraps the native domain type of this attribute. Null pointers and ownership are handled by
    /// GetRXObject with the flags given here.
    /// </summary>
    public OdDAI_BaseType domain() {
      OdDAI_BaseType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_BaseType>(sdai_GlobalsPINVOKE.OdDAI_ExplicitAttribute_domain(swigCPtr), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool optional() {
      bool ret = sdai_GlobalsPINVOKE.OdDAI_ExplicitAttribute_optional(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the attribute that this one redeclares, wrapped in the same way as domain.
    /// </summary>
    public OdDAI_ExplicitAttribute redeclaring() {
      OdDAI_ExplicitAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExplicitAttribute>(sdai_GlobalsPINVOKE.OdDAI_ExplicitAttribute_redeclaring(swigCPtr), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      // The returned value is wrapped without ownership, so disposing it leaves the native value
      // alone.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes19) ? sdai_GlobalsPINVOKE.OdDAI_ExplicitAttribute_getAttrSwigExplicitOdDAI_ExplicitAttribute(swigCPtr, attrName) : sdai_GlobalsPINVOKE.OdDAI_ExplicitAttribute_getAttr(swigCPtr, attrName)), false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Chooses between the explicit and the virtual entry point in the same way as isA. The native
    /// side returns an int, which is cast to OdDAI_AttributeType here;
    /// SwigDirectorMethodgetAttributeType applies the reverse cast.
    /// </summary>
    public override OdDAI_AttributeType getAttributeType() {
      OdDAI_AttributeType ret = (OdDAI_AttributeType)(SwigDerivedClassHasMethod("getAttributeType", swigMethodTypes22) ? sdai_GlobalsPINVOKE.OdDAI_ExplicitAttribute_getAttributeTypeSwigExplicitOdDAI_ExplicitAttribute(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_ExplicitAttribute_getAttributeType(swigCPtr));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The array is wrapped with an ownership flag of false, so disposing the wrapper does not free
    /// the native array.
    /// </summary>
    public OdArray_const_OdDAI_Entity__p_OdObjectsAllocator redeclaredIn() {
      OdArray_const_OdDAI_Entity__p_OdObjectsAllocator ret = new OdArray_const_OdDAI_Entity__p_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_ExplicitAttribute_redeclaredIn(swigCPtr), false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A null entity is sent as a zero handle.
    /// </summary>
    public bool isRedeclaredIn(OdDAI_Entity entity) {
      bool ret = sdai_GlobalsPINVOKE.OdDAI_ExplicitAttribute_isRedeclaredIn(swigCPtr, OdDAI_Entity.getCPtr(entity));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes a raw pointer and not a wrapper, so it can be called before any wrapper for that
    /// pointer exists.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = sdai_GlobalsPINVOKE.OdDAI_ExplicitAttribute_getRealClassName(ptr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The overload with no arguments, which calls a fourth native entry point.
    /// </summary>
    public static OdDAI_ExplicitAttribute createObject() {
      OdDAI_ExplicitAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExplicitAttribute>(sdai_GlobalsPINVOKE.OdDAI_ExplicitAttribute_createObject__SWIG_3(), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Callback signatures that native code uses to call overridden methods. The number in each name
  /// matches its swigDelegate field, its swigMethodTypes array and its place in the connect call.
  /// Objects cross as IntPtr, enums as int, and strings as string.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDAI_ExplicitAttribute_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDAI_ExplicitAttribute_1();
  public delegate void SwigDelegateOdDAI_ExplicitAttribute_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdDAI_ExplicitAttribute_3();
  public delegate bool SwigDelegateOdDAI_ExplicitAttribute_4();
  public delegate global::System.IntPtr SwigDelegateOdDAI_ExplicitAttribute_5();
  public delegate void SwigDelegateOdDAI_ExplicitAttribute_6(global::System.IntPtr arg0);
  public delegate global::System.IntPtr SwigDelegateOdDAI_ExplicitAttribute_7();
  public delegate uint SwigDelegateOdDAI_ExplicitAttribute_8(global::System.IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_ExplicitAttribute_9(global::System.IntPtr arg0);
  public delegate void SwigDelegateOdDAI_ExplicitAttribute_10(global::System.IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_ExplicitAttribute_11(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdDAI_ExplicitAttribute_12();
  public delegate global::System.IntPtr SwigDelegateOdDAI_ExplicitAttribute_13();
  public delegate bool SwigDelegateOdDAI_ExplicitAttribute_14(string entityName);
  public delegate bool SwigDelegateOdDAI_ExplicitAttribute_15(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_ExplicitAttribute_16(string entityName);
  public delegate bool SwigDelegateOdDAI_ExplicitAttribute_17(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateOdDAI_ExplicitAttribute_18();
  public delegate global::System.IntPtr SwigDelegateOdDAI_ExplicitAttribute_19(string attrName);
  public delegate bool SwigDelegateOdDAI_ExplicitAttribute_20(string attrName);
  public delegate bool SwigDelegateOdDAI_ExplicitAttribute_21(global::System.IntPtr attribute);
  public delegate int SwigDelegateOdDAI_ExplicitAttribute_22();

  /// <summary>
  /// The pointer for this class level. It differs from the upcast pointer held by the base class,
  /// and Dispose sets it to zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Each swigDelegate field stays null unless a subclass overrides the matching method. Storing
  /// the delegates in fields keeps them reachable for the garbage collector while native code holds
  /// function pointers to them.
  /// </summary>
  private SwigDelegateOdDAI_ExplicitAttribute_0 swigDelegate0;
  private SwigDelegateOdDAI_ExplicitAttribute_1 swigDelegate1;
  private SwigDelegateOdDAI_ExplicitAttribute_2 swigDelegate2;
  private SwigDelegateOdDAI_ExplicitAttribute_3 swigDelegate3;
  private SwigDelegateOdDAI_ExplicitAttribute_4 swigDelegate4;
  private SwigDelegateOdDAI_ExplicitAttribute_5 swigDelegate5;
  private SwigDelegateOdDAI_ExplicitAttribute_6 swigDelegate6;
  private SwigDelegateOdDAI_ExplicitAttribute_7 swigDelegate7;
  private SwigDelegateOdDAI_ExplicitAttribute_8 swigDelegate8;
  private SwigDelegateOdDAI_ExplicitAttribute_9 swigDelegate9;
  private SwigDelegateOdDAI_ExplicitAttribute_10 swigDelegate10;
  private SwigDelegateOdDAI_ExplicitAttribute_11 swigDelegate11;
  private SwigDelegateOdDAI_ExplicitAttribute_12 swigDelegate12;
  private SwigDelegateOdDAI_ExplicitAttribute_13 swigDelegate13;
  private SwigDelegateOdDAI_ExplicitAttribute_14 swigDelegate14;
  private SwigDelegateOdDAI_ExplicitAttribute_15 swigDelegate15;
  private SwigDelegateOdDAI_ExplicitAttribute_16 swigDelegate16;
  private SwigDelegateOdDAI_ExplicitAttribute_17 swigDelegate17;
  private SwigDelegateOdDAI_ExplicitAttribute_18 swigDelegate18;
  private SwigDelegateOdDAI_ExplicitAttribute_19 swigDelegate19;
  private SwigDelegateOdDAI_ExplicitAttribute_20 swigDelegate20;
  private SwigDelegateOdDAI_ExplicitAttribute_21 swigDelegate21;
  private SwigDelegateOdDAI_ExplicitAttribute_22 swigDelegate22;
  private object locker = new object();

  /// <summary>
  /// Builds a delegate only for each method the runtime type overrides, then registers all 23
  /// fields in one native call. Slots left null let the native object keep its own implementation
  /// for those methods.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_ExplicitAttribute_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_ExplicitAttribute_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_ExplicitAttribute_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_ExplicitAttribute_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_ExplicitAttribute_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_ExplicitAttribute_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_ExplicitAttribute_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_ExplicitAttribute_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_ExplicitAttribute_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_ExplicitAttribute_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_ExplicitAttribute_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_ExplicitAttribute_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_ExplicitAttribute_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_ExplicitAttribute_13(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf and testAttr each have two overloads, told apart by the parameter
    // types in their arrays. Overriding only the string form therefore connects only that
    // callback.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_ExplicitAttribute_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_ExplicitAttribute_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_ExplicitAttribute_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_ExplicitAttribute_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_ExplicitAttribute_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_ExplicitAttribute_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_ExplicitAttribute_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_ExplicitAttribute_21(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("getAttributeType", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDAI_ExplicitAttribute_22(SwigDirectorMethodgetAttributeType);
    // The argument order must match the delegate numbering, because the native side binds each
    // callback to a slot by its position.
    sdai_GlobalsPINVOKE.OdDAI_ExplicitAttribute_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// Looks up the instance method, public or not, whose parameter types match exactly, then checks
  /// whether its declaring type is a strict subclass of OdDAI_ExplicitAttribute. For a plain
  /// instance the declaring type is this class or an ancestor, and IsSubclassOf is false for the
  /// class itself. For a subclass Foo that overrides isA, the declaring type is Foo and the result
  /// is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_ExplicitAttribute));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code when queryX has been overridden. It wraps the raw argument, dispatches
  /// virtually to the override, and returns the raw handle of the result. A null result gives a
  /// zero handle through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor that the override supplies.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A managed exception must not unwind into the native caller. Each exception is therefore caught
  /// and handed to sdai_Globals, which raises it on the native side. The error types are caught
  /// first, each with its own static type, and anything else is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum is cast to int to match the int return type of delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The try block sits inside a lambda that returns IntPtr. C# requires every path of that lambda
  /// to return or throw, so each catch block rethrows after it has reported the error to the native
  /// side.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    global::System.Func<global::System.IntPtr> action = () => {
      try {
        global::System.Runtime.InteropServices.HandleRef tmpRet = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return tmpRet.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return action();
  }

  /// <summary>
  /// Uses the same catch-and-report pattern as SwigDirectorMethodcopyFrom, because this callback
  /// returns void.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr arg0) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object that the override supplies.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The traits pointer is wrapped without any other conversion, and the override's uint result is
  /// passed straight back to native code.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(global::System.IntPtr arg0) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  /// <summary>
  /// Wraps the world-draw pointer for the override and returns its bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(global::System.IntPtr arg0) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  /// <summary>
  /// Uses the same catch-and-report pattern as SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model that the override supplies.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string overloads pass entityName through unchanged. The entity overloads below wrap the
  /// raw pointer first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition that the override supplies.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda and rethrow pattern as SwigDirectorMethodid. Only the raw handle of the
  /// returned value goes back to native code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    global::System.Func<global::System.IntPtr> action = () => {
      try {
        global::System.Runtime.InteropServices.HandleRef tmpRet = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return tmpRet.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return action();
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// The second GetRXObject flag here is true, while the other callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Casts the override's enum result to int, matching delegate 22.
  /// </summary>
  private int SwigDirectorMethodgetAttributeType() {
    return (int)getAttributeType();
  }

  /// <summary>
  /// Parameter signatures used for the override lookup, indexed like the delegates. An empty array
  /// matches the overload that takes no parameters. Wrapper methods such as queryX, isA, getAttr
  /// and getAttributeType reuse the same arrays to choose their native entry point.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] {  };
  }
}
