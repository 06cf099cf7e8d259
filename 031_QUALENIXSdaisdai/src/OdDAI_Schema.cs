/*
 * Wraps a native schema dictionary object for managed code. Each public method forwards to a
 * native entry point in sdai_GlobalsPINVOKE, turns any returned pointer into a managed wrapper,
 * and rethrows an error the native call left pending. The wrapper keeps its own native pointer in
 * swigCPtr next to the upcast pointer held by the base class, and Dispose deletes the native
 * object only when this wrapper owns it. When a subclass is built through the parameterless
 * constructor, SwigDirectorConnect hands native code one delegate per overridden virtual, so
 * native calls reach the managed overrides through the SwigDirectorMethod callbacks.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_Schema : QUALENIX.Sdai.sdai.OdDAI_DictionaryInstance {
  /// <summary>
  /// Native pointer to this exact type, kept apart from the upcast pointer the base class holds.
  /// HandleRef keeps this wrapper reachable for the length of each native call that receives it.
  /// Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates passed to native code, which keeps only function pointers to them. Holding
  /// them in fields keeps them reachable for as long as this wrapper lives. Each field stays null
  /// unless the runtime type overrides the matching method.
  /// </summary>
  SwigDelegateOdDAI_Schema_0 swigDelegate0;
  SwigDelegateOdDAI_Schema_1 swigDelegate1;
  SwigDelegateOdDAI_Schema_2 swigDelegate2;
  SwigDelegateOdDAI_Schema_3 swigDelegate3;
  SwigDelegateOdDAI_Schema_4 swigDelegate4;
  SwigDelegateOdDAI_Schema_5 swigDelegate5;
  SwigDelegateOdDAI_Schema_6 swigDelegate6;
  SwigDelegateOdDAI_Schema_7 swigDelegate7;
  SwigDelegateOdDAI_Schema_8 swigDelegate8;
  SwigDelegateOdDAI_Schema_9 swigDelegate9;
  SwigDelegateOdDAI_Schema_10 swigDelegate10;
  SwigDelegateOdDAI_Schema_11 swigDelegate11;
  SwigDelegateOdDAI_Schema_12 swigDelegate12;
  SwigDelegateOdDAI_Schema_13 swigDelegate13;
  SwigDelegateOdDAI_Schema_14 swigDelegate14;
  SwigDelegateOdDAI_Schema_15 swigDelegate15;
  SwigDelegateOdDAI_Schema_16 swigDelegate16;
  SwigDelegateOdDAI_Schema_17 swigDelegate17;
  SwigDelegateOdDAI_Schema_18 swigDelegate18;
  SwigDelegateOdDAI_Schema_19 swigDelegate19;
  SwigDelegateOdDAI_Schema_20 swigDelegate20;
  SwigDelegateOdDAI_Schema_21 swigDelegate21;
  object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class gets the pointer converted by the native
  /// upcast, while this class keeps the original. cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_Schema(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_Schema_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper maps to a zero handle, so native
  /// code receives a null pointer instead of the call failing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_Schema obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper, so concurrent calls release the native object at most once.
  /// Ownership is cleared before the delete so the delete cannot repeat. The pointer is zeroed even
  /// for wrappers that do not own it, so later calls pass null. The base class then releases its
  /// own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_Schema(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts a generic object to this type through the native cast and wraps the result with
  /// GetRXObject. A native error is stored as pending and rethrown here as a managed exception;
  /// every wrapper below runs the same check after its native call.
  /// </summary>
  public static OdDAI_Schema cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_Schema ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Schema>(sdai_GlobalsPINVOKE.OdDAI_Schema_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor of the native type itself, with no instance involved, whereas isA
  /// reports the runtime class of this object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_Schema_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A subclass override that calls base.isA() arrives here. In that case the explicit native entry
  /// runs the native implementation directly, while the ordinary entry would dispatch virtually and
  /// could route back through the connected delegate into the same override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() { 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_Schema_isASwigExplicitOdDAI_Schema(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_Schema_isA(swigCPtr)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch choice as isA: the explicit entry is taken once a subclass declares
  /// queryX with the single OdRxClass parameter listed in swigMethodTypes0.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) { 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_Schema_queryXSwigExplicitOdDAI_Schema(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_Schema_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is produced natively and marshalled back; this method does no processing of its
  /// own.
  /// </summary>
  public string name() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_Schema_name(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native dictionary wrapped through GetRXObject, with the same flags as cast;
  /// complexEntities below works the same way through its own native entry.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary entities() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>(sdai_GlobalsPINVOKE.OdDAI_Schema_entities(swigCPtr), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary complexEntities() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>(sdai_GlobalsPINVOKE.OdDAI_Schema_complexEntities(swigCPtr), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other accessors, this one wraps the dictionary directly with ownership false, so
  /// disposing the wrapper leaves the native dictionary in place.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary types() {
    return new QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary(sdai_GlobalsPINVOKE.OdDAI_Schema_types(swigCPtr), false);
  }

  /// <summary>
  /// The name lookup happens entirely in native code. The managed side only marshals the string and
  /// wraps the returned entity pointer.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_Entity find(string entityName) {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(sdai_GlobalsPINVOKE.OdDAI_Schema_find(swigCPtr, entityName), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of find that returns a named type instead of an entity, using the same wrapping
  /// and exception check.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_NamedType namedType(string typeName) {
    QUALENIX.Sdai.sdai.OdDAI_NamedType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_NamedType>(sdai_GlobalsPINVOKE.OdDAI_Schema_namedType(swigCPtr, typeName), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing: the native call fills collectionToFill in place through its pointer. The
  /// caller supplies the list and reads the result from it afterwards.
  /// </summary>
  public void getSuperEntityCollection(QUALENIX.Sdai.sdai.OdDAI_Entity targetEntity, QUALENIX.Sdai.sdai.OdDAI_EntityList collectionToFill) {
    sdai_GlobalsPINVOKE.OdDAI_Schema_getSuperEntityCollection(swigCPtr, QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(targetEntity), QUALENIX.Sdai.sdai.OdDAI_EntityList.getCPtr(collectionToFill));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same dispatch rule as isA. The returned value is wrapped with ownership false, so the
  /// managed OdRxValue does not delete the native value it refers to.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes19) ? sdai_GlobalsPINVOKE.OdDAI_Schema_getAttrSwigExplicitOdDAI_Schema(swigCPtr, attrName) : sdai_GlobalsPINVOKE.OdDAI_Schema_getAttr(swigCPtr, attrName)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The rule is evaluated natively against model, with aggr passed by pointer. The returned
  /// logical is wrapped with ownership true, so the managed wrapper is responsible for deleting it.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_Logical validateGlobalRule(QUALENIX.Sdai.sdai.OdDAI_Model model, string ruleName, QUALENIX.Sdai.sdai.OdDAI_ListOfOdAnsiString aggr) {
    QUALENIX.Sdai.sdai.OdDAI_Logical ret = new QUALENIX.Sdai.sdai.OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_Schema_validateGlobalRule(swigCPtr, QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model), ruleName, QUALENIX.Sdai.sdai.OdDAI_ListOfOdAnsiString.getCPtr(aggr)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array wrapper is created with ownership false. It refers to native storage, and disposing
  /// it leaves the rules in place.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdArray_OdSmartPtr_OdDAI_GlobalRule_OdObjectsAllocator getGlobalRules() {
    QUALENIX.Sdai.sdai.OdArray_OdSmartPtr_OdDAI_GlobalRule_OdObjectsAllocator ret = new QUALENIX.Sdai.sdai.OdArray_OdSmartPtr_OdDAI_GlobalRule_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_Schema_getGlobalRules(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native status integer is cast straight to OdResult, so callers check this value to detect
  /// a failed write. A pending native exception is still rethrown before the value is returned.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult writeToFile(string fileName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)sdai_GlobalsPINVOKE.OdDAI_Schema_writeToFile(swigCPtr, fileName);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three overloads resolve a complex entity from an entity list, a single name or a list of
  /// names. C# overload resolution picks the native entry (__SWIG_0, _1 or _2) from the argument
  /// type.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_Entity getComplexEntity(QUALENIX.Sdai.sdai.OdDAI_List_OdDAI_Entity__p complexEntityList) {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(sdai_GlobalsPINVOKE.OdDAI_Schema_getComplexEntity__SWIG_0(swigCPtr, QUALENIX.Sdai.sdai.OdDAI_List_OdDAI_Entity__p.getCPtr(complexEntityList)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Sdai.sdai.OdDAI_Entity getComplexEntity(string entityName) {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(sdai_GlobalsPINVOKE.OdDAI_Schema_getComplexEntity__SWIG_1(swigCPtr, entityName), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Sdai.sdai.OdDAI_Entity getComplexEntity(QUALENIX.Sdai.sdai.OdDAI_ListOfOdAnsiString entityNameCollection) {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(sdai_GlobalsPINVOKE.OdDAI_Schema_getComplexEntity__SWIG_2(swigCPtr, QUALENIX.Sdai.sdai.OdDAI_ListOfOdAnsiString.getCPtr(entityNameCollection)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped the same way as find, through GetRXObject with both flags true.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_InterfaceSpec interfaceSpecification() {
    QUALENIX.Sdai.sdai.OdDAI_InterfaceSpec ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_InterfaceSpec>(sdai_GlobalsPINVOKE.OdDAI_Schema_interfaceSpecification(swigCPtr), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer instead of a wrapper and returns the class name that native code
  /// reports for it.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_Schema_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the object through the native factory and wraps it. Unlike the parameterless
  /// constructor, this method connects no callbacks itself.
  /// </summary>
  public static OdDAI_Schema createObject() {
    OdDAI_Schema ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Schema>(sdai_GlobalsPINVOKE.OdDAI_Schema_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native object and takes ownership of it. The pending-exception check comes
  /// before SwigDirectorConnect, so callbacks are never connected after a failed allocation.
  /// DelegateHolder receives this wrapper only after the delegate fields are filled.
  /// </summary>
  public OdDAI_Schema() : this(sdai_GlobalsPINVOKE.new_OdDAI_Schema(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction curTransaction = mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for each virtual that the runtime type overrides, then passes all 22
  /// slots to native code in index order, with null for each slot not overridden. Example: a
  /// subclass that overrides only getAttr(string) gets swigDelegate19 set, and the other 21 slots
  /// are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_Schema_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_Schema_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_Schema_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_Schema_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_Schema_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_Schema_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_Schema_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_Schema_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_Schema_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_Schema_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_Schema_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_Schema_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_Schema_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_Schema_13(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads with the same name. The type lists swigMethodTypes14 (string)
    // and 15 (OdDAI_Entity) tell them apart, and each overload gets its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_Schema_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_Schema_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_Schema_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_Schema_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_Schema_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_Schema_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_Schema_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_Schema_21(SwigDirectorMethodtestAttr__SWIG_1);
    sdai_GlobalsPINVOKE.OdDAI_Schema_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  /// <summary>
  /// Finds the method on the runtime type by exact parameter types, public or not, and reports
  /// whether it is declared in a subclass. Example: for a class MySchema deriving from OdDAI_Schema
  /// that overrides isA(), GetMethod returns MySchema.isA, whose declaring type is a subclass, so
  /// the result is true. On a plain OdDAI_Schema the declaring type is OdDAI_Schema itself, and
  /// IsSubclassOf returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_Schema));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls these callbacks. Each one wraps incoming pointers with GetRXObject, calls
  /// the virtual method, which reaches the managed override, and returns the native handle of the
  /// result. getCPtr turns a null result into a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions from the override are handed to native code instead of propagating through the
  /// native caller. OdError kinds go through throw_native_OdError, and anything else goes as its
  /// text through throw_native_exception_string. The more specific catches come first because C#
  /// uses the first matching one.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
   try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is returned as its integer value to match the int-returning delegate.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks run the call inside a local delegate. Each catch can then hand the
  /// error to native code and still rethrow, since the method must either return a handle or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    Func<IntPtr> executeUserMethod = (delegate() {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    });
    return executeUserMethod();
  }

  /// <summary>
  /// Forwards errors the same way as copyFrom. The catch blocks end without rethrowing, so the
  /// method then returns normally.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
   try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The flags result from the override is passed straight back. Unlike the void callbacks, this
  /// one does not catch exceptions.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  /// <summary>
  /// Follows the same error handling as copyFrom: each error is handed to native code and the
  /// method returns without rethrowing.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
   try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// If the override returns no model, getCPtr gives native code a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Native code calls this only when a subclass overrides getAttr. Because getAttr is virtual, the
  /// call reaches that override rather than the wrapper above. Errors are handed over and rethrown
  /// as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<IntPtr> executeUserMethod = (delegate() {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    });
    return executeUserMethod();
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// Unlike the other callbacks, this one wraps the attribute pointer with true as the first
  /// GetRXObject flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Parameter type lists used by the reflection lookup, one per delegate index. An empty list
  /// selects the parameterless overload. The lists also separate overloads that share a name, such
  /// as testAttr(string) in slot 20 and testAttr(OdDAI_Attribute) in slot 21.
  /// </summary>
  static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  static Type[] swigMethodTypes1 = new Type[] {  };
  static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static Type[] swigMethodTypes3 = new Type[] {  };
  static Type[] swigMethodTypes4 = new Type[] {  };
  static Type[] swigMethodTypes5 = new Type[] {  };
  static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  static Type[] swigMethodTypes7 = new Type[] {  };
  static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static Type[] swigMethodTypes12 = new Type[] {  };
  static Type[] swigMethodTypes13 = new Type[] {  };
  static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static Type[] swigMethodTypes16 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes17 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static Type[] swigMethodTypes18 = new Type[] {  };
  static Type[] swigMethodTypes19 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes20 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes21 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };

  /// <summary>
  /// Native callback signatures: objects cross as IntPtr, strings are marshalled, and the
  /// drawableType enum travels as int. The slot numbers match the order of the arguments passed to
  /// OdDAI_Schema_director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_Schema_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_Schema_1();
  public delegate void SwigDelegateOdDAI_Schema_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_Schema_3();
  public delegate bool SwigDelegateOdDAI_Schema_4();
  public delegate IntPtr SwigDelegateOdDAI_Schema_5();
  public delegate void SwigDelegateOdDAI_Schema_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_Schema_7();
  public delegate uint SwigDelegateOdDAI_Schema_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_Schema_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_Schema_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_Schema_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_Schema_12();
  public delegate IntPtr SwigDelegateOdDAI_Schema_13();
  public delegate bool SwigDelegateOdDAI_Schema_14(string entityName);
  public delegate bool SwigDelegateOdDAI_Schema_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_Schema_16(string entityName);
  public delegate bool SwigDelegateOdDAI_Schema_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_Schema_18();
  public delegate IntPtr SwigDelegateOdDAI_Schema_19(string attrName);
  public delegate bool SwigDelegateOdDAI_Schema_20(string attrName);
  public delegate bool SwigDelegateOdDAI_Schema_21(IntPtr attribute);
}

}
