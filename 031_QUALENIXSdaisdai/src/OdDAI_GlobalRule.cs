/*
 * Wraps a native global-rule dictionary object so it can be used from managed code, and lets
 * managed subclasses override its virtual methods. Every public method forwards to an entry in
 * sdai_GlobalsPINVOKE through the HandleRef held in swigCPtr. After each call it checks the
 * pending-exception slot, so a native failure is raised as a managed exception instead of
 * returning a value. The public parameterless constructor finds, by reflection, which virtuals the
 * runtime subclass overrides and registers a delegate for each with the native side; the
 * SwigDirectorMethod callbacks then turn native pointers into wrappers, call the override, and
 * turn managed exceptions back into native errors. Dispose deletes the native object only when
 * this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {
  using System;
  using System.Runtime.InteropServices;
  
/// <summary>
/// The pointer passed to the base class is the upcast form of this object's pointer, while swigCPtr
/// keeps the pointer typed for this class, so calls made here and calls made by the base may use
/// different addresses for the same native object.
/// </summary>
public class OdDAI_GlobalRule : OdDAI_DictionaryInstance {
  /// <summary>
  /// Work is done under a lock on this object. The ownership flag is cleared before the native
  /// delete, so a second Dispose finds it false and never deletes twice. swigCPtr is reset to a
  /// zero handle whether or not the wrapper owned the memory, so later calls pass a null pointer
  /// instead of a freed one. base.Dispose runs last so the base can release its own upcast handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_GlobalRule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Asks the native side to cast pObj's object to this type and wraps the result. The first
  /// GetRXObject flag is true here, as in both createObject overloads; desc, isA and queryX pass
  /// false.
  /// </summary>
  public static OdDAI_GlobalRule cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_GlobalRule ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_GlobalRule>(sdai_GlobalsPINVOKE.OdDAI_GlobalRule_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // The native side records a failure in the pending-exception slot instead of throwing across
    // the boundary. Retrieve turns it into a managed exception, and the wrapped result is dropped.
    // Every forwarding method below repeats this check right after its native call.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static class descriptor, read without an instance pointer; it is wrapped with the first flag
  /// false.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_GlobalRule_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, the call goes to the native "SwigExplicit" entry, which runs this
  /// class's own native implementation. Without that, base.isA() from an override would go through
  /// native virtual dispatch, back through the director callback, and into the override again.
  /// swigMethodTypes1 (no parameters) picks the parameterless isA for the reflection check.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_GlobalRule_isASwigExplicitOdDAI_GlobalRule(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_GlobalRule_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as isA. swigMethodTypes0 holds the single OdRxClass parameter,
  /// so only an override with exactly that signature counts.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_GlobalRule_queryXSwigExplicitOdDAI_GlobalRule(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_GlobalRule_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a native rule from a schema, a name, an entity array and an AST pointer. Each wrapper
  /// argument is turned into its raw handle with getCPtr before the call.
  /// </summary>
  public static OdDAI_GlobalRule createObject(OdDAI_Schema schema, string name, OdArray_OdSmartPtr_OdDAI_Entity_OdObjectsAllocator entities, SWIGTYPE_p_AST ast) {
    OdDAI_GlobalRule ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_GlobalRule>(sdai_GlobalsPINVOKE.OdDAI_GlobalRule_createObject__SWIG_0(OdDAI_Schema.getCPtr(schema), name, OdArray_OdSmartPtr_OdDAI_Entity_OdObjectsAllocator.getCPtr(entities), SWIGTYPE_p_AST.getCPtr(ast)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the name string from the native object; originalName below is a separate native
  /// accessor.
  /// </summary>
  public string name() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_GlobalRule_name(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string originalName() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_GlobalRule_originalName(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned array wrapper is built with the ownership flag false, so disposing it is not
  /// meant to free the native array it points to.
  /// </summary>
  public OdArray_OdSmartPtr_OdDAI_Entity_OdObjectsAllocator entities() {
    OdArray_OdSmartPtr_OdDAI_Entity_OdObjectsAllocator ret = new OdArray_OdSmartPtr_OdDAI_Entity_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_GlobalRule_entities(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The schema wrapper uses the same GetRXObject flags (false, true) as desc and isA.
  /// </summary>
  public OdDAI_Schema parentSchema() {
    OdDAI_Schema ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Schema>(sdai_GlobalsPINVOKE.OdDAI_GlobalRule_parentSchema(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getAttr can be overridden, so it uses the explicit-or-virtual choice; swigMethodTypes19
  /// matches the single string parameter. The OdRxValue wrapper is built with ownership false.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes19) ? sdai_GlobalsPINVOKE.OdDAI_GlobalRule_getAttrSwigExplicitOdDAI_GlobalRule(swigCPtr, attrName) : sdai_GlobalsPINVOKE.OdDAI_GlobalRule_getAttr(swigCPtr, attrName), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;}

  /// <summary>
  /// Runs the native check against the given model and string list. The OdDAI_Logical result is
  /// built with ownership true, so its wrapper is responsible for the returned native value.
  /// </summary>
  public OdDAI_Logical validate(OdDAI_Model model, OdDAI_ListOfOdAnsiString aggr) {
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_GlobalRule_validate(swigCPtr, OdDAI_Model.getCPtr(model), OdDAI_ListOfOdAnsiString.getCPtr(aggr)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The list wrapper is not marked as owner; compare validate, whose result is.
  /// </summary>
  public OdDAI_ListOfWhereRule whereRules() {
    OdDAI_ListOfWhereRule ret = new OdDAI_ListOfWhereRule(sdai_GlobalsPINVOKE.OdDAI_GlobalRule_whereRules(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string expression() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_GlobalRule_expression(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the where-rule's raw handle to the native rule. Nothing is returned, so the
  /// pending-exception check is the only failure signal.
  /// </summary>
  public void appendWhereRule(OdDAI_WhereRule ruleDef) {
    sdai_GlobalsPINVOKE.OdDAI_GlobalRule_appendWhereRule(swigCPtr, OdDAI_WhereRule.getCPtr(ruleDef));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer instead of a wrapper, so it can be called before any wrapper
  /// exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_GlobalRule_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload of createObject; the native entry has a different suffix from the
  /// four-argument form, and ownership is again true.
  /// </summary>
  public static OdDAI_GlobalRule createObject() {
    OdDAI_GlobalRule ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_GlobalRule>(sdai_GlobalsPINVOKE.OdDAI_GlobalRule_createObject__SWIG_1(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HandleRef binds the native pointer to this wrapper, which keeps the wrapper from being
  /// collected while a P/Invoke call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Used to wrap an existing native pointer. cMemoryOwn decides whether Dispose will delete it. No
  /// director is connected on this path, so managed overrides are not called back from native code
  /// for objects wrapped this way.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_GlobalRule(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_GlobalRule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null and the native side receives a
  /// null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_GlobalRule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The pending-exception check runs before
  /// SwigDirectorConnect, so a failed creation throws before any delegates are registered against
  /// the pointer.
  /// </summary>
  public OdDAI_GlobalRule() : this(sdai_GlobalsPINVOKE.new_OdDAI_GlobalRule(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_GlobalRule>(this);
QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mem = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction trans = mem.GetCurrentTransaction();

  }

  /// <summary>
  /// Parameter-type lists for the reflection lookups; index N belongs to the virtual that delegate
  /// type N and field swigDelegateN serve. An empty array picks a parameterless overload. Example:
  /// entries 14 and 16 (string) choose the name overloads of isInstanceOf and isKindOf, while 15
  /// and 17 (OdDAI_Entity) choose the entity-definition overloads.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] {  };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes18 = new Type[] {  };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDAI_Attribute) };
  /// <summary>
  /// Native callback signatures. Object arguments and results cross as IntPtr, and drawableType's
  /// enum crosses as int.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_GlobalRule_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_GlobalRule_1();
  public delegate void SwigDelegateOdDAI_GlobalRule_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_GlobalRule_3();
  public delegate bool SwigDelegateOdDAI_GlobalRule_4();
  public delegate IntPtr SwigDelegateOdDAI_GlobalRule_5();
  public delegate void SwigDelegateOdDAI_GlobalRule_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_GlobalRule_7();
  public delegate uint SwigDelegateOdDAI_GlobalRule_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_GlobalRule_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_GlobalRule_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_GlobalRule_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_GlobalRule_12();
  public delegate IntPtr SwigDelegateOdDAI_GlobalRule_13();
  public delegate bool SwigDelegateOdDAI_GlobalRule_14(string entityName);
  public delegate bool SwigDelegateOdDAI_GlobalRule_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_GlobalRule_16(string entityName);
  public delegate bool SwigDelegateOdDAI_GlobalRule_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_GlobalRule_18();
  public delegate IntPtr SwigDelegateOdDAI_GlobalRule_19(string attrName);
  public delegate bool SwigDelegateOdDAI_GlobalRule_20(string attrName);
  public delegate bool SwigDelegateOdDAI_GlobalRule_21(IntPtr attribute);

  /// <summary>
  /// Holding the delegates in fields keeps them reachable for as long as this wrapper is, so the
  /// function pointers handed to native code are not garbage-collected while still in use. A field
  /// stays null when its virtual is not overridden.
  /// </summary>
  private SwigDelegateOdDAI_GlobalRule_0 swigDelegate0;
  private SwigDelegateOdDAI_GlobalRule_1 swigDelegate1;
  private SwigDelegateOdDAI_GlobalRule_2 swigDelegate2;
  private SwigDelegateOdDAI_GlobalRule_3 swigDelegate3;
  private SwigDelegateOdDAI_GlobalRule_4 swigDelegate4;
  private SwigDelegateOdDAI_GlobalRule_5 swigDelegate5;
  private SwigDelegateOdDAI_GlobalRule_6 swigDelegate6;
  private SwigDelegateOdDAI_GlobalRule_7 swigDelegate7;
  private SwigDelegateOdDAI_GlobalRule_8 swigDelegate8;
  private SwigDelegateOdDAI_GlobalRule_9 swigDelegate9;
  private SwigDelegateOdDAI_GlobalRule_10 swigDelegate10;
  private SwigDelegateOdDAI_GlobalRule_11 swigDelegate11;
  private SwigDelegateOdDAI_GlobalRule_12 swigDelegate12;
  private SwigDelegateOdDAI_GlobalRule_13 swigDelegate13;
  private SwigDelegateOdDAI_GlobalRule_14 swigDelegate14;
  private SwigDelegateOdDAI_GlobalRule_15 swigDelegate15;
  private SwigDelegateOdDAI_GlobalRule_16 swigDelegate16;
  private SwigDelegateOdDAI_GlobalRule_17 swigDelegate17;
  private SwigDelegateOdDAI_GlobalRule_18 swigDelegate18;
  private SwigDelegateOdDAI_GlobalRule_19 swigDelegate19;
  private SwigDelegateOdDAI_GlobalRule_20 swigDelegate20;
  private SwigDelegateOdDAI_GlobalRule_21 swigDelegate21;
  
  /// <summary>
  /// Checks all 22 virtuals one by one and creates a delegate only for those the runtime type
  /// overrides; the rest stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_GlobalRule_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_GlobalRule_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_GlobalRule_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_GlobalRule_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_GlobalRule_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_GlobalRule_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_GlobalRule_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_GlobalRule_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_GlobalRule_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_GlobalRule_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_GlobalRule_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_GlobalRule_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_GlobalRule_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_GlobalRule_13(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_GlobalRule_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_GlobalRule_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_GlobalRule_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_GlobalRule_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_GlobalRule_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_GlobalRule_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_GlobalRule_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_GlobalRule_21(SwigDirectorMethodtestAttr__SWIG_1);
    // Arguments are passed in index order 0 to 21, and that order must match the native connect
    // signature; swapping two would send callbacks to the wrong method.
    sdai_GlobalsPINVOKE.OdDAI_GlobalRule_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  /// <summary>
  /// GetMethod searches public and non-public instance methods of the runtime type with exactly the
  /// given parameter types. The method counts as overridden only when its DeclaringType is a strict
  /// subclass of OdDAI_GlobalRule. Example: for a plain OdDAI_GlobalRule, getAttr is declared here,
  /// and IsSubclassOf is false for the same type, so the result is false. For a subclass that
  /// overrides getAttr(string), DeclaringType is that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_GlobalRule));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming class pointer with both flags false, calls the possibly overridden queryX,
  /// and returns the raw handle of the result to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Calls the managed isA override and hands back only the raw pointer of the descriptor it
  /// returns.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not unwind through native frames, so each is turned into a native
  /// error. Catch clauses are tried in order, so the two specific input types must come before
  /// OdError and System.Exception to be reported by their own clause. Exceptions that are not
  /// OdError types reach native code only as their ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      sdai_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      sdai_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      sdai_Globals.throw_native_OdError(e3);
    } catch (System.Exception e4) {
      sdai_Globals.throw_native_exception_string(e4.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int to match the delegate's return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Same exception translation as copyFrom. Because this method must return a value, each clause
  /// rethrows after signalling the native error, since a C# method can leave only by returning or
  /// throwing.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return System.Runtime.InteropServices.HandleRef.ToIntPtr(QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      sdai_Globals.throw_native_OdError(e1);
      throw e1;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      sdai_Globals.throw_native_OdError(e2);
      throw e2;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      sdai_Globals.throw_native_OdError(e3);
      throw e3;
    } catch (System.Exception e4) {
      sdai_Globals.throw_native_exception_string(e4.ToString());
      throw e4;
    }
  }

  /// <summary>
  /// Same translation as copyFrom, applied to the incoming cache pointer.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      sdai_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      sdai_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      sdai_Globals.throw_native_OdError(e3);
    } catch (System.Exception e4) {
      sdai_Globals.throw_native_exception_string(e4.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of whatever cache object the override gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The traits pointer is wrapped with both flags false before the override is called, and the
  /// override's uint flags are returned as they are.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  /// <summary>
  /// void callback, so it uses copyFrom's pattern with no rethrow.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      sdai_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      sdai_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      sdai_Globals.throw_native_OdError(e3);
    } catch (System.Exception e4) {
      sdai_Globals.throw_native_exception_string(e4.ToString());
    }
  }

  /// <summary>
  /// Same wrapping as subViewportDraw, but the uint result is returned without exception
  /// translation.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns only the handle of the model the override reports; the wrapper itself is not kept.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The __SWIG_0 forms take an entity name and __SWIG_1 forms take a native entity-definition
  /// pointer, matching type arrays 14 to 17.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition from the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same exception translation with rethrow as id. The handle of the returned OdRxValue goes back
  /// to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      sdai_Globals.throw_native_OdError(e1);
      throw e1;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      sdai_Globals.throw_native_OdError(e2);
      throw e2;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      sdai_Globals.throw_native_OdError(e3);
      throw e3;
    } catch (System.Exception e4) {
      sdai_Globals.throw_native_exception_string(e4.ToString());
      throw e4;
    }
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// Unlike the other incoming-pointer callbacks, which pass (false, false) to GetRXObject, the
  /// attribute pointer is wrapped with the first flag true.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

}

}
