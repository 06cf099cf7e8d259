/*
 * Wraps a native styled-element object so managed code can read and set its appearance, target
 * element and invisibility flag, and can subclass it to override native virtual methods. Every
 * wrapper method forwards to a native entry point in DOMAINMODEL_GlobalsPINVOKE through swigCPtr
 * and then checks the pending-exception slot, so native errors surface as managed exceptions. For
 * each overridable call, the class uses reflection to see whether the runtime type overrides it
 * and picks an explicit or a plain native entry point. The parameterless constructor registers
 * delegates with the native object for the overridden methods, and the native side calls back
 * through them. Dispose releases the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;
  using System.ComponentModel;

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;


  /// <summary>
  /// Managed proxy for a native object. Its lifetime is tied to swigCPtr and to the ownership flag
  /// swigCMemOwn kept by the base wrapper.
  /// </summary>
  public class Domainmodel_StyledElement : Domainmodel_RepresentationItem {
    /// <summary>
    /// Handle to the native object as this class sees it, before any upcast. All of this class's
    /// native calls pass it, and Dispose sets it to IntPtr.Zero so that later disposal skips the
    /// native delete.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// Wraps an existing native pointer without creating a native object and without connecting the
    /// callback delegates. The base wrapper receives the pointer returned by the upcast call, while
    /// this class keeps cPtr unchanged in swigCPtr. cMemoryOwn is forwarded so the base wrapper can
    /// record whether this wrapper should delete the native object.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public Domainmodel_StyledElement(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the handle to pass to native calls. A null wrapper maps to a HandleRef over
    /// IntPtr.Zero, so passing null reaches the native side as a zero pointer instead of raising a
    /// managed NullReferenceException here.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_StyledElement obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native object under a lock on this instance, so concurrent Dispose calls do not
    /// both reach the native delete.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // Only an owning wrapper deletes the native object. The flag is cleared before the
          // delete, so even a re-entrant call cannot delete the object a second time.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StyledElement(swigCPtr);
          }
          // The handle is cleared whether or not this wrapper owned the object, so a non-owning
          // wrapper also stops pointing at native memory after disposal.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base wrapper is disposed on every call, including when the handle was already zero,
        // so it can release its own state.
        base.Dispose(disposing);
      }
    }
    
  /// <summary>
  /// Returns the native class descriptor for this type. It needs no instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_desc(), false, true);
    // Native calls do not throw across the boundary. They record an exception that is checked here
    // and rethrown, and in that case the value already fetched is discarded.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a derived class overrides isA, the explicit native entry point is called, which runs this
  /// class's own native implementation instead of dispatching back to the managed override.
  /// Otherwise the plain virtual entry point is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_isASwigExplicitDomainmodel_StyledElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override check as isA, with swigMethodTypes0, so that only an isA or queryX
  /// overload with exactly the listed parameter types counts as an override.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_queryXSwigExplicitDomainmodel_StyledElement(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static setup call for an entity definition. The entity is passed as a raw handle, and a null
  /// entity becomes a zero pointer through getCPtr.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object inside the given model and wraps it, passing true as the second
  /// argument to GetRXObject, unlike desc and isA, which pass false.
  /// </summary>
  public static Domainmodel_StyledElement createObject(OdDAI_Model model) {
    Domainmodel_StyledElement ret = Helpers.GetRXObject<Domainmodel_StyledElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native result of casting pObj to this type. A null pObj is passed to the native side
  /// as a zero pointer.
  /// </summary>
  public static Domainmodel_StyledElement cast(OdRxObject pObj) {
    Domainmodel_StyledElement ret = Helpers.GetRXObject<Domainmodel_StyledElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new select wrapper over the native result, passing true as its ownership
  /// flag, so repeated calls return distinct managed objects.
  /// </summary>
  public Domainmodel_StyledElementAppearanceSelect Appearance() {
    Domainmodel_StyledElementAppearanceSelect ret = new Domainmodel_StyledElementAppearanceSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_Appearance(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the target of the style as a select wrapper, built the same way as in Appearance.
  /// </summary>
  public Domainmodel_StyledElementTargetSelect Element() {
    Domainmodel_StyledElementTargetSelect ret = new Domainmodel_StyledElementTargetSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_Element(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new OdDAI_Boolean wrapper around the native flag value, built with true as its
  /// ownership flag.
  /// </summary>
  public OdDAI_Boolean getInvisible() {
    OdDAI_Boolean ret = new OdDAI_Boolean(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_getInvisible(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the wrapper's native handle straight to the native setter, so a null argument arrives
  /// there as a zero pointer.
  /// </summary>
  public void setInvisible(OdDAI_Boolean Invisible) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_setInvisible(swigCPtr, OdDAI_Boolean.getCPtr(Invisible));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. The pending-exception check runs before the
  /// delegates are connected, so a failed native construction throws before any callbacks are
  /// registered.
  /// </summary>
  public Domainmodel_StyledElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StyledElement(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because the delegates are attached to swigCPtr.
    SwigDirectorConnect();
    // Passes this instance to DelegateHolder right after the delegates are created, so that the
    // delegates it references are held from the managed side.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Wraps the native value with false as the ownership flag, unlike getInvisible, which passes
  /// true. It dispatches to the explicit or the plain entry point as isA does.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_getAttrSwigExplicitDomainmodel_StyledElement(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance. It dispatches to the explicit or the plain
  /// entry point as isA does.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_getInstanceTypeSwigExplicitDomainmodel_StyledElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag unchanged. The value is passed as a handle, so a null val
  /// reaches native code as a zero pointer.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_putAttrSwigExplicitDomainmodel_StyledElement(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses swigMethodTypes18, the string overload, so an override of the OdDAI_Attribute overload
  /// alone does not change the dispatch here.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_testAttrSwigExplicitDomainmodel_StyledElement(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no result. It returns normally unless the pending-exception check finds a recorded native
  /// error.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_unsetAttrSwigExplicitDomainmodel_StyledElement(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object at a raw pointer. No wrapper instance is
  /// needed.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that creates a native object without a model and wraps it with the same GetRXObject
  /// flags as the model overload.
  /// </summary>
  public static Domainmodel_StyledElement createObject() {
    Domainmodel_StyledElement ret = Helpers.GetRXObject<Domainmodel_StyledElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate signature matches the native callback at the same index. Managed objects cross
  /// as IntPtr, and enum results cross as int.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_StyledElement_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_StyledElement_1();
  public delegate void SwigDelegateDomainmodel_StyledElement_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_StyledElement_3();
  public delegate bool SwigDelegateDomainmodel_StyledElement_4();
  public delegate IntPtr SwigDelegateDomainmodel_StyledElement_5();
  public delegate void SwigDelegateDomainmodel_StyledElement_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_StyledElement_7();
  public delegate void SwigDelegateDomainmodel_StyledElement_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_StyledElement_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_StyledElement_10();
  public delegate IntPtr SwigDelegateDomainmodel_StyledElement_11();
  public delegate bool SwigDelegateDomainmodel_StyledElement_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_StyledElement_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_StyledElement_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_StyledElement_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_StyledElement_16();
  public delegate IntPtr SwigDelegateDomainmodel_StyledElement_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_StyledElement_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_StyledElement_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_StyledElement_20();
  public delegate void SwigDelegateDomainmodel_StyledElement_21();
  public delegate bool SwigDelegateDomainmodel_StyledElement_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_StyledElement_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_StyledElement_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_StyledElement_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_StyledElement_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_StyledElement_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_StyledElement_28();
  /// <summary>
  /// These fields keep the delegates reachable for as long as this instance lives. A slot stays
  /// null when its method is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_StyledElement_0 swigDelegate0;
  private SwigDelegateDomainmodel_StyledElement_1 swigDelegate1;
  private SwigDelegateDomainmodel_StyledElement_2 swigDelegate2;
  private SwigDelegateDomainmodel_StyledElement_3 swigDelegate3;
  private SwigDelegateDomainmodel_StyledElement_4 swigDelegate4;
  private SwigDelegateDomainmodel_StyledElement_5 swigDelegate5;
  private SwigDelegateDomainmodel_StyledElement_6 swigDelegate6;
  private SwigDelegateDomainmodel_StyledElement_7 swigDelegate7;
  private SwigDelegateDomainmodel_StyledElement_8 swigDelegate8;
  private SwigDelegateDomainmodel_StyledElement_9 swigDelegate9;
  private SwigDelegateDomainmodel_StyledElement_10 swigDelegate10;
  private SwigDelegateDomainmodel_StyledElement_11 swigDelegate11;
  private SwigDelegateDomainmodel_StyledElement_12 swigDelegate12;
  private SwigDelegateDomainmodel_StyledElement_13 swigDelegate13;
  private SwigDelegateDomainmodel_StyledElement_14 swigDelegate14;
  private SwigDelegateDomainmodel_StyledElement_15 swigDelegate15;
  private SwigDelegateDomainmodel_StyledElement_16 swigDelegate16;
  private SwigDelegateDomainmodel_StyledElement_17 swigDelegate17;
  private SwigDelegateDomainmodel_StyledElement_18 swigDelegate18;
  private SwigDelegateDomainmodel_StyledElement_19 swigDelegate19;
  private SwigDelegateDomainmodel_StyledElement_20 swigDelegate20;
  private SwigDelegateDomainmodel_StyledElement_21 swigDelegate21;
  private SwigDelegateDomainmodel_StyledElement_22 swigDelegate22;
  private SwigDelegateDomainmodel_StyledElement_23 swigDelegate23;
  private SwigDelegateDomainmodel_StyledElement_24 swigDelegate24;
  private SwigDelegateDomainmodel_StyledElement_25 swigDelegate25;
  private SwigDelegateDomainmodel_StyledElement_26 swigDelegate26;
  private SwigDelegateDomainmodel_StyledElement_27 swigDelegate27;
  private SwigDelegateDomainmodel_StyledElement_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Builds a callback delegate only for each virtual method that the runtime type overrides, then
  /// hands all 29 slots, null ones included, to native code in index order.
  /// </summary>
  private void SwigDirectorConnect() {
    // Index n of the delegate, of its SwigDirectorMethod target and of swigMethodTypes n must
    // agree. Reordering any one of them routes a native callback to the wrong method.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_StyledElement_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_StyledElement_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_StyledElement_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_StyledElement_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_StyledElement_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_StyledElement_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_StyledElement_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_StyledElement_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_StyledElement_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_StyledElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_StyledElement_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_StyledElement_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart only by swigMethodTypes12, which holds string,
    // and swigMethodTypes13, which holds OdDAI_Entity. The same holds for isKindOf, testAttr and
    // putAttr.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_StyledElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_StyledElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_StyledElement_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_StyledElement_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_StyledElement_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_StyledElement_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_StyledElement_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_StyledElement_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_StyledElement_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_StyledElement_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_StyledElement_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_StyledElement_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_StyledElement_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_StyledElement_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_StyledElement_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_StyledElement_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_StyledElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // The order of the arguments fixes which native virtual each delegate serves, so it must match
    // the signature of the native connect call.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type, or a base between it and this class, declares the named
  /// method with exactly these parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods of GetType(), the most derived type, so both
    // public and protected overrides are found.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself. For a plain instance, isA resolves to this
    // class and the check gives false. For class Sub : Domainmodel_StyledElement that overrides
    // isA, DeclaringType is Sub and the check gives true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_StyledElement));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback from native code: wraps the raw class pointer, calls the managed queryX override, and
  /// returns the raw handle of its result, which is zero if the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// void callbacks catch each exception and forward it to the native side instead of letting it
  /// unwind through native frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput __ex)
    {
      // OdError-family exceptions are forwarded as native OdError values. The catch clauses run
      // from the most specific type to the most general.
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdEdOtherInput __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdError __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (System.Exception __ex)
    {
      // Any other exception is forwarded as its ToString() text, so the native side receives the
      // message and stack trace but not the exception type.
      DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  /// <summary>
  /// The managed enum result is cast to int to fit the native callback signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// A non-void callback wraps its body in a lambda so that each catch can forward the error and
  /// then rethrow, which satisfies the rule that every path returns a value or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => {
    try
    {
      var hr = OdDbStub.getCPtr(id());
      return hr.Handle;
    }
    catch (OdEdEmptyInput __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
      // The rethrow is required because a catch clause in a lambda that returns IntPtr cannot fall
      // through without a value.
      throw __ex;
    }
    catch (OdEdOtherInput __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
      throw __ex;
    }
    catch (OdError __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
      throw __ex;
    }
    catch (System.Exception __ex)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString());
      throw __ex;
    }
    })();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdEdOtherInput __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdError __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (System.Exception __ex)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (OdEdEmptyInput __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdEdOtherInput __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdError __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (System.Exception __ex)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the raw viewport pointer, returns the override's flag bits unchanged, and installs no
  /// exception handler of its own.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string overload passes the entity name through unchanged, with no marshalling step.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the OdRxValue produced by the managed getAttr override. Errors are
  /// forwarded and rethrown as in SwigDirectorMethodid.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => {
    try
    {
      var hr = OdRxValue.getCPtr(getAttr(attrName));
      return hr.Handle;
    }
    catch (OdEdEmptyInput __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
      throw __ex;
    }
    catch (OdEdOtherInput __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
      throw __ex;
    }
    catch (OdError __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
      throw __ex;
    }
    catch (System.Exception __ex)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString());
      throw __ex;
    }
    })();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other callbacks, this one passes true as the second argument to GetRXObject when it
  /// wraps the attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Callback with no arguments and no result. Its only extra work is forwarding exceptions to the
  /// native side.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (OdEdEmptyInput __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdEdOtherInput __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdError __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (System.Exception __ex)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (OdEdEmptyInput __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdEdOtherInput __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdError __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (System.Exception __ex)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value pointer with false as the ownership flag before calling the managed
  /// putAttr override. It returns the override's result directly.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Overload keyed by an attribute object instead of a name. Like testAttr__SWIG_1, it passes true
  /// as the second argument to GetRXObject when it wraps the attribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (OdEdEmptyInput __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdEdOtherInput __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdError __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (System.Exception __ex)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native callback. Its value is whatever the
  /// managed override returns.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (OdEdEmptyInput __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdEdOtherInput __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdError __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (System.Exception __ex)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the managed key collection, and gives a zero pointer when the
  /// override returns null, through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => {
    try
    {
      var hr = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return hr.Handle;
    }
    catch (OdEdEmptyInput __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
      throw __ex;
    }
    catch (OdEdOtherInput __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
      throw __ex;
    }
    catch (OdError __ex)
    {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
      throw __ex;
    }
    catch (System.Exception __ex)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString());
      throw __ex;
    }
    })();
  }

  /// <summary>
  /// Parameter-type lists used by the reflection lookup, each at the index of its delegate. Static
  /// initializers run before any instance constructor, so they are set before SwigDirectorConnect
  /// reads them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  /// <summary>
  /// Entries 12 and 14 hold string while entries 13 and 15 hold OdDAI_Entity. These types are the
  /// only way the lookup tells the name overload from the entity-definition overload.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  /// <summary>
  /// Entries 18 and 19 both serve testAttr, one keyed by a name string and one by an
  /// OdDAI_Attribute.
  /// </summary>
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  /// <summary>
  /// Empty array, so getDynamicAttributesKeyData counts as overridden only in its parameterless
  /// form.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] {  };
}
}
