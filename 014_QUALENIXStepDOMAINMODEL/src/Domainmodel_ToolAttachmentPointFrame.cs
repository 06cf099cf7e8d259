/*
 * Wraps a native object for managed code and lets managed subclasses override its virtual methods.
 * Each public call passes the stored native pointer to a DOMAINMODEL_GlobalsPINVOKE entry. It then
 * checks SWIGPendingException and throws any error the native side recorded during that call. The
 * parameterless constructor creates a native instance, and SwigDirectorConnect uses reflection to
 * find which virtual methods a subclass overrides, handing native code one delegate per override.
 * The SwigDirectorMethod wrappers turn native pointer arguments into managed objects, call the
 * virtual method and return the native handle of its result; Dispose releases the native object
 * only when this wrapper owns it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Managed wrapper over one native instance. Most behaviour lives on the native side, and this
/// class forwards calls to it or receives calls back from it.
/// </summary>
public class Domainmodel_ToolAttachmentPointFrame : Domainmodel_AxisPlacement {
  /// <summary>
  /// Native pointer for this exact class, kept apart from the pointer the base wrapper holds. The
  /// HandleRef keeps this wrapper reachable while a native call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn says whether this wrapper deletes the native
  /// object in Dispose. The base wrapper gets the pointer after the native upcast function converts
  /// it, so the base class's native calls see the base-class view of the object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ToolAttachmentPointFrame(IntPtr cPtr, bool cMemoryOwn) :
      base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolAttachmentPointFrame_SWIGUpcast(cPtr), cMemoryOwn) {
    // This class keeps the pointer as it was passed in, not the upcast one, because its own
    // PINVOKE entries expect a pointer of this class.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the native handle to marshal for obj. A null obj yields a zero handle, so a null
  /// wrapper reaches native code as a null pointer rather than failing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ToolAttachmentPointFrame obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. After the first pass the handle is zero, so later
  /// calls skip straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. A wrapper built with cMemoryOwn false,
        // or one whose result came back with a non-owning flag, just forgets the pointer.
        if(swigCMemOwn) {
          // The flag is cleared before the delete call, so even a re-entrant Dispose on the same
          // thread sees false and cannot delete twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ToolAttachmentPointFrame(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so no later call on
        // this wrapper passes a stale pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base wrapper runs its own release for the upcast pointer it holds. This happens inside
      // the same lock and after this class's pointer is cleared.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static class descriptor for this type, fetched from native code with no instance involved; isA
  /// below returns the descriptor for a particular instance instead.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolAttachmentPointFrame_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor of this instance; native code can call back into this
  /// method through swigDelegate1 when a subclass overrides it.
  /// </summary>
  public override OdRxClass isA() {
    // If a subclass overrides isA, the explicit native entry is used. A base.isA() call from
    // inside that override then runs the native implementation directly instead of being
    // dispatched back into the managed override, which would recurse without end.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolAttachmentPointFrame_isASwigExplicitDomainmodel_ToolAttachmentPointFrame(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolAttachmentPointFrame_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for its protocol extension for protocolClass. It uses the same
  /// explicit-entry switch as isA, keyed on swigMethodTypes0 so only the single-OdRxClass overload
  /// is tested.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolAttachmentPointFrame_queryXSwigExplicitDomainmodel_ToolAttachmentPointFrame(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolAttachmentPointFrame_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that passes only the entity definition's pointer to native code; no instance of
  /// this class is needed or created.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolAttachmentPointFrame_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance through the model-taking native entry and wraps it. The second flag
  /// to GetRXObject is true here and in cast, while desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_ToolAttachmentPointFrame createObject(OdDAI_Model model) {
    Domainmodel_ToolAttachmentPointFrame ret = Helpers.GetRXObject<Domainmodel_ToolAttachmentPointFrame>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolAttachmentPointFrame_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever the native cast returns for pObj as this type, converting a general OdRxObject
  /// reference into this class's wrapper.
  /// </summary>
  public static Domainmodel_ToolAttachmentPointFrame cast(OdRxObject pObj) {
    Domainmodel_ToolAttachmentPointFrame ret = Helpers.GetRXObject<Domainmodel_ToolAttachmentPointFrame>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolAttachmentPointFrame_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance. It follows the same pattern as isA:
  /// the explicit native entry is used when a subclass overrides it (swigMethodTypes16, no
  /// parameters).
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolAttachmentPointFrame_getInstanceTypeSwigExplicitDomainmodel_ToolAttachmentPointFrame(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolAttachmentPointFrame_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for a class name given a raw native pointer rather than a wrapper, so it can
  /// be used before any managed wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolAttachmentPointFrame_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as createObject(model) but through the native entry that takes no model argument.
  /// </summary>
  public static Domainmodel_ToolAttachmentPointFrame createObject() {
    Domainmodel_ToolAttachmentPointFrame ret = Helpers.GetRXObject<Domainmodel_ToolAttachmentPointFrame>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolAttachmentPointFrame_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance owned by this wrapper (cMemoryOwn true), so Dispose will delete
  /// it. The constructor chain has already set swigCPtr by the time this body runs.
  /// </summary>
  public Domainmodel_ToolAttachmentPointFrame() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ToolAttachmentPointFrame(), true) {
    // Any error from native construction is thrown before the director is connected, so a failed
    // construction never hands delegates to native code.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set, because the connect call passes that pointer to native code.
    SwigDirectorConnect();
  // Runs after SwigDirectorConnect, so the swigDelegate fields are already filled in when this
  // instance is handed over.
  DelegateHolder.OnHoldSwigDirectorDelegates(this);
  MemoryManager.GetMemoryManager().GetCurrentTransaction();

  }

  /// <summary>
  /// For each virtual method a subclass overrides, this creates a delegate to the matching
  /// SwigDirectorMethod wrapper; methods not overridden leave their field null. All 29 fields, null
  /// or not, then go to native code in one call in a fixed order. Example: a subclass overriding
  /// only isA() yields a non-null swigDelegate1 and 28 nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, one taking a string name and one taking OdDAI_Entity. The
    // separate type arrays 12 and 13 let each overload be detected and connected on its own;
    // isKindOf, testAttr and putAttr below are split the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ToolAttachmentPointFrame_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must match delegate numbering 0 to 28, since native code tells the callbacks
    // apart only by their position in this call.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToolAttachmentPointFrame_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Tells whether the runtime type declares an override of the named method with exactly these
  /// parameter types. It finds the most-derived public or non-public instance method matching the
  /// signature, then checks whether its declaring type is a strict subclass of this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself. So on a plain instance of this class every check
    // returns false, while for a subclass MyFrame overriding isA() the declaring type is MyFrame
    // and the check for isA returns true.
    return methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ToolAttachmentPointFrame));
  }

  /// <summary>
  /// Callback signatures native code invokes. Number n matches swigDelegaten and swigMethodTypesn,
  /// and object arguments and results cross as raw IntPtr values.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ToolAttachmentPointFrame_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ToolAttachmentPointFrame_1();
  public delegate void SwigDelegateDomainmodel_ToolAttachmentPointFrame_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ToolAttachmentPointFrame_3();
  public delegate bool SwigDelegateDomainmodel_ToolAttachmentPointFrame_4();
  public delegate IntPtr SwigDelegateDomainmodel_ToolAttachmentPointFrame_5();
  public delegate void SwigDelegateDomainmodel_ToolAttachmentPointFrame_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ToolAttachmentPointFrame_7();
  public delegate void SwigDelegateDomainmodel_ToolAttachmentPointFrame_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ToolAttachmentPointFrame_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ToolAttachmentPointFrame_10();
  public delegate IntPtr SwigDelegateDomainmodel_ToolAttachmentPointFrame_11();
  public delegate bool SwigDelegateDomainmodel_ToolAttachmentPointFrame_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ToolAttachmentPointFrame_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ToolAttachmentPointFrame_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ToolAttachmentPointFrame_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ToolAttachmentPointFrame_16();
  public delegate IntPtr SwigDelegateDomainmodel_ToolAttachmentPointFrame_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ToolAttachmentPointFrame_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ToolAttachmentPointFrame_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ToolAttachmentPointFrame_20();
  public delegate void SwigDelegateDomainmodel_ToolAttachmentPointFrame_21();
  public delegate bool SwigDelegateDomainmodel_ToolAttachmentPointFrame_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ToolAttachmentPointFrame_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ToolAttachmentPointFrame_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ToolAttachmentPointFrame_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ToolAttachmentPointFrame_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ToolAttachmentPointFrame_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ToolAttachmentPointFrame_28();

  /// <summary>
  /// Wraps the incoming protocol-class pointer, calls the possibly overridden queryX, and returns
  /// the result's native handle. If the override returns null, getCPtr gives native code a zero
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    OdRxObject ret = queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false));
    return OdRxObject.getCPtr(ret).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    OdRxClass ret = isA();
    return OdRxClass.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Void callbacks like this one catch every managed exception and pass it to a
  /// DOMAINMODEL_Globals thrower instead of letting it unwind into the native caller.
  /// OdError-family exceptions go through throw_native_OdError, and any other exception goes
  /// through throw_native_exception_string with only its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum returned by the override is converted to int, because the callback signature carries
  /// the drawable type as a plain int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    OdGiDrawable.DrawableType ret = this.drawableType();
    return (int)ret;
  }

  private bool SwigDirectorMethodisPersistent() {
    bool ret = this.isPersistent();
    return ret;
  }

  /// <summary>
  /// The body runs inside an immediately invoked Func so that each branch either returns a handle
  /// or throws. The method thus has no path that ends without a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
  return new Func<IntPtr>(() => {
    try {
      OdDbStub ret = this.id();
      return OdDbStub.getCPtr(ret).Handle;
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // After handing the error to the native thrower, the same exception object is thrown again
      // in managed code so the lambda has no fall-through path.
      throw e;
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    })();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    OdGsCache ret = this.gsNode();
    return OdGsCache.getCPtr(ret).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer with the same flags as subViewportDraw above and returns the
  /// override's flag word unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint ret =     this.subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    return ret;
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = this.subRegenSupportFlags();
    return ret;
  }

  private IntPtr SwigDirectorMethodowningModel() {
    OdDAI_Model ret = this.owningModel();
    return OdDAI_Model.getCPtr(ret).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool ret = this.isInstanceOf(entityName);
    return ret;
  }

  /// <summary>
  /// Wraps the entity-definition pointer and calls the OdDAI_Entity overload of isInstanceOf; a
  /// string argument would route to the __SWIG_0 wrapper instead.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool ret = this.isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool ret = this.isKindOf(entityName);
    return ret;
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool ret = this.isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    OdDAI_Entity ret = this.getInstanceType();
    return OdDAI_Entity.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Returns the native handle of the attribute value the override produces. It uses the same
  /// Func-and-rethrow shape as SwigDirectorMethodid, so an exception in getAttr reaches both the
  /// native side and the managed caller.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
  return new Func<IntPtr>(() => {
    try {
      OdRxValue ret = this.getAttr(attrName);
      return OdRxValue.getCPtr(ret).Handle;
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    })();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool ret = this.testAttr(explicitAttrName);
    return ret;
  }

  /// <summary>
  /// Unlike most wrappers here, this passes true as the second flag when wrapping the incoming
  /// attribute pointer; putAttr__SWIG_1 does the same for the explicit-attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool ret = this.testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    return ret;
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped by calling the OdRxValue constructor directly with
  /// false, rather than through Helpers.GetRXObject, before the possibly overridden putAttr is
  /// called. The boolean result goes back to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    bool ret = putAttr(explicitAttrName, new OdRxValue(val, false));
    return ret;
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    bool ret = putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
    return ret;
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int because the callback signature returns it as int; the
  /// override's own return type is converted here.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int ret = (int)this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    bool ret = this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the handle of the dynamic attribute key collection and uses the same Func-and-rethrow
  /// shape as getAttr. A null collection becomes a zero handle only if
  /// OdDAI_AttributeKeyCollection.getCPtr maps null the way this class's getCPtr does.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
  return new Func<IntPtr>(() => {
    try {
      OdDAI_AttributeKeyCollection ret = this.getDynamicAttributesKeyData();
      return OdDAI_AttributeKeyCollection.getCPtr(ret).Handle;
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    })();
  }

  /// <summary>
  /// These fields keep the delegates reachable from this object. Native code holds only function
  /// pointers to them, and a delegate collected by the garbage collector while native code still
  /// holds its pointer would leave a dangling callback.
  /// </summary>
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_0 swigDelegate0;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_1 swigDelegate1;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_2 swigDelegate2;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_3 swigDelegate3;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_4 swigDelegate4;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_5 swigDelegate5;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_6 swigDelegate6;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_7 swigDelegate7;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_8 swigDelegate8;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_9 swigDelegate9;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_10 swigDelegate10;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_11 swigDelegate11;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_12 swigDelegate12;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_13 swigDelegate13;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_14 swigDelegate14;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_15 swigDelegate15;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_16 swigDelegate16;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_17 swigDelegate17;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_18 swigDelegate18;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_19 swigDelegate19;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_20 swigDelegate20;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_21 swigDelegate21;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_22 swigDelegate22;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_23 swigDelegate23;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_24 swigDelegate24;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_25 swigDelegate25;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_26 swigDelegate26;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_27 swigDelegate27;
  private SwigDelegateDomainmodel_ToolAttachmentPointFrame_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Exact parameter lists passed to GetMethod, indexed like the delegates. Empty arrays select the
  /// parameterless overload, and entries such as 22 and 23 differ only in their first parameter
  /// type (string versus OdDAI_ExplicitAttribute), which keeps the two putAttr overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}
}
