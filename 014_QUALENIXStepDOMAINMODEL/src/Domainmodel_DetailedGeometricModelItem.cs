/*
 * Wraps a native domain-model object of this entity type in a managed class and lets C# subclasses
 * override its virtual methods so that native code calls back into them. The constructor creates
 * the native object and then connects one callback delegate for each of 29 overridable methods
 * that the runtime subclass actually overrides; reflection decides which ones. Native callbacks
 * arrive in the SwigDirectorMethod members, which wrap incoming pointers as managed objects, call
 * the virtual method and turn the result back into a raw handle. Every forward call into native
 * code is followed by a pending-exception check, so errors recorded natively are rethrown here as
 * managed exceptions.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Managed wrapper for the native item. It keeps its own handle next to the one stored by
/// Domainmodel_RepresentationItem, and it routes native virtual calls to overrides in subclasses.
/// </summary>
public class Domainmodel_DetailedGeometricModelItem : Domainmodel_RepresentationItem {
  /// <summary>
  /// Handle to the native object as this exact type, while the base class gets the upcast pointer.
  /// HandleRef keeps this wrapper reachable for the length of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The pointer goes through the upcast entry point so the base
  /// stores the address adjusted for its own type. cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DetailedGeometricModelItem(nint cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DetailedGeometricModelItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer rather than a
  /// managed exception being raised here.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DetailedGeometricModelItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance. The ownership flag is cleared before the native delete,
  /// and the handle is zeroed afterwards, so a second Dispose skips both steps and the object is
  /// deleted at most once. base.Dispose is always reached, even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DetailedGeometricModelItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor shared by all instances of this type. It hides the base
  /// class's static desc, so the descriptor you get depends on the static type named in the call.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DetailedGeometricModelItem_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, this calls the Explicit entry point; otherwise it calls the
  /// ordinary one. The Explicit route lets an override that calls base.isA reach the native
  /// implementation directly, instead of going back through the native virtual into the same
  /// override again.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DetailedGeometricModelItem_isASwigExplicitDomainmodel_DetailedGeometricModelItem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DetailedGeometricModelItem_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch choice as isA: the Explicit entry is used only when reflection finds a
  /// subclass override of queryX(OdRxClass). The protocol class is passed as its raw handle.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = (OdRxObject)Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DetailedGeometricModelItem_queryXSwigExplicitDomainmodel_DetailedGeometricModelItem(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DetailedGeometricModelItem_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static initialisation of a dictionary entity definition, forwarded to native code. Any native
  /// error surfaces through the pending-exception check right after the call.
  /// </summary>
  public new static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DetailedGeometricModelItem_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code to cast the object to this type. Unlike desc and isA, it passes true as the
  /// second argument to GetRXObject.
  /// </summary>
  public static Domainmodel_DetailedGeometricModelItem cast(OdRxObject pObj) {
    Domainmodel_DetailedGeometricModelItem ret = (Domainmodel_DetailedGeometricModelItem)Helpers.GetRXObject<Domainmodel_DetailedGeometricModelItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DetailedGeometricModelItem_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as isA: the Explicit entry point is chosen only when a subclass
  /// declares getInstanceType with no parameters.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = (OdDAI_Entity)Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DetailedGeometricModelItem_getInstanceTypeSwigExplicitDomainmodel_DetailedGeometricModelItem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DetailedGeometricModelItem_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Takes a raw native pointer rather than a wrapper and returns the class name that native code
	/// reports for that object.
	/// </summary>
	protected static string getRealClassName(nint ptr)
  {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DetailedGeometricModelItem_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native factory route for a new instance. It is separate from the public constructor and does
  /// not connect subclass callbacks.
  /// </summary>
  public static Domainmodel_DetailedGeometricModelItem createObject() {
    Domainmodel_DetailedGeometricModelItem ret = (Domainmodel_DetailedGeometricModelItem)Helpers.GetRXObject<Domainmodel_DetailedGeometricModelItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DetailedGeometricModelItem_createObject(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters here. The native object must exist and any creation error must be rethrown
  /// before delegates are attached to it, and the callbacks are connected only after this wrapper's
  /// handle is set by the chained constructor.
  /// </summary>
  public Domainmodel_DetailedGeometricModelItem() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DetailedGeometricModelItem(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  #region DIRECTOR

  /// <summary>
  /// For each overridable method, a delegate is created only if the runtime type overrides it, so a
  /// plain instance connects none. The delegate fields keep the delegates reachable as long as this
  /// wrapper lives, because native code holds only function pointers to them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf overloads are told apart only by their parameter-type arrays: 12 is for
    // a string name and 13 is for an OdDAI_Entity. The same holds for isKindOf (14, 15), testAttr
    // (18, 19) and putAttr (22, 23).
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DetailedGeometricModelItem_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 slots are passed in index order, 0 to 28, including those left null for methods that
    // are not overridden. The position of each argument therefore has to match the native callback
    // it fills.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DetailedGeometricModelItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public instance members. It returns true only when the declaring type is a strict
  /// subclass. For example, if class Foo derives from this class and overrides isA(), GetMethod
  /// returns Foo.isA, and IsSubclassOf is true. On a plain instance the declaring type is this
  /// class itself, and IsSubclassOf returns false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DetailedGeometricModelItem));
    return hasDerivedMethod;
  }
  /// <summary>
  /// Native-to-managed entry for queryX. It wraps the incoming pointer, calls the virtual method
  /// (which reaches the subclass override), and returns the result's raw handle to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(nint protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class descriptor chosen by the managed override of isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are not allowed to cross back into native code. Each OdError-family
  /// exception is passed to throw_native_OdError, and any other exception is passed as its ToString
  /// text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(nint pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdEdOtherInput __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdError __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (Exception __ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  /// <summary>
  /// The call goes through the OdGiDrawable view of this object, and the resulting enum value is
  /// returned as an int for the native callback.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Unlike the void callbacks, each catch ends with throw; because C# requires every path of a
  /// non-void method to return a value or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
    }
    catch (OdEdEmptyInput __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
      throw;
    }
    catch (OdEdOtherInput __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
      throw;
    }
    catch (OdError __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
      throw;
    }
    catch (Exception __ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString());
      throw;
    }
  }

  /// <summary>
  /// Wraps the native cache pointer before calling the override, and converts exceptions as
  /// copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(nint pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdEdOtherInput __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdError __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (Exception __ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object given by the managed gsNode.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer and passes it to the subclass's subViewportDraw.
  /// Exceptions are converted for native code.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(nint arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (OdEdEmptyInput __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdEdOtherInput __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdError __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (Exception __ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  /// <summary>
  /// The flags come back as a uint with no conversion, and no exception conversion is applied to
  /// this callback.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's flag value unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The call goes through the OdDAI_OdDAIObjectSDAI view, and the owning model's raw handle is
  /// returned.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// This callback handles the string-name overload. The entity-definition overload below wraps a
  /// native pointer instead.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the native entity definition before asking the override whether this is an instance of
  /// it.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(nint entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// isKindOf by entity name, forwarded to the override unchanged.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// isKindOf by entity definition, with the native pointer wrapped first.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(nint entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Reached only when a subclass overrides getInstanceType. It returns the raw handle of the
  /// entity that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the attribute value. Exceptions are handed to native code and then
  /// rethrown so that the method still has an exit on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    }
    catch (OdEdEmptyInput __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
      throw;
    }
    catch (OdEdOtherInput __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
      throw;
    }
    catch (OdError __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
      throw;
    }
    catch (Exception __ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString());
      throw;
    }
  }

  /// <summary>
  /// Tests an explicit attribute by name through the OdDAI_OdDAIObjectSDAI view.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the neighbouring callbacks, the attribute pointer is wrapped with true as the second
  /// argument to GetRXObject.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(nint attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Forwards to the override of setInverseCounterParts, with the same exception conversion as the
  /// other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (OdEdEmptyInput __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdEdOtherInput __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdError __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (Exception __ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts, calling resetInverseCounterParts on the override.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (OdEdEmptyInput __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdEdOtherInput __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdError __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (Exception __ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped in a new OdRxValue before it reaches the override. The
  /// attribute is chosen by name.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, nint val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// This overload identifies the attribute by an explicit-attribute object, wrapped with true as
  /// the second argument, rather than by name.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(nint explicitAttr, nint val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Clears the named attribute through the override. Exceptions are converted for native code.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (OdEdEmptyInput __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdEdOtherInput __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdError __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (Exception __ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  /// <summary>
  /// The override's comparison result is returned as an int for native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(nint otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from another application instance through the override, converting any exception for
  /// native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(nint otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (OdEdEmptyInput __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdEdOtherInput __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (OdError __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
    }
    catch (Exception __ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool result directly, with no exception conversion.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(nint otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the attribute-key collection. Each catch clause ends with throw; so
  /// that every path of this non-void method exits.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    }
    catch (OdEdEmptyInput __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
      throw;
    }
    catch (OdEdOtherInput __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
      throw;
    }
    catch (OdError __ex) {
      DOMAINMODEL_Globals.throw_native_OdError(__ex);
      throw;
    }
    catch (Exception __ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString());
      throw;
    }
  }

  /// <summary>
  /// Callback signatures that native code invokes. Object arguments and results cross as raw
  /// pointers (nint or IntPtr), and the number in each name matches its slot in director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_DetailedGeometricModelItem_0(nint protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_DetailedGeometricModelItem_1();
  public delegate void SwigDelegateDomainmodel_DetailedGeometricModelItem_2(nint pSource);
  public delegate int SwigDelegateDomainmodel_DetailedGeometricModelItem_3();
  public delegate bool SwigDelegateDomainmodel_DetailedGeometricModelItem_4();
  public delegate IntPtr SwigDelegateDomainmodel_DetailedGeometricModelItem_5();
  public delegate void SwigDelegateDomainmodel_DetailedGeometricModelItem_6(nint pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_DetailedGeometricModelItem_7();
  public delegate void SwigDelegateDomainmodel_DetailedGeometricModelItem_8(nint arg0);
  public delegate uint SwigDelegateDomainmodel_DetailedGeometricModelItem_9(nint vd);
  public delegate uint SwigDelegateDomainmodel_DetailedGeometricModelItem_10();
  public delegate IntPtr SwigDelegateDomainmodel_DetailedGeometricModelItem_11();
  public delegate bool SwigDelegateDomainmodel_DetailedGeometricModelItem_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DetailedGeometricModelItem_13(nint entityDef);
  public delegate bool SwigDelegateDomainmodel_DetailedGeometricModelItem_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DetailedGeometricModelItem_15(nint entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_DetailedGeometricModelItem_16();
  public delegate IntPtr SwigDelegateDomainmodel_DetailedGeometricModelItem_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DetailedGeometricModelItem_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DetailedGeometricModelItem_19(nint attribute);
  public delegate void SwigDelegateDomainmodel_DetailedGeometricModelItem_20();
  public delegate void SwigDelegateDomainmodel_DetailedGeometricModelItem_21();
  public delegate bool SwigDelegateDomainmodel_DetailedGeometricModelItem_22(string explicitAttrName, nint val);
  public delegate bool SwigDelegateDomainmodel_DetailedGeometricModelItem_23(nint explicitAttr, nint val);
  public delegate void SwigDelegateDomainmodel_DetailedGeometricModelItem_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DetailedGeometricModelItem_25(nint otherInstance);
  public delegate void SwigDelegateDomainmodel_DetailedGeometricModelItem_26(nint otherInstance);
  public delegate bool SwigDelegateDomainmodel_DetailedGeometricModelItem_27(nint otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_DetailedGeometricModelItem_28();
  /// <summary>
  /// One field per callback slot. Each field is null unless the matching method is overridden, and
  /// it keeps the delegate alive as long as this wrapper lives.
  /// </summary>
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_0 swigDelegate0;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_1 swigDelegate1;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_2 swigDelegate2;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_3 swigDelegate3;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_4 swigDelegate4;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_5 swigDelegate5;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_6 swigDelegate6;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_7 swigDelegate7;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_8 swigDelegate8;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_9 swigDelegate9;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_10 swigDelegate10;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_11 swigDelegate11;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_12 swigDelegate12;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_13 swigDelegate13;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_14 swigDelegate14;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_15 swigDelegate15;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_16 swigDelegate16;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_17 swigDelegate17;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_18 swigDelegate18;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_19 swigDelegate19;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_20 swigDelegate20;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_21 swigDelegate21;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_22 swigDelegate22;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_23 swigDelegate23;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_24 swigDelegate24;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_25 swigDelegate25;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_26 swigDelegate26;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_27 swigDelegate27;
  private SwigDelegateDomainmodel_DetailedGeometricModelItem_28 swigDelegate28;

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod to pick one overload by exact
  /// signature, indexed like the delegates. An empty array selects the parameterless overload.
  /// These arrays are static and shared by all instances.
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
  /// <summary>
  /// putAttr takes two parameters, so both types must match for an override to be detected.
  /// Overloads 22 and 23 differ only in their first parameter type.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
  #endregion

}
}
