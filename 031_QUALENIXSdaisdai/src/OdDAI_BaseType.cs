/*
 * Wraps a native base-type dictionary object in a managed class, forwarding each call through
 * sdai_GlobalsPINVOKE and rethrowing any exception the native side left pending right after the
 * call returns. Instances come from the static createObject overloads or cast, which wrap returned
 * native pointers with Helpers.GetRXObject, or from the public constructor, which allocates a
 * native object owned by this wrapper. The constructor also connects director callbacks: for each
 * virtual method a subclass overrides, a delegate is built and handed to native code, so native
 * virtual calls reach the managed override. The handle in swigCPtr is used by every instance
 * method and is cleared under a lock on disposal.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Sdai.sdai
{

  /// <summary>
  /// Exposes a base type as a choice between three variants (simple, named, aggregation), each with
  /// its own is/set/get triple, plus exists/unset for the empty state.
  /// </summary>
  public class OdDAI_BaseType : OdDAI_DictionaryInstance
  {
    /// <summary>
    /// Keeps the handle to the full object while the base class receives the pointer converted by
    /// OdDAI_BaseType_SWIGUpcast, so each level of the hierarchy holds a pointer of its own type;
    /// cMemoryOwn decides whether Dispose deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDAI_BaseType(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_BaseType_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns a zero handle for a null wrapper, so a missing argument reaches native code as a
    /// null pointer; otherwise the stored handle, which is itself zero once the object has been
    /// disposed.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDAI_BaseType obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Native pointer for this level of the hierarchy; every instance call passes it, so it must
    /// stay valid until Dispose clears it.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// Runs under a lock on this object so two threads disposing at once cannot both see a live
    /// handle and delete the native object twice.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is cleared before the delete call, so a repeated or re-entrant
            // Dispose skips the delete even if the handle were still set.
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.delete_OdDAI_BaseType(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the memory, so later calls
          // through getCPtr see a null pointer instead of a stale one.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base class releases its own upcast pointer after this level is done, still inside
        // the same lock.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks native code to downcast any OdRxObject to this type and wraps the result; the wrapper
    /// is built with the same flags as the createObject results.
    /// </summary>
    public static OdDAI_BaseType cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDAI_BaseType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_BaseType>(sdai_GlobalsPINVOKE.OdDAI_BaseType_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Every native call is followed by this check: an error raised on the native side is stored
      // as pending and thrown here as a managed exception, so the return value is only used when
      // no error occurred.
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static class descriptor for this type; unlike isA it does not need an instance and ignores
    /// any override.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_BaseType_desc(), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When a subclass overrides isA, native dispatch would route back into that override, so the
    /// explicit entry is called instead to reach this class's own native implementation; otherwise
    /// the ordinary virtual entry is used.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_BaseType_isASwigExplicitOdDAI_BaseType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_BaseType_isA(swigCPtr)), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same choice as in isA: the explicit entry is taken when a subclass overrides queryX, so a
    /// base call from that override does not loop back into it through the director.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_BaseType_queryXSwigExplicitOdDAI_BaseType(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_BaseType_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds a new base type around an existing dictionary instance; the other overloads do the
    /// same for a schema plus a text definition, a simple type, a named type, an aggregation type,
    /// or nothing.
    /// </summary>
    public static OdDAI_BaseType createObject(OdDAI_DictionaryInstance nestedType) {
      OdDAI_BaseType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_BaseType>(sdai_GlobalsPINVOKE.OdDAI_BaseType_createObject__SWIG_0(OdDAI_DictionaryInstance.getCPtr(nestedType)), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The express text is passed to native code as given and interpreted in the context of schema;
    /// a parse failure surfaces as the pending exception below.
    /// </summary>
    public static OdDAI_BaseType createObject(OdDAI_Schema schema, string express) {
      OdDAI_BaseType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_BaseType>(sdai_GlobalsPINVOKE.OdDAI_BaseType_createObject__SWIG_1(OdDAI_Schema.getCPtr(schema), express), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OdDAI_BaseType createObject(OdDAI_SimpleType simpleType) {
      OdDAI_BaseType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_BaseType>(sdai_GlobalsPINVOKE.OdDAI_BaseType_createObject__SWIG_2(OdDAI_SimpleType.getCPtr(simpleType)), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OdDAI_BaseType createObject(OdDAI_NamedType namedType) {
      OdDAI_BaseType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_BaseType>(sdai_GlobalsPINVOKE.OdDAI_BaseType_createObject__SWIG_3(OdDAI_NamedType.getCPtr(namedType)), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OdDAI_BaseType createObject(OdDAI_AggregationType aggregationType) {
      OdDAI_BaseType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_BaseType>(sdai_GlobalsPINVOKE.OdDAI_BaseType_createObject__SWIG_4(OdDAI_AggregationType.getCPtr(aggregationType)), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Allocates a fresh native object owned by this wrapper, then checks for a native error before
    /// wiring callbacks, so no director is connected to an object that failed to construct.
    /// </summary>
    public OdDAI_BaseType() : this(sdai_GlobalsPINVOKE.new_OdDAI_BaseType(), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must run after the handle is stored, because director_connect needs swigCPtr to attach the
      // delegates to the native object.
      SwigDirectorConnect();
      // The delegates created in SwigDirectorConnect are called from native code, so they are
      // handed on here in addition to the fields that reference them.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Reports as an int, not a bool, whether a variant is currently set; the meaning of each value
    /// is decided on the native side.
    /// </summary>
    public int exists() {
      int ret = sdai_GlobalsPINVOKE.OdDAI_BaseType_exists(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Clears whichever variant is held, returning the object to the state that exists reports as
    /// unset.
    /// </summary>
    public void unset() {
      sdai_GlobalsPINVOKE.OdDAI_BaseType_unset(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each of the three is-checks tells which variant the native object holds; read the matching
    /// getter only after the check succeeds.
    /// </summary>
    public bool isSimpleType() {
      bool ret = sdai_GlobalsPINVOKE.OdDAI_BaseType_isSimpleType(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Setting one variant replaces what the native object held; the getter for a different variant
    /// then reflects that native state, not anything cached here.
    /// </summary>
    public void setSimpleType(OdDAI_SimpleType simpleType) {
      sdai_GlobalsPINVOKE.OdDAI_BaseType_setSimpleType(swigCPtr, OdDAI_SimpleType.getCPtr(simpleType));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps the stored pointer with the first flag false, as with the other getters, unlike the
    /// createObject and cast results, which pass true.
    /// </summary>
    public OdDAI_SimpleType simpleType() {
      OdDAI_SimpleType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SimpleType>(sdai_GlobalsPINVOKE.OdDAI_BaseType_simpleType(swigCPtr), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isNamedType() {
      bool ret = sdai_GlobalsPINVOKE.OdDAI_BaseType_isNamedType(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setNamedType(OdDAI_NamedType namedType) {
      sdai_GlobalsPINVOKE.OdDAI_BaseType_setNamedType(swigCPtr, OdDAI_NamedType.getCPtr(namedType));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public OdDAI_NamedType namedType() {
      OdDAI_NamedType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_NamedType>(sdai_GlobalsPINVOKE.OdDAI_BaseType_namedType(swigCPtr), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isAggregationType() {
      bool ret = sdai_GlobalsPINVOKE.OdDAI_BaseType_isAggregationType(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setAggregationType(OdDAI_AggregationType aggregationType) {
      sdai_GlobalsPINVOKE.OdDAI_BaseType_setAggregationType(swigCPtr, OdDAI_AggregationType.getCPtr(aggregationType));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public OdDAI_AggregationType aggregationType() {
      OdDAI_AggregationType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_AggregationType>(sdai_GlobalsPINVOKE.OdDAI_BaseType_aggregationType(swigCPtr), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A zero pointer gives null; otherwise a new OdTypeCode wrapper owning its native object is
    /// returned, so each call yields a separate wrapper the caller is responsible for disposing.
    /// </summary>
    public OdTypeCode type() {
      IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_BaseType_type(swigCPtr);
      OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes a raw pointer rather than a wrapper, so it can name the native class of an object
    /// before any managed wrapper for it exists.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = sdai_GlobalsPINVOKE.OdDAI_BaseType_getRealClassName(ptr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Parameterless factory; unlike the public constructor it does not connect director callbacks
    /// on the wrapper it returns.
    /// </summary>
    public static OdDAI_BaseType createObject() {
      OdDAI_BaseType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_BaseType>(sdai_GlobalsPINVOKE.OdDAI_BaseType_createObject__SWIG_5(), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  
    private object locker = new object();
  
    /// <summary>
    /// One delegate type per overridable native virtual method; the number in each name matches the
    /// swigDelegate field, the swigMethodTypes array and the SwigDirectorMethod callback for the
    /// same method.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDAI_BaseType_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdDAI_BaseType_1();
    public delegate void SwigDelegateOdDAI_BaseType_2(IntPtr pSource);
    public delegate int SwigDelegateOdDAI_BaseType_3();
    public delegate bool SwigDelegateOdDAI_BaseType_4();
    public delegate IntPtr SwigDelegateOdDAI_BaseType_5();
    public delegate void SwigDelegateOdDAI_BaseType_6(IntPtr arg0);
    public delegate IntPtr SwigDelegateOdDAI_BaseType_7();
    public delegate uint SwigDelegateOdDAI_BaseType_8(IntPtr arg0);
    public delegate bool SwigDelegateOdDAI_BaseType_9(IntPtr arg0);
    public delegate void SwigDelegateOdDAI_BaseType_10(IntPtr arg0);
    public delegate uint SwigDelegateOdDAI_BaseType_11(IntPtr vd);
    public delegate uint SwigDelegateOdDAI_BaseType_12();
    public delegate IntPtr SwigDelegateOdDAI_BaseType_13();
    public delegate bool SwigDelegateOdDAI_BaseType_14(string entityName);
    public delegate bool SwigDelegateOdDAI_BaseType_15(IntPtr entityDef);
    public delegate bool SwigDelegateOdDAI_BaseType_16(string entityName);
    public delegate bool SwigDelegateOdDAI_BaseType_17(IntPtr entityDef);
    public delegate IntPtr SwigDelegateOdDAI_BaseType_18();
    public delegate IntPtr SwigDelegateOdDAI_BaseType_19(string attrName);
    public delegate bool SwigDelegateOdDAI_BaseType_20(string attrName);
    public delegate bool SwigDelegateOdDAI_BaseType_21(IntPtr attribute);
  
    /// <summary>
    /// These fields keep each callback delegate referenced for as long as this wrapper lives, since
    /// native code holds only the function pointer made from it.
    /// </summary>
    private SwigDelegateOdDAI_BaseType_0 swigDelegate0;
    private SwigDelegateOdDAI_BaseType_1 swigDelegate1;
    private SwigDelegateOdDAI_BaseType_2 swigDelegate2;
    private SwigDelegateOdDAI_BaseType_3 swigDelegate3;
    private SwigDelegateOdDAI_BaseType_4 swigDelegate4;
    private SwigDelegateOdDAI_BaseType_5 swigDelegate5;
    private SwigDelegateOdDAI_BaseType_6 swigDelegate6;
    private SwigDelegateOdDAI_BaseType_7 swigDelegate7;
    private SwigDelegateOdDAI_BaseType_8 swigDelegate8;
    private SwigDelegateOdDAI_BaseType_9 swigDelegate9;
    private SwigDelegateOdDAI_BaseType_10 swigDelegate10;
    private SwigDelegateOdDAI_BaseType_11 swigDelegate11;
    private SwigDelegateOdDAI_BaseType_12 swigDelegate12;
    private SwigDelegateOdDAI_BaseType_13 swigDelegate13;
    private SwigDelegateOdDAI_BaseType_14 swigDelegate14;
    private SwigDelegateOdDAI_BaseType_15 swigDelegate15;
    private SwigDelegateOdDAI_BaseType_16 swigDelegate16;
    private SwigDelegateOdDAI_BaseType_17 swigDelegate17;
    private SwigDelegateOdDAI_BaseType_18 swigDelegate18;
    private SwigDelegateOdDAI_BaseType_19 swigDelegate19;
    private SwigDelegateOdDAI_BaseType_20 swigDelegate20;
    private SwigDelegateOdDAI_BaseType_21 swigDelegate21;
  
    /// <summary>
    /// For each virtual method, a delegate is created only if a subclass overrides it; methods not
    /// overridden leave their field null, and the native object receives null for that slot.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDAI_BaseType_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDAI_BaseType_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDAI_BaseType_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDAI_BaseType_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDAI_BaseType_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDAI_BaseType_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDAI_BaseType_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDAI_BaseType_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDAI_BaseType_8(SwigDirectorMethodsubSetAttributes);
      if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDAI_BaseType_9(SwigDirectorMethodsubWorldDraw);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDAI_BaseType_10(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDAI_BaseType_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDAI_BaseType_12(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDAI_BaseType_13(SwigDirectorMethodowningModel);
      // isInstanceOf, isKindOf and testAttr each have two overloads, told apart by the parameter
      // types in their swigMethodTypes arrays, so each overload is detected and connected on its
      // own.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDAI_BaseType_14(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDAI_BaseType_15(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDAI_BaseType_16(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDAI_BaseType_17(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDAI_BaseType_18(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDAI_BaseType_19(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDAI_BaseType_20(SwigDirectorMethodtestAttr__SWIG_0);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDAI_BaseType_21(SwigDirectorMethodtestAttr__SWIG_1);
      // All 22 slots are passed in a fixed order that must match the native director_connect
      // signature; reordering them would bind callbacks to the wrong methods.
      sdai_GlobalsPINVOKE.OdDAI_BaseType_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
    }
  
    /// <summary>
    /// Looks up the method by name and exact parameter types, public or not, on the runtime type of
    /// this object, so overloads with the same name resolve separately.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false for the type itself, so only an override declared below this class
      // counts: an OdDAI_BaseType instance gives false, while a subclass declaring its own isA
      // gives true.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_BaseType));
      return hasDerivedMethod;
    }
  
    /// <summary>
    /// Native code calls this with a raw class pointer; it is wrapped without taking ownership,
    /// passed to the managed queryX, and the result goes back as a raw handle.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// A void callback cannot pass a managed exception through native frames, so each caught error
    /// is turned into a native error; any other exception is forwarded as its full text.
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
      } catch(Exception e) { sdai_Globals.throw_native_exception_string(e.ToString()); }
    }

    /// <summary>
    /// The enum result is cast to int because the delegate passes it to native code as a plain
    /// integer.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// The body sits in a Func so every catch branch can end in a throw: after the native error is
    /// raised, the managed exception is rethrown, because a value-returning method cannot finish
    /// without a result.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      return new Func<IntPtr>(() => {
        try {
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) { 
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      }).Invoke();
    }

    /// <summary>
    /// Same error translation as copyFrom; the native graphics cache pointer is wrapped without
    /// ownership before reaching the override.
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
      } catch(Exception e) { sdai_Globals.throw_native_exception_string(e.ToString()); }
    }

    private IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    /// <summary>
    /// This and the other value-returning callbacks without a try block convert arguments, call the
    /// override and pass its result straight back, without translating exceptions.
    /// </summary>
    private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
      return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
    }

    private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
      return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
    }

    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
      } catch(Exception e) { sdai_Globals.throw_native_exception_string(e.ToString()); }
    }

    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    private IntPtr SwigDirectorMethodowningModel() {
      return OdDAI_Model.getCPtr(owningModel()).Handle;
    }

    /// <summary>
    /// The string overloads pass the name straight to the override; the pointer overloads wrap the
    /// entity definition first.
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
    /// Returns the entity definition chosen by the override as a raw handle for native code.
    /// </summary>
    private IntPtr SwigDirectorMethodgetInstanceType() {
      return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
    }

    /// <summary>
    /// Uses the same Func-and-rethrow pattern as the id callback, so a failing getAttr raises a
    /// native error and also rethrows the managed exception.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return new Func<IntPtr>(() => {
        try {
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
      return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) { 
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      }).Invoke();
    }

    private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
      return testAttr(attrName);
    }

    /// <summary>
    /// Unlike every other callback, this wraps its argument with the first flag set to true.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Parameter signatures used by SwigDerivedClassHasMethod, indexed like the delegates: an empty
    /// array matches a parameterless method, and the string and OdDAI_Entity arrays pick the right
    /// overload of isInstanceOf and isKindOf.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};    private static Type[] swigMethodTypes1 = new Type[]{};    private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};    private static Type[] swigMethodTypes3 = new Type[]{};    private static Type[] swigMethodTypes4 = new Type[]{};    private static Type[] swigMethodTypes5 = new Type[]{};    private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};    private static Type[] swigMethodTypes7 = new Type[]{};    private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits)};    private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw)};    private static Type[] swigMethodTypes10 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};    private static Type[] swigMethodTypes11 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};    private static Type[] swigMethodTypes12 = new Type[]{};    private static Type[] swigMethodTypes13 = new Type[]{};    private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};    private static Type[] swigMethodTypes15 = new Type[]{typeof(OdDAI_Entity)};    private static Type[] swigMethodTypes16 = new Type[]{typeof(string)};    private static Type[] swigMethodTypes17 = new Type[]{typeof(OdDAI_Entity)};    private static Type[] swigMethodTypes18 = new Type[]{};    private static Type[] swigMethodTypes19 = new Type[]{typeof(string)};    private static Type[] swigMethodTypes20 = new Type[]{typeof(string)};    private static Type[] swigMethodTypes21 = new Type[]{typeof(OdDAI_Attribute)};
  }

}
