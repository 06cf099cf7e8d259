/*
 * Wraps a native curve-font entity so managed code can create, cast, query and edit it, and so
 * managed subclasses can override its virtual methods for native callers. Public methods forward
 * to DOMAINMODEL_GlobalsPINVOKE entries using the pointer in swigCPtr, then rethrow any exception
 * native code left pending. The parameterless constructor calls SwigDirectorConnect, which hands
 * native code one delegate slot per overridable method. The private SwigDirectorMethod callbacks
 * turn native pointers into wrappers, call the virtual method and turn its result back into a
 * pointer. Dispose frees the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Every overridable member below decides at call time, through SwigDerivedClassHasMethod, whether
/// a subclass overrides it, and picks one of two native entry points accordingly.
/// </summary>
public class Domainmodel_ExternallyDefinedCurveFont : Domainmodel_CurveFont {
  /// <summary>
  /// Native pointer as seen at this class level; the base wrapper keeps its own, upcast copy. It is
  /// zeroed by Dispose, and from then on getCPtr hands out the zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native object. The base receives the pointer converted by the Upcast entry,
  /// while this class keeps cPtr unchanged, so each level calls native code with the pointer of its
  /// own type. cMemoryOwn goes to the base and decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ExternallyDefinedCurveFont(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedCurveFont_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef ties the pointer to this wrapper, so the wrapper stays reachable for the
    // length of a native call that takes swigCPtr.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a wrapper into the handle passed to native calls. A null wrapper gives a handle with
  /// IntPtr.Zero, so native code receives a null pointer instead of the call failing in managed
  /// code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ExternallyDefinedCurveFont obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper, so two threads disposing at once cannot both pass the
  /// handle check and delete the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // After a first Dispose the handle is zero, so a second call skips this block and only
      // reaches base.Dispose.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so no later call can find it
          // still set and delete again.
          swigCMemOwn = false;
          // Reached only when this wrapper owns the native object; a wrapper built with cMemoryOwn
          // false leaves the native object alive.
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternallyDefinedCurveFont(swigCPtr);
        }
        // The handle is zeroed whether or not the object was deleted, so a wrapper that never
        // owned its object also stops handing out its pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base wrapper releases its own state on every call, including repeated ones.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this entity type. It is static and hides the base
  /// desc, so the type of the expression used in the call selects the descriptor.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedCurveFont_desc(), false, true);
    // Native calls cannot throw into managed code directly; they record a pending exception
    // instead. Each wrapper method checks this flag right after its native call and throws the
    // recorded exception before using the result.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor. When a subclass overrides isA, the ...SwigExplicit...
  /// native entry is called; otherwise the plain entry is. The reflection check runs on every call
  /// and is not cached.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedCurveFont_isASwigExplicitDomainmodel_ExternallyDefinedCurveFont(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedCurveFont_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for the protocol extension registered for protocolClass, with the same
  /// choice of explicit or plain entry as isA. A null protocolClass is passed as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedCurveFont_queryXSwigExplicitDomainmodel_ExternallyDefinedCurveFont(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedCurveFont_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static setup step that passes the SDAI entity definition to native code; it touches no
  /// instance state and can run before any instance exists.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedCurveFont_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance inside the given model. It hides the base createObject(model), so
  /// calling it through this class gives a wrapper of this type.
  /// </summary>
  public static new Domainmodel_ExternallyDefinedCurveFont createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // The second argument to GetRXObject is true here and in cast, unlike desc, isA and queryX,
    // which pass false.
    Domainmodel_ExternallyDefinedCurveFont ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternallyDefinedCurveFont>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedCurveFont_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object wrapper into this type by asking native code for the cast pointer;
  /// the result depends on what the native cast returns for objects of other types.
  /// </summary>
  public static Domainmodel_ExternallyDefinedCurveFont cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ExternallyDefinedCurveFont ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternallyDefinedCurveFont>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedCurveFont_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the value of the curve-font reference attribute. Each call builds a new
  /// Domainmodel_ExternalSourceSelect wrapper that is given ownership (true) of the native object
  /// returned by the call.
  /// </summary>
  public Domainmodel_ExternalSourceSelect CurveFontReference() {
    Domainmodel_ExternalSourceSelect ret = new Domainmodel_ExternalSourceSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedCurveFont_CurveFontReference(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. Constructor chaining runs the IntPtr
  /// constructor first, so swigCPtr is set before the pending-exception check and
  /// SwigDirectorConnect use it.
  /// </summary>
  public Domainmodel_ExternallyDefinedCurveFont() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternallyDefinedCurveFont(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers the overridden methods of the runtime type with native code. This must come after
    // swigCPtr is set, since the connect call passes that pointer.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ExternallyDefinedCurveFont>(this);
    var transaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads a named attribute. The returned OdRxValue wraps the native result with ownership false,
  /// so disposing it does not free the native value.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue tmpRet = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedCurveFont_getAttrSwigExplicitDomainmodel_ExternallyDefinedCurveFont(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedCurveFont_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  /// <summary>
  /// Returns the SDAI entity definition describing this instance, again taking the explicit entry
  /// when a subclass overrides getInstanceType.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedCurveFont_getInstanceTypeSwigExplicitDomainmodel_ExternallyDefinedCurveFont(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedCurveFont_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a named explicit attribute from val and returns the native result flag. Only val's
  /// pointer crosses to native code; the managed OdRxValue keeps its own ownership.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedCurveFont_putAttrSwigExplicitDomainmodel_ExternallyDefinedCurveFont(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedCurveFont_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns whether the named explicit attribute is set, as reported by native code.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
      bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedCurveFont_testAttrSwigExplicitDomainmodel_ExternallyDefinedCurveFont(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedCurveFont_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. Its only result is a possible exception, raised from the
  /// pending-exception check.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedCurveFont_unsetAttrSwigExplicitDomainmodel_ExternallyDefinedCurveFont(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedCurveFont_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object at ptr. It takes a raw pointer, not a
  /// wrapper, so it can run before any wrapper exists for that object.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedCurveFont_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an instance with no model argument through a separate native overload (__SWIG_1). The
  /// resulting wrapper is built the same way as in createObject(model).
  /// </summary>
  public static Domainmodel_ExternallyDefinedCurveFont createObject() {
    Domainmodel_ExternallyDefinedCurveFont ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternallyDefinedCurveFont>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedCurveFont_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Instance lock object; none of the shown methods lock on it, and Dispose locks on this instead.
  /// </summary>
  private Object locker = new Object();

  /// <summary>
  /// Callback signatures passed to native code, one per overridable method; the number in each name
  /// matches its swigDelegate field and swigMethodTypes array. Object parameters and results cross
  /// as IntPtr, while strings, bool, int and uint cross as they are.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ExternallyDefinedCurveFont_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ExternallyDefinedCurveFont_1();
  public delegate void SwigDelegateDomainmodel_ExternallyDefinedCurveFont_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ExternallyDefinedCurveFont_3();
  public delegate bool SwigDelegateDomainmodel_ExternallyDefinedCurveFont_4();
  public delegate IntPtr SwigDelegateDomainmodel_ExternallyDefinedCurveFont_5();
  public delegate void SwigDelegateDomainmodel_ExternallyDefinedCurveFont_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ExternallyDefinedCurveFont_7();
  public delegate void SwigDelegateDomainmodel_ExternallyDefinedCurveFont_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ExternallyDefinedCurveFont_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ExternallyDefinedCurveFont_10();
  public delegate IntPtr SwigDelegateDomainmodel_ExternallyDefinedCurveFont_11();
  /// <summary>
  /// Overloads 12 to 15 share two method names and differ only in taking an entity name string or
  /// an entity definition pointer.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_ExternallyDefinedCurveFont_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternallyDefinedCurveFont_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ExternallyDefinedCurveFont_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternallyDefinedCurveFont_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ExternallyDefinedCurveFont_16();
  public delegate IntPtr SwigDelegateDomainmodel_ExternallyDefinedCurveFont_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ExternallyDefinedCurveFont_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ExternallyDefinedCurveFont_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ExternallyDefinedCurveFont_20();
  public delegate void SwigDelegateDomainmodel_ExternallyDefinedCurveFont_21();
  public delegate bool SwigDelegateDomainmodel_ExternallyDefinedCurveFont_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ExternallyDefinedCurveFont_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ExternallyDefinedCurveFont_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ExternallyDefinedCurveFont_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ExternallyDefinedCurveFont_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ExternallyDefinedCurveFont_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ExternallyDefinedCurveFont_28();

  /// <summary>
  /// Callbacks stay in instance fields so each delegate remains reachable for as long as native
  /// code may call it. A null field marks a method with no managed override, and it is marshalled
  /// to native code as a null function pointer.
  /// </summary>
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_0 swigDelegate0;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_1 swigDelegate1;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_2 swigDelegate2;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_3 swigDelegate3;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_4 swigDelegate4;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_5 swigDelegate5;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_6 swigDelegate6;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_7 swigDelegate7;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_8 swigDelegate8;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_9 swigDelegate9;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_10 swigDelegate10;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_11 swigDelegate11;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_12 swigDelegate12;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_13 swigDelegate13;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_14 swigDelegate14;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_15 swigDelegate15;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_16 swigDelegate16;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_17 swigDelegate17;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_18 swigDelegate18;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_19 swigDelegate19;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_20 swigDelegate20;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_21 swigDelegate21;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_22 swigDelegate22;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_23 swigDelegate23;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_24 swigDelegate24;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_25 swigDelegate25;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_26 swigDelegate26;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_27 swigDelegate27;
  private SwigDelegateDomainmodel_ExternallyDefinedCurveFont_28 swigDelegate28;

  /// <summary>
  /// For each slot, a delegate is built only when the runtime type's subclass declares an override
  /// with exactly the listed parameter types. For a plain instance of this class every check is
  /// false, so all 29 slots reach native code as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_11(SwigDirectorMethodowningModel);
    // isInstanceOf appears twice, and swigMethodTypes12 and 13 tell the two overloads apart by
    // parameter type. isKindOf, testAttr and putAttr below are matched the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ExternallyDefinedCurveFont_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes the native pointer and all 29 slots in the fixed order 0 to 28. The order must match
    // the delegate numbering, or native code would call the wrong method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternallyDefinedCurveFont_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the method of this name with exactly methodTypes as parameters on the runtime type,
  /// public or not. It returns true only when the declaring type is a strict subclass. Example: for
  /// a subclass MyFont overriding getAttr(string), the found method is declared on MyFont, so the
  /// check gives true. For a plain instance, the declaring type is this class, and IsSubclassOf is
  /// false for a type compared with itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Methods inherited unchanged, such as drawableType, resolve to the base class that declares
    // them, which is not a subclass of this class, so they count as not overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ExternallyDefinedCurveFont));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this for an overridden queryX. The protocol class pointer is wrapped, the
  /// virtual queryX runs the override, and the result's handle goes back. Exceptions are not caught
  /// here.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns nothing, so exceptions are caught and handed to DOMAINMODEL_Globals for reporting on
  /// the native side instead of leaving the callback. Handlers are tried in order, so the two OdEd
  /// types are matched before the general OdError and System.Exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// drawableType's result is cast to int to fit the int return of delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) this.drawableType();
  }

  /// <summary>
  /// bool results pass straight through, with no conversion or exception handling.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Because this callback returns a value, the body sits in a Func&lt;IntPtr&gt; so every catch
  /// can both report the error to native code and end with a throw. The throw keeps managed code
  /// from falling through without a return value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((System.Func<IntPtr>)(() => {
        try {
          HandleRef retRef = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());
          return retRef.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          // The rethrow runs after the error has been handed to throw_native_OdError, so the
          // exception is reported natively first and then leaves the callback.
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
      }))();
  }

  /// <summary>
  /// Wraps the graphics cache pointer and forwards it to the override; errors are reported through
  /// the same four handlers as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Returns the handle of whatever cache wrapper the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer for the override; errors are reported as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Passes the override's uint flags through unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// The uint result returns without conversion.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the owning model wrapper produced by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition pointer before calling the overload that takes an OdDAI_Entity.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  /// <summary>
  /// Same as the isInstanceOf callback above, but routed to the isKindOf override.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Runs when native code needs the instance type and a subclass overrides getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Hands back the handle of the OdRxValue the override returns, using the same Func pattern as
  /// the id callback so errors are reported and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((System.Func<IntPtr>)(() => {
        try {
          HandleRef retRef = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName));
          return retRef.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
      }))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// GetRXObject gets true as its second argument here, unlike the other callbacks in this class,
  /// which pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Forwards to the override with the same error reporting as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Same pattern as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// The incoming value is wrapped with ownership false, so the temporary OdRxValue never frees the
  /// native value it is given.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps both the attribute definition and the value before calling the overload that takes an
  /// OdDAI_ExplicitAttribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards the name to the override with the same error reporting as copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// The comparison result is cast to int to fit delegate 25's return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and forwards it; errors are reported as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Unlike copyFromLateImpl, this returns the override's bool and catches nothing.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the Func pattern so errors are reported natively and then rethrown; on success it returns
  /// the handle of the key collection wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((System.Func<IntPtr>)(() => {
        try {
          HandleRef retRef = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
          return retRef.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
      }))();
  }

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod matches exactly, indexed like the delegates. A
  /// subclass method with other parameter types is not found as an override. Static initializers
  /// run before the constructor first reads these arrays.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  /// <summary>
  /// An empty array matches only the parameterless overload of the named method.
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[]{};
  private static System.Type[] swigMethodTypes2 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static System.Type[] swigMethodTypes3 = new System.Type[]{};
  private static System.Type[] swigMethodTypes4 = new System.Type[]{};
  private static System.Type[] swigMethodTypes5 = new System.Type[]{};
  private static System.Type[] swigMethodTypes6 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static System.Type[] swigMethodTypes7 = new System.Type[]{};
  private static System.Type[] swigMethodTypes8 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static System.Type[] swigMethodTypes9 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static System.Type[] swigMethodTypes10 = new System.Type[]{};
  private static System.Type[] swigMethodTypes11 = new System.Type[]{};
  /// <summary>
  /// Entries 12 and 14 take a string, while 13 and 15 take an OdDAI_Entity, which is how the
  /// isInstanceOf and isKindOf overloads are kept apart.
  /// </summary>
  private static System.Type[] swigMethodTypes12 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes13 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static System.Type[] swigMethodTypes14 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes15 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static System.Type[] swigMethodTypes16 = new System.Type[]{};
  private static System.Type[] swigMethodTypes17 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes18 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes19 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static System.Type[] swigMethodTypes20 = new System.Type[]{};
  private static System.Type[] swigMethodTypes21 = new System.Type[]{};
  /// <summary>
  /// Both putAttr overloads take an OdRxValue second and differ only in their first parameter, a
  /// string in 22 and an OdDAI_ExplicitAttribute in 23.
  /// </summary>
  private static System.Type[] swigMethodTypes22 = new System.Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static System.Type[] swigMethodTypes23 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static System.Type[] swigMethodTypes24 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes25 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static System.Type[] swigMethodTypes26 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static System.Type[] swigMethodTypes27 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  /// <summary>
  /// Slot 28 is the last; SwigDirectorConnect passes exactly slots 0 to 28 to native code.
  /// </summary>
  private static System.Type[] swigMethodTypes28 = new System.Type[]{};
}

}
