/*
 * Wraps a native entity definition behind a managed class. Each call goes through
 * sdai_GlobalsPINVOKE with the held pointer, then rethrows any exception the native side left
 * pending. Static factories build definitions inside a schema and wrap the returned pointer, while
 * query methods return attribute, supertype, key and where-rule collections. When a managed
 * subclass overrides one of the listed virtuals, the protected constructors register a delegate
 * for it so native calls reach the override; the callback shims turn pointers into wrappers and
 * managed exceptions into native errors. The swigCPtr handle is shared by all of these and is
 * zeroed by Dispose.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps a handle of its own besides the one the base class stores, so calls made here pass the
/// entity-typed pointer while base members use the upcast one.
/// </summary>
public class OdDAI_Entity : OdDAI_NamedType {
  /// <summary>
  /// Pairs the native pointer with this wrapper; HandleRef keeps the wrapper reachable until each
  /// P/Invoke call that uses it returns. Dispose replaces it with a zero handle, which every later
  /// call would then pass to native code.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by OdDAI_Entity_SWIGUpcast, while this class stores
  /// cPtr unchanged. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_Entity(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_Entity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so callers such as the factories can pass optional
  /// arguments like pBaseClass or thisClassDef as null without checking first.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_Entity obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the wrapper, so two threads cannot both see a nonzero handle and delete
  /// twice. The native delete runs only when this wrapper owns the object, and swigCMemOwn is
  /// cleared first so a repeated call skips it. The handle is zeroed whether or not it was owned,
  /// and then the base disposal runs with the same flag.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_Entity(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base cast. A null pObj reaches native code as a zero pointer through getCPtr. The
  /// result is wrapped by Helpers.GetRXObject with true as its second argument, and a pending
  /// native exception is thrown before anything is returned.
  /// </summary>
  new public static OdDAI_Entity cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.OdDAI_Entity_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base desc, so a call through OdDAI_Entity returns this type's class descriptor. It
  /// is wrapped with false as the second argument, unlike cast.
  /// </summary>
  new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_Entity_desc() ,false);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, this base call uses the explicit native entry point so the
  /// native side runs its own implementation. The ordinary virtual entry point would dispatch back
  /// through the registered callback into the managed override. Without an override, the plain
  /// virtual call is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_Entity_isASwigExplicitOdDAI_Entity(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_Entity_isA(swigCPtr)),false);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the explicit and the virtual native entry points the same way as isA. A null
  /// protocolClass is passed as whatever OdRxClass.getCPtr produces for it.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_Entity_queryXSwigExplicitOdDAI_Entity(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_Entity_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))),false);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new native entity with no schema or name and wraps it with true as the second
  /// GetRXObject argument, as the other factories do.
  /// </summary>
  public static OdDAI_Entity createObject() {
    OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.OdDAI_Entity_createObject__SWIG_0(), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lets a managed subclass create a native entity that this wrapper owns, because the chained
  /// constructor passes true for cMemoryOwn. SwigDirectorConnect must run after the native object
  /// exists, since it hands swigCPtr to native code. The filled delegates are then passed to
  /// DelegateHolder, and the memory manager's current transaction is fetched.
  /// </summary>
  protected OdDAI_Entity() : this(sdai_GlobalsPINVOKE.new_OdDAI_Entity__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();  }
/// <summary>
/// Same sequence as the parameterless constructor, except that the native object is built from an
/// entity name and an instantiable flag.
/// </summary>
protected OdDAI_Entity(string name, bool instantiable) : this(sdai_GlobalsPINVOKE.new_OdDAI_Entity__SWIG_1(name, instantiable), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();  }
/// <summary>
/// Sends thisClassDef to native code by reference as a raw pointer, and sends a null pBaseClass as
/// a zero pointer. Because the write-back is in a finally block, the caller's variable is updated
/// even when the call throws.
/// </summary>
public static OdDAI_Entity createObject(OdDAI_Schema owningSchema, string entityName, bool instantiable, ref OdDAI_Entity thisClassDef, OdDAI_Entity pBaseClass) {
    global::System.IntPtr thisClassDef_ptr = OdDAI_Entity.getCPtr(thisClassDef).Handle;
    try {
      OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.OdDAI_Entity_createObject__SWIG_1(OdDAI_Schema.getCPtr(owningSchema), entityName, instantiable, ref thisClassDef_ptr, OdDAI_Entity.getCPtr(pBaseClass)), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Compares the pointer after the call with the handle the caller's wrapper still holds. For
      // example, passing null sends a zero pointer; if native code stores a new definition there,
      // the two differ and thisClassDef is rebound to a wrapper made for the new pointer. When
      // they are equal, the caller keeps its original wrapper.
      if(OdDAI_Entity.getCPtr(thisClassDef).Handle != thisClassDef_ptr) {
        thisClassDef = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Entity>(typeof(OdDAI_Entity), thisClassDef_ptr, false);
      }
    }
  }

  /// <summary>
  /// Same by-reference handling of thisClassDef as the overload above, but no base entity is
  /// passed.
  /// </summary>
  public static OdDAI_Entity createObject(OdDAI_Schema owningSchema, string entityName, bool instantiable, ref OdDAI_Entity thisClassDef) {
    global::System.IntPtr thisClassDef_ptr = OdDAI_Entity.getCPtr(thisClassDef).Handle;
    try {
      OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.OdDAI_Entity_createObject__SWIG_2(OdDAI_Schema.getCPtr(owningSchema), entityName, instantiable, ref thisClassDef_ptr), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if(OdDAI_Entity.getCPtr(thisClassDef).Handle != thisClassDef_ptr) {
        thisClassDef = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Entity>(typeof(OdDAI_Entity), thisClassDef_ptr, false);
      }
    }
  }

  /// <summary>
  /// Has no by-reference output. The owner, name and both flags go straight to native code, and the
  /// new entity is wrapped like the other factory results.
  /// </summary>
  public static OdDAI_Entity createObject(OdDAI_Schema owner, string entityName, bool instantiable, bool complex) {
    OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.OdDAI_Entity_createObject__SWIG_3(OdDAI_Schema.getCPtr(owner), entityName, instantiable, complex), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above but without the complex flag, so native code picks its own setting
  /// for it.
  /// </summary>
  public static OdDAI_Entity createObject(OdDAI_Schema owner, string entityName, bool instantiable) {
    OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.OdDAI_Entity_createObject__SWIG_4(OdDAI_Schema.getCPtr(owner), entityName, instantiable), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native attribute set with false as its second argument, the slot that this class's
  /// own constructor reads as cMemoryOwn. Nothing is cached, so each call builds a fresh wrapper.
  /// </summary>
  public OdDAI_AttributeSet attributes() {
    OdDAI_AttributeSet ret = new OdDAI_AttributeSet(sdai_GlobalsPINVOKE.OdDAI_Entity_attributes(swigCPtr), false);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new list wrapper on every call, with false as its second argument, like attributes.
  /// </summary>
  public OdDAI_List_OdDAI_Entity__p supertypes() {
    OdDAI_List_OdDAI_Entity__p ret = new OdDAI_List_OdDAI_Entity__p(sdai_GlobalsPINVOKE.OdDAI_Entity_supertypes(swigCPtr), false);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null subtype is sent as a zero pointer through getCPtr; the answer is exactly what the
  /// native check returns.
  /// </summary>
  public bool isSupertypeOf(OdDAI_Entity subtype) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Entity_isSupertypeOf(swigCPtr, OdDAI_Entity.getCPtr(subtype));if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The OdDAI_Boolean is built with true as its second argument, as in complex, whereas
  /// independent passes false.
  /// </summary>
  public OdDAI_Boolean instantiable() {
    OdDAI_Boolean ret = new OdDAI_Boolean(sdai_GlobalsPINVOKE.OdDAI_Entity_instantiable(swigCPtr), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same construction as instantiable, reading a different native flag.
  /// </summary>
  public OdDAI_Boolean complex() {
    OdDAI_Boolean ret = new OdDAI_Boolean(sdai_GlobalsPINVOKE.OdDAI_Entity_complex(swigCPtr), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike instantiable and complex, this OdDAI_Boolean is built with false as its second
  /// argument.
  /// </summary>
  public OdDAI_Boolean independent() {
    OdDAI_Boolean ret = new OdDAI_Boolean(sdai_GlobalsPINVOKE.OdDAI_Entity_independent(swigCPtr), false);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes only the native definition. Because the managed side caches nothing, later calls such
  /// as attributes or explicitAttributes see the change by asking native code again.
  /// </summary>
  public void appendAttribute(OdDAI_Attribute attributeDef) {
    sdai_GlobalsPINVOKE.OdDAI_Entity_appendAttribute(swigCPtr, OdDAI_Attribute.getCPtr(attributeDef));if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null supertype is passed as a zero pointer through getCPtr. The list returned by supertypes
  /// is read from native code each time, so it reflects this append.
  /// </summary>
  public void appendSuperType(OdDAI_Entity supertype) {
    sdai_GlobalsPINVOKE.OdDAI_Entity_appendSuperType(swigCPtr, OdDAI_Entity.getCPtr(supertype));if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Chooses between the explicit and the virtual native entry points as isA does. The OdRxValue is
  /// built with false as its second argument before the pending-exception check, so a wrapper
  /// exists even when the call then throws.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes19) ? sdai_GlobalsPINVOKE.OdDAI_Entity_getAttrSwigExplicitOdDAI_Entity(swigCPtr, attrName) : sdai_GlobalsPINVOKE.OdDAI_Entity_getAttr(swigCPtr, attrName)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;  }

  /// <summary>
  /// This and the next two getters wrap a native array with false as the second argument; no
  /// elements are copied on the managed side.
  /// </summary>
  public OdArray_OdDAI_ExplicitAttribute__p_OdObjectsAllocator referenceAttributes() {
    OdArray_OdDAI_ExplicitAttribute__p_OdObjectsAllocator ret = new OdArray_OdDAI_ExplicitAttribute__p_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_Entity_referenceAttributes(swigCPtr), false);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdArray_OdDAI_InverseAttribute__p_OdObjectsAllocator inverseAttributes() {
    OdArray_OdDAI_InverseAttribute__p_OdObjectsAllocator ret = new OdArray_OdDAI_InverseAttribute__p_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_Entity_inverseAttributes(swigCPtr), false);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdArray_OdDAI_ExplicitAttribute__p_OdObjectsAllocator explicitAttributes() {
    OdArray_OdDAI_ExplicitAttribute__p_OdObjectsAllocator ret = new OdArray_OdDAI_ExplicitAttribute__p_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_Entity_explicitAttributes(swigCPtr), false);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up an attribute by name, and the result is wrapped with true as the second GetRXObject
  /// argument. rfindAttribute follows the same steps and differs only in the native function it
  /// calls.
  /// </summary>
  public OdDAI_Attribute findAttribute(string attrName) {
    OdDAI_Attribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(sdai_GlobalsPINVOKE.OdDAI_Entity_findAttribute(swigCPtr, attrName), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping and exception check as findAttribute, but through OdDAI_Entity_rfindAttribute.
  /// </summary>
  public OdDAI_Attribute rfindAttribute(string attrName) {
    OdDAI_Attribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(sdai_GlobalsPINVOKE.OdDAI_Entity_rfindAttribute(swigCPtr, attrName), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a where rule by name and wraps it with true as the second GetRXObject argument, like
  /// findAttribute.
  /// </summary>
  public OdDAI_WhereRule findWhereRule(string ruleName) {
    OdDAI_WhereRule ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_WhereRule>(sdai_GlobalsPINVOKE.OdDAI_Entity_findWhereRule(swigCPtr, ruleName), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native rule array with false as the second argument, like the attribute array
  /// getters.
  /// </summary>
  public OdArray_OdDAI_WhereRule__p_OdObjectsAllocator whereRulesFullCollection() {
    OdArray_OdDAI_WhereRule__p_OdObjectsAllocator ret = new OdArray_OdDAI_WhereRule__p_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_Entity_whereRulesFullCollection(swigCPtr), false);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps an array of smart pointers to attributes, again with false as the second argument.
  /// </summary>
  public OdArray_OdSmartPtr_OdDAI_Attribute_OdObjectsAllocator getPossibleRoles() {
    OdArray_OdSmartPtr_OdDAI_Attribute_OdObjectsAllocator ret = new OdArray_OdSmartPtr_OdDAI_Attribute_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_Entity_getPossibleRoles(swigCPtr), false);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a string set wrapper built with false as the second argument.
  /// </summary>
  public OdDAI_SetOfOdAnsiString typeOf() {
    OdDAI_SetOfOdAnsiString ret = new OdDAI_SetOfOdAnsiString(sdai_GlobalsPINVOKE.OdDAI_Entity_typeOf(swigCPtr), false);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for the call. Unlike the other collection getters, a zero pointer from
  /// native code yields null instead of a wrapper. The pending-exception check follows the null
  /// test, so a native error still throws when the result is null.
  /// </summary>
  public OdDAI_AttributeKeyCollection attributeKeyCollection(OdDAI_KeyCollectionEntityType type) {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_Entity_attributeKeyCollection(swigCPtr, (int)type);
    OdDAI_AttributeKeyCollection ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDAI_AttributeKeyCollection(cPtr, false);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper and hides the base method of the same name; the
  /// string comes straight from native code.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_Entity_getRealClassName(ptr);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These are the callback signatures, numbered to match swigMethodTypes0 to swigMethodTypes21 and
  /// the delegate order of OdDAI_Entity_director_connect. Wrapped objects cross the boundary as
  /// IntPtr, and enum results cross as int.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_Entity_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_Entity_1();
  public delegate void SwigDelegateOdDAI_Entity_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_Entity_3();
  public delegate bool SwigDelegateOdDAI_Entity_4();
  public delegate IntPtr SwigDelegateOdDAI_Entity_5();
  public delegate void SwigDelegateOdDAI_Entity_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_Entity_7();
  public delegate uint SwigDelegateOdDAI_Entity_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_Entity_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_Entity_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_Entity_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_Entity_12();
  public delegate IntPtr SwigDelegateOdDAI_Entity_13();
  public delegate bool SwigDelegateOdDAI_Entity_14(string entityName);
  public delegate bool SwigDelegateOdDAI_Entity_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_Entity_16(string entityName);
  public delegate bool SwigDelegateOdDAI_Entity_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_Entity_18();
  public delegate IntPtr SwigDelegateOdDAI_Entity_19(string attrName);
  public delegate bool SwigDelegateOdDAI_Entity_20(string attrName);
  public delegate bool SwigDelegateOdDAI_Entity_21(IntPtr attribute);
  /// <summary>
  /// The delegates live in fields, so they stay reachable as long as this wrapper. Native code
  /// keeps only function pointers to them, which cannot keep a delegate alive. Each field stays
  /// null unless the subclass overrides the matching method.
  /// </summary>
  private SwigDelegateOdDAI_Entity_0 swigDelegate0;
  private SwigDelegateOdDAI_Entity_1 swigDelegate1;
  private SwigDelegateOdDAI_Entity_2 swigDelegate2;
  private SwigDelegateOdDAI_Entity_3 swigDelegate3;
  private SwigDelegateOdDAI_Entity_4 swigDelegate4;
  private SwigDelegateOdDAI_Entity_5 swigDelegate5;
  private SwigDelegateOdDAI_Entity_6 swigDelegate6;
  private SwigDelegateOdDAI_Entity_7 swigDelegate7;
  private SwigDelegateOdDAI_Entity_8 swigDelegate8;
  private SwigDelegateOdDAI_Entity_9 swigDelegate9;
  private SwigDelegateOdDAI_Entity_10 swigDelegate10;
  private SwigDelegateOdDAI_Entity_11 swigDelegate11;
  private SwigDelegateOdDAI_Entity_12 swigDelegate12;
  private SwigDelegateOdDAI_Entity_13 swigDelegate13;
  private SwigDelegateOdDAI_Entity_14 swigDelegate14;
  private SwigDelegateOdDAI_Entity_15 swigDelegate15;
  private SwigDelegateOdDAI_Entity_16 swigDelegate16;
  private SwigDelegateOdDAI_Entity_17 swigDelegate17;
  private SwigDelegateOdDAI_Entity_18 swigDelegate18;
  private SwigDelegateOdDAI_Entity_19 swigDelegate19;
  private SwigDelegateOdDAI_Entity_20 swigDelegate20;
  private SwigDelegateOdDAI_Entity_21 swigDelegate21;



  /// <summary>
  /// Fills a delegate only when reflection finds an override in a subclass, then passes all 22 to
  /// native code, including the null ones. For example, a subclass that overrides only
  /// getAttr(string) sets swigDelegate19 alone, and the other 21 are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_Entity_0(SwigDirectorMethodqueryX);


    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_Entity_1(SwigDirectorMethodisA);


    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_Entity_2(SwigDirectorMethodcopyFrom);


    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_Entity_3(SwigDirectorMethoddrawableType);


    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_Entity_4(SwigDirectorMethodisPersistent);


    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_Entity_5(SwigDirectorMethodid);


    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_Entity_6(SwigDirectorMethodsetGsNode);


    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_Entity_7(SwigDirectorMethodgsNode);


    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_Entity_8(SwigDirectorMethodsubSetAttributes);


    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_Entity_9(SwigDirectorMethodsubWorldDraw);


    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_Entity_10(SwigDirectorMethodsubViewportDraw);


    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_Entity_11(SwigDirectorMethodsubViewportDrawLogicalFlags);


    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_Entity_12(SwigDirectorMethodsubRegenSupportFlags);


    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_Entity_13(SwigDirectorMethodowningModel);


    // isInstanceOf, isKindOf and testAttr each have two overloads with one name. The parameter
    // type arrays decide which one reflection finds; here swigMethodTypes14 matches the string
    // form and swigMethodTypes15 the OdDAI_Entity form.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_Entity_14(SwigDirectorMethodisInstanceOf__SWIG_0);


    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_Entity_15(SwigDirectorMethodisInstanceOf__SWIG_1);


    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_Entity_16(SwigDirectorMethodisKindOf__SWIG_0);


    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_Entity_17(SwigDirectorMethodisKindOf__SWIG_1);


    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_Entity_18(SwigDirectorMethodgetInstanceType);


    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_Entity_19(SwigDirectorMethodgetAttr);


    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_Entity_20(SwigDirectorMethodtestAttr__SWIG_0);


    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_Entity_21(SwigDirectorMethodtestAttr__SWIG_1);


    sdai_GlobalsPINVOKE.OdDAI_Entity_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  /// <summary>
  /// Finds the instance method, public or not, with exactly these parameter types on the runtime
  /// type, then checks whether its declaring type derives from OdDAI_Entity. On a plain
  /// OdDAI_Entity the declaring type is this class or a base, and IsSubclassOf is false for the
  /// class itself, so the answer is false. If a subclass overrides isA, GetMethod returns that
  /// override, and the answer is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_Entity));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this method. The incoming pointer is wrapped with both GetRXObject flags
  /// false, the virtual queryX runs and so reaches the override, and the raw handle of the result
  /// goes back.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass,false,false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A void callback catches each managed exception and reports it to native code instead of
  /// letting it cross the boundary. The OdError types go to throw_native_OdError, and any other
  /// exception is sent as its ToString text. The catch clauses are tried in order, with
  /// System.Exception last as the fallback.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource,false,false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
          {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
          {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
          {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int to fit SwigDelegateOdDAI_Entity_3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Passes the override's result straight back, with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks that handle exceptions run their body in an immediately invoked
  /// lambda. Each catch reports the error to native code and then throws the same exception again,
  /// so no path through the lambda ends without a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => { try { var __ret_csout = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle; 
     return __ret_csout; }
                  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
                        {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
                        {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
                        {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (System.Exception e)
    {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }}))();
  }

  /// <summary>
  /// Wraps the cache pointer and uses the same catch sequence as the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
        this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0,false,false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
          {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
          {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
          {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the override's cache object, with no exception handling.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// This callback and subWorldDraw pass results straight back with no catch blocks, unlike the
  /// subViewportDraw callback below.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0,false,false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0,false,false));
  }

  /// <summary>
  /// Same catch sequence as the copyFrom callback, because this delegate returns nothing.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0,false,false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
          {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
          {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
          {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The vd pointer is wrapped like arg0 in the other draw callbacks, and the flags come back
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd,false,false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the override's model through OdDAI_Model.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string overloads pass entityName through unchanged, while the pointer overloads first wrap
  /// the incoming entity.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef,false,false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef,false,false));
  }

  /// <summary>
  /// A null result from the override goes back as a zero pointer, because OdDAI_Entity.getCPtr maps
  /// null to IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda, report and rethrow pattern as the id callback, and returns the raw
  /// handle of the OdRxValue.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>)(() => { try { var __ret_csout = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle; 
     return __ret_csout; }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
                  {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
                  {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
                  {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (System.Exception e)
    {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }}))();
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// Unlike the other callbacks, this one wraps the incoming attribute with true as the second
  /// GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute,true,false));
  }

  /// <summary>
  /// These are the parameter type lists for SwigDerivedClassHasMethod, shared by all instances; an
  /// empty array selects the parameterless overload. Index n matches swigDelegate n and the
  /// callback the connect step assigns to it.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{  };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes18 = new Type[]{  };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes21 = new Type[]{ typeof(OdDAI_Attribute) };
  private object locker = new object();
}
}
