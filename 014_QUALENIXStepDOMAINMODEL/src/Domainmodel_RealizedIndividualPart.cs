/*
 * Exposes a native RealizedIndividualPart object of the DOMAINMODEL schema to managed code through
 * a held native pointer and P/Invoke calls in DOMAINMODEL_GlobalsPINVOKE. Every native call is
 * followed by a check of DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException, so an error recorded
 * during the native call is rethrown as a managed exception. A managed subclass may override
 * virtual members. When such an instance is built with the default constructor,
 * SwigDirectorConnect passes the native object one delegate per overridden slot, up to 29, so
 * native code can call back into the override. Those callbacks arrive in the SwigDirectorMethod*
 * members. Each one turns raw pointers into wrapper objects, calls the overridable member and
 * returns the native handle of the result. The native pointer in swigCPtr and the inherited
 * swigCMemOwn flag are shared by all calls, and Dispose clears them.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Each managed instance pairs with one native object. swigCPtr addresses it at this class's level,
/// while the base class receives the upcast pointer for its own calls.
/// </summary>
public class Domainmodel_RealizedIndividualPart : Domainmodel_IndividualPartVersion {
  /// <summary>
  /// Holds the zero pointer once Dispose has run. Dispose tests for that value, which makes a
  /// second Dispose skip the native delete.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without creating a native object. cMemoryOwn goes to the base
  /// class and decides whether Dispose deletes the native object. The pointer is first upcast by a
  /// native call so the base class holds the address of its own part of the object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_RealizedIndividualPart(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealizedIndividualPart_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the native handle for P/Invoke calls. A null wrapper maps to a zero handle, so native
  /// functions receive a null pointer instead of a NullReferenceException being thrown here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_RealizedIndividualPart obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so two threads disposing the same object cannot both reach the native
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level was already released. The method then only forwards to the
      // base Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete. If the method is entered again, the
          // object is not deleted a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_RealizedIndividualPart(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, because a pointer
        // that is not owned must not be used after Dispose either.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every Dispose, even a repeated one, so the base class can release its own state
      // by its own rules.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor of this native type, independent of any instance. isA on
  /// an instance whose type has no override returns the same kind of value through the native isA
  /// entry.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealizedIndividualPart_desc(), false, true);
// Native wrappers cannot throw across the P/Invoke boundary, so an error is stored as pending. It
// is rethrown here before ret is used. Every native call in this class is followed by the same
// check.
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the native entry point by whether a managed subclass overrides isA. With an override,
  /// the explicit entry runs this class's native implementation, so a base call from the override
  /// does not go through the connected delegate back into the override.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealizedIndividualPart_isASwigExplicitDomainmodel_RealizedIndividualPart(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealizedIndividualPart_isA(swigCPtr), false, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works the same way as isA. The OdRxClass argument is reduced to its native handle, and a null
  /// protocolClass becomes a zero pointer through getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealizedIndividualPart_queryXSwigExplicitDomainmodel_RealizedIndividualPart(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealizedIndividualPart_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runs the native initialisation for this type on the given entity definition. No instance is
  /// needed or created.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealizedIndividualPart_initEntity(OdDAI_Entity.getCPtr(entity));
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance in the given model through the first native createObject
  /// overload. The wrapper is built with true as its second flag, unlike desc and isA, which pass
  /// false.
  /// </summary>
  public static Domainmodel_RealizedIndividualPart createObject(OdDAI_Model model) {
    Domainmodel_RealizedIndividualPart ret = Helpers.GetRXObject<Domainmodel_RealizedIndividualPart>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealizedIndividualPart_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any OdRxObject to this type through the native cast. The native result is wrapped
  /// with the same flags that createObject uses.
  /// </summary>
  public static Domainmodel_RealizedIndividualPart cast(OdRxObject pObj) {
    Domainmodel_RealizedIndividualPart ret = Helpers.GetRXObject<Domainmodel_RealizedIndividualPart>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealizedIndividualPart_cast(OdRxObject.getCPtr(pObj)), true, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that describes this instance. It uses the same override test as
  /// isA, with the parameterless signature swigMethodTypes16, to pick the explicit or the virtual
  /// native entry.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealizedIndividualPart_getInstanceTypeSwigExplicitDomainmodel_RealizedIndividualPart(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealizedIndividualPart_getInstanceType(swigCPtr), false, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side for the class name of the object at ptr. The pointer is passed unchanged,
  /// so the caller must supply a native pointer, not a wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealizedIndividualPart_getRealClassName(ptr);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance through the second native createObject overload, which takes no
  /// model.
  /// </summary>
  public static Domainmodel_RealizedIndividualPart createObject() {
    Domainmodel_RealizedIndividualPart ret = Helpers.GetRXObject<Domainmodel_RealizedIndividualPart>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealizedIndividualPart_createObject__SWIG_1(), true, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Constructs the native object first and takes ownership of it, so that Dispose deletes it. Only
  /// then are the callbacks connected, because SwigDirectorConnect needs swigCPtr, which the
  /// chained constructor sets.
  /// </summary>
  public Domainmodel_RealizedIndividualPart() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_RealizedIndividualPart(), true) {
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the pending-exception check. If native construction failed, no callbacks are
    // connected to an object that does not exist.
    SwigDirectorConnect();
    // Passes the instance to DelegateHolder after the delegate fields are filled. At this point
    // every delegate handed to the native side already exists.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds one delegate for each virtual slot that a managed subclass overrides and leaves the
  /// other slots null. It then hands all 29, in index order 0 to 28, to the native object in a
  /// single call. The index of each delegate field must match its swigMethodTypes array and the
  /// parameter position in director_connect.
  /// </summary>
  private void SwigDirectorConnect() {
    // For a plain instance of this class the test is false for every slot, so all 29 delegates
    // stay null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_RealizedIndividualPart_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_RealizedIndividualPart_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_RealizedIndividualPart_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_RealizedIndividualPart_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_RealizedIndividualPart_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_RealizedIndividualPart_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_RealizedIndividualPart_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_RealizedIndividualPart_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_RealizedIndividualPart_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_RealizedIndividualPart_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_RealizedIndividualPart_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_RealizedIndividualPart_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. They share a name and
    // differ only in their type arrays, so each overload gets its own slot and delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_RealizedIndividualPart_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_RealizedIndividualPart_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_RealizedIndividualPart_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_RealizedIndividualPart_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_RealizedIndividualPart_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_RealizedIndividualPart_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_RealizedIndividualPart_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_RealizedIndividualPart_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_RealizedIndividualPart_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_RealizedIndividualPart_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_RealizedIndividualPart_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_RealizedIndividualPart_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_RealizedIndividualPart_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_RealizedIndividualPart_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_RealizedIndividualPart_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_RealizedIndividualPart_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_RealizedIndividualPart_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates are stored in fields before this call. They are referenced by this object for
    // as long as it lives, so the garbage collector does not reclaim a delegate the native side
    // may still call.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealizedIndividualPart_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type declares its own version of the named member with exactly
  /// these parameter types. Example: for a subclass MyPart that overrides isA(), GetMethod finds
  /// MyPart.isA, MyPart is a subclass of this class, and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance members are both searched, and the parameter types pick one
    // overload. For example, isInstanceOf(string) and isInstanceOf(OdDAI_Entity) resolve to
    // different methods.
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false when the declaring type is this class itself or one of its ancestors,
    // so only overrides declared below this class count.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_RealizedIndividualPart));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through swigDelegate0. The protocol class pointer is wrapped, the
  /// virtual queryX is called, and the result is reduced to a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks that can fail have this shape. Known OdError kinds are passed to
  /// throw_native_OdError with the most specific first, and any other exception goes to
  /// throw_native_exception_string as its text. The method then returns, so no managed exception
  /// unwinds into the native caller.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); 
    }
  }

  /// <summary>
  /// The drawable type is returned across the boundary as its underlying int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Because this callback returns a value, each catch ends with throw; after the error is handed
  /// to the native side. C# needs every path to either return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      HandleRef result = OdDbStub.getCPtr(((OdGiDrawable)this).id());
return result.Handle;
    } catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw;
    } catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw;
    } catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw;
    } catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw;
    }
  }

  /// <summary>
  /// The cache pointer is wrapped before being passed on. Errors from setGsNode are reported
  /// through the same catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); 
    }
  }

  /// <summary>
  /// If gsNode returns no cache, getCPtr turns the result into a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Receives the viewport-draw context as a raw pointer and calls this.subViewportDraw with the
  /// wrapped object.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); 
    }
  }

  /// <summary>
  /// Returns the flag bits unchanged as uint. No exception handling wraps this call, unlike
  /// subViewportDraw.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// The regeneration support flags are passed through as the raw uint result of the drawable call.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Callbacks from here to getInstanceType are reached through a cast to OdDAI_OdDAIObjectSDAI,
  /// with results reduced to handles or bools.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overload gets the entity name directly, because string parameters are marshaled by
  /// the delegate itself and need no wrapper.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity-definition overload wraps the raw pointer into OdDAI_Entity before the call. This
  /// matches the OdDAI_Entity entry in swigMethodTypes13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Works like the isInstanceOf string overload, matched by the string entry in swigMethodTypes14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Works like the isInstanceOf entity overload, matched by swigMethodTypes15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Native code calls this slot only when a subclass overrides getInstanceType. The managed
  /// getInstanceType in turn uses the explicit native entry, so the two paths do not call each
  /// other in a loop.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the attribute value as a raw handle. Errors are reported to the native side and then
  /// rethrown, as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      HandleRef result = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
return result.Handle;
    } catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw;
    } catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw;
    } catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw;
    } catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw;
    }
  }

  /// <summary>
  /// The string overload of testAttr passes the attribute name through without wrapping it.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// This overload wraps the attribute pointer with true as the second flag, where most other
  /// callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the overridable setInverseCounterParts and reports failures through the shared catch
  /// chain.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); 
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts with the same catch chain around the reset call.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); 
    }
  }

  /// <summary>
  /// The raw value pointer is wrapped in a new OdRxValue before the call. Its bool result is
  /// returned without any exception handling.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Like the string overload, except that the attribute arrives as a pointer and is wrapped with
  /// true as the second flag, as in testAttr__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Calls unsetAttr with the attribute name and reports failures through the shared catch chain.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); 
    }
  }

  /// <summary>
  /// The comparison result is converted to int for the native caller.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls copyFromLateImpl inside the same catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); 
    } catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); 
    }
  }

  /// <summary>
  /// Unlike copyFromLateImpl, this returns a bool and has no exception handling around the call.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the key collection as a raw handle. Like other value-returning callbacks, it reports
  /// an error and then rethrows it.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      HandleRef result = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
return result.Handle;
    } catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw;
    } catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw;
    } catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw;
    } catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw;
    }
  }

  /// <summary>
  /// Delegate n is either null or bound to the SwigDirectorMethod* member for slot n. Each field is
  /// set at most once, in SwigDirectorConnect.
  /// </summary>
  private SwigDelegateDomainmodel_RealizedIndividualPart_0 swigDelegate0;
  private SwigDelegateDomainmodel_RealizedIndividualPart_1 swigDelegate1;
  private SwigDelegateDomainmodel_RealizedIndividualPart_2 swigDelegate2;
  private SwigDelegateDomainmodel_RealizedIndividualPart_3 swigDelegate3;
  private SwigDelegateDomainmodel_RealizedIndividualPart_4 swigDelegate4;
  private SwigDelegateDomainmodel_RealizedIndividualPart_5 swigDelegate5;
  private SwigDelegateDomainmodel_RealizedIndividualPart_6 swigDelegate6;
  private SwigDelegateDomainmodel_RealizedIndividualPart_7 swigDelegate7;
  private SwigDelegateDomainmodel_RealizedIndividualPart_8 swigDelegate8;
  private SwigDelegateDomainmodel_RealizedIndividualPart_9 swigDelegate9;
  private SwigDelegateDomainmodel_RealizedIndividualPart_10 swigDelegate10;
  private SwigDelegateDomainmodel_RealizedIndividualPart_11 swigDelegate11;
  private SwigDelegateDomainmodel_RealizedIndividualPart_12 swigDelegate12;
  private SwigDelegateDomainmodel_RealizedIndividualPart_13 swigDelegate13;
  private SwigDelegateDomainmodel_RealizedIndividualPart_14 swigDelegate14;
  private SwigDelegateDomainmodel_RealizedIndividualPart_15 swigDelegate15;
  private SwigDelegateDomainmodel_RealizedIndividualPart_16 swigDelegate16;
  private SwigDelegateDomainmodel_RealizedIndividualPart_17 swigDelegate17;
  private SwigDelegateDomainmodel_RealizedIndividualPart_18 swigDelegate18;
  private SwigDelegateDomainmodel_RealizedIndividualPart_19 swigDelegate19;
  private SwigDelegateDomainmodel_RealizedIndividualPart_20 swigDelegate20;
  private SwigDelegateDomainmodel_RealizedIndividualPart_21 swigDelegate21;
  private SwigDelegateDomainmodel_RealizedIndividualPart_22 swigDelegate22;
  private SwigDelegateDomainmodel_RealizedIndividualPart_23 swigDelegate23;
  private SwigDelegateDomainmodel_RealizedIndividualPart_24 swigDelegate24;
  private SwigDelegateDomainmodel_RealizedIndividualPart_25 swigDelegate25;
  private SwigDelegateDomainmodel_RealizedIndividualPart_26 swigDelegate26;
  private SwigDelegateDomainmodel_RealizedIndividualPart_27 swigDelegate27;
  private SwigDelegateDomainmodel_RealizedIndividualPart_28 swigDelegate28;

  /// <summary>
  /// swigMethodTypes n gives the exact parameter list that SwigDerivedClassHasMethod looks up for
  /// slot n. An empty array selects the parameterless overload.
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
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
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
  private static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// These delegate signatures are what the native side calls. Object parameters and results are
  /// raw IntPtr values, and strings, bools and numeric flags are marshaled directly.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_RealizedIndividualPart_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_RealizedIndividualPart_1();
  public delegate void SwigDelegateDomainmodel_RealizedIndividualPart_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_RealizedIndividualPart_3();
  public delegate bool SwigDelegateDomainmodel_RealizedIndividualPart_4();
  public delegate IntPtr SwigDelegateDomainmodel_RealizedIndividualPart_5();
  public delegate void SwigDelegateDomainmodel_RealizedIndividualPart_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_RealizedIndividualPart_7();
  public delegate void SwigDelegateDomainmodel_RealizedIndividualPart_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_RealizedIndividualPart_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_RealizedIndividualPart_10();
  public delegate IntPtr SwigDelegateDomainmodel_RealizedIndividualPart_11();
  public delegate bool SwigDelegateDomainmodel_RealizedIndividualPart_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_RealizedIndividualPart_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_RealizedIndividualPart_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_RealizedIndividualPart_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_RealizedIndividualPart_16();
  public delegate IntPtr SwigDelegateDomainmodel_RealizedIndividualPart_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_RealizedIndividualPart_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_RealizedIndividualPart_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_RealizedIndividualPart_20();
  public delegate void SwigDelegateDomainmodel_RealizedIndividualPart_21();
  public delegate bool SwigDelegateDomainmodel_RealizedIndividualPart_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_RealizedIndividualPart_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_RealizedIndividualPart_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_RealizedIndividualPart_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_RealizedIndividualPart_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_RealizedIndividualPart_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_RealizedIndividualPart_28();
}

}
