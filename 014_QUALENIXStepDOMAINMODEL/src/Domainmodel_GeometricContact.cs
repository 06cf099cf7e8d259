/*
 * Wraps a native geometric-contact entity so managed code can create it, query it and override its
 * virtual behaviour. Each instance holds a handle to the native object and passes that handle to
 * DOMAINMODEL_GlobalsPINVOKE for every call. After each call it checks SWIGPendingException and
 * rethrows any error the native side recorded. When a managed subclass overrides one of the listed
 * virtual methods, SwigDirectorConnect uses reflection to find the override. It builds a delegate
 * for it and registers all delegates with the native object, so native virtual calls come back
 * into managed code through the private SwigDirectorMethod bridges. Those bridges turn raw
 * pointers into wrappers, call the virtual method, and turn managed exceptions into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from Domainmodel_DerivedShapeElement, whose constructor receives an upcast pointer while
/// this class keeps its own pointer. Each level of the hierarchy therefore holds the address that
/// suits its own native type.
/// </summary>
public class Domainmodel_GeometricContact : Domainmodel_DerivedShapeElement {
  /// <summary>
  /// Native pointer typed for this class, as handed to the constructor. Dispose sets it to
  /// IntPtr.Zero, which also marks the wrapper as already released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per overridable native virtual, numbered 0 to 28 to match swigMethodTypesN and
  /// SwigDelegateDomainmodel_GeometricContact_N. A field stays null unless the runtime type
  /// overrides that method. Holding the delegates in fields keeps them reachable for as long as
  /// this wrapper lives, because the native side keeps only function pointers, which do not stop
  /// the garbage collector from reclaiming a delegate.
  /// </summary>
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_0 swigDelegate0;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_1 swigDelegate1;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_2 swigDelegate2;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_3 swigDelegate3;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_4 swigDelegate4;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_5 swigDelegate5;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_6 swigDelegate6;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_7 swigDelegate7;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_8 swigDelegate8;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_9 swigDelegate9;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_10 swigDelegate10;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_11 swigDelegate11;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_12 swigDelegate12;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_13 swigDelegate13;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_14 swigDelegate14;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_15 swigDelegate15;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_16 swigDelegate16;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_17 swigDelegate17;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_18 swigDelegate18;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_19 swigDelegate19;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_20 swigDelegate20;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_21 swigDelegate21;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_22 swigDelegate22;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_23 swigDelegate23;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_24 swigDelegate24;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_25 swigDelegate25;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_26 swigDelegate26;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_27 swigDelegate27;
  Domainmodel_GeometricContact.SwigDelegateDomainmodel_GeometricContact_28 swigDelegate28;

  object locker = new object();

  /// <summary>
  /// Hands the base class the pointer converted by Domainmodel_GeometricContact_SWIGUpcast and
  /// keeps the unconverted pointer in swigCPtr. cMemoryOwn decides whether Dispose later deletes
  /// the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeometricContact(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricContact_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so static calls such as cast or initEntity can pass a
  /// missing argument to native code as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_GeometricContact obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing at once cannot both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier Dispose already ran; only the base class is then disposed
      // again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is cleared before delete_Domainmodel_GeometricContact runs, so even a
        // re-entrant call cannot free the object twice. Wrappers made with cMemoryOwn false never
        // delete anything and only drop their handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometricContact(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this level released anything, so the base class can release its own
      // upcast handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the class descriptor, needing no instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricContact_desc(), false, true);
    // Native failures are not thrown across the boundary; they are stored as pending and raised
    // here after the call returns. Every wrapper below that checks Pending follows the same
    // pattern.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type overrides isA, the explicit native entry point is called instead of the
  /// virtual one. A virtual native call would be routed back through the director into the managed
  /// override, so a base.isA() call from that override would recurse without end.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricContact_isASwigExplicitDomainmodel_GeometricContact(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricContact_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object that this wrapper owns. The pending-exception check runs first, so
  /// SwigDirectorConnect never registers delegates against a failed construction.
  /// SwigDirectorConnect depends on swigCPtr, which the chained constructor has already set.
  /// DelegateHolder.OnHoldSwigDirectorDelegates is then called with the delegate fields already
  /// filled in.
  /// </summary>
  public Domainmodel_GeometricContact() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometricContact(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Same dispatch choice as isA, keyed on swigMethodTypes0. A null protocolClass reaches native
  /// code as a zero handle through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricContact_queryXSwigExplicitDomainmodel_GeometricContact(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricContact_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; runs native initialisation against the given entity definition and involves no
  /// instance.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricContact_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code to create an instance inside the given model and wraps the result. It passes
  /// true as the second GetRXObject argument, where desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_GeometricContact createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_GeometricContact ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricContact>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricContact_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object into this type through native code and wraps the result in the same
  /// way as createObject.
  /// </summary>
  public static Domainmodel_GeometricContact cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_GeometricContact ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricContact>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricContact_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a collection that the caller supplies rather than returning a new one. Only the raw
  /// Handle of that collection is passed.
  /// </summary>
  public void getDerivedFrom(QUALENIX.Sdai.sdai.OdDAIObjectIds DerivedFrom) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricContact_getDerivedFrom(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(DerivedFrom).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native pointer directly with the set's constructor rather than through
  /// GetRXObject, and no pending-exception check follows this call.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId derivedFrom() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricContact_derivedFrom(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Same override-aware dispatch as isA, keyed on swigMethodTypes16 for getInstanceType.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricContact_getInstanceTypeSwigExplicitDomainmodel_GeometricContact(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricContact_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the native class name for an arbitrary raw pointer, which need not belong to this
  /// wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricContact_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with no model argument; it calls the separate native entry point
  /// createObject__SWIG_1.
  /// </summary>
  public static Domainmodel_GeometricContact createObject() {
    Domainmodel_GeometricContact ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricContact>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricContact_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks each virtual in the fixed order 0 to 28 and creates a delegate only when the runtime
  /// type declares an override. For example, a subclass that overrides only isA leaves every field
  /// null except swigDelegate1. The overloads isInstanceOf, isKindOf, testAttr and putAttr are told
  /// apart by their different swigMethodTypes arrays, so each overload is detected separately.
  /// </summary>
  void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_GeometricContact_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_GeometricContact_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_GeometricContact_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_GeometricContact_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_GeometricContact_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_GeometricContact_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_GeometricContact_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_GeometricContact_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_GeometricContact_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_GeometricContact_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_GeometricContact_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_GeometricContact_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_GeometricContact_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_GeometricContact_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_GeometricContact_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_GeometricContact_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_GeometricContact_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_GeometricContact_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_GeometricContact_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_GeometricContact_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_GeometricContact_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_GeometricContact_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_GeometricContact_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_GeometricContact_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_GeometricContact_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_GeometricContact_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_GeometricContact_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_GeometricContact_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_GeometricContact_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Passes all 29 delegates, null or not, in index order. The argument position is what tells
    // native code which virtual each delegate replaces, so reordering fields or arguments would
    // wire callbacks to the wrong methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricContact_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, then tests where it
  /// was declared. IsSubclassOf is false for the same type, so a method declared in
  /// Domainmodel_GeometricContact or an ancestor gives false. For a plain
  /// Domainmodel_GeometricContact every check is false and no delegate is built.
  /// </summary>
  bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.NonPublic 
| System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_GeometricContact));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Director bridge called by native code. It wraps the incoming class pointer, calls the managed
  /// queryX override, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of whatever descriptor the managed isA override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Wraps the source pointer and calls copyFrom. Managed exceptions are caught here so none
  /// propagates into the native caller. Errors of the OdError family go to throw_native_OdError;
  /// any other exception goes to throw_native_exception_string as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls through the OdGiDrawable view of this object and converts the enum result to int for the
  /// native signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Plain pass-through to the OdGiDrawable view; no exception translation is applied.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The call runs inside a Func so the same catch ladder can be used for a method that returns a
  /// value. Each catch reports the error natively and then rethrows, because every path of a lambda
  /// returning IntPtr must end in return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    Func<IntPtr> funcRet = new Func<IntPtr>(() => {
    try {      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    });
    return funcRet();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and forwards it to setGsNode through the OdGiDrawable view,
  /// with the same exception translation as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache reported by gsNode, with no exception translation.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Calls subViewportDraw on this object directly rather than through the OdGiDrawable cast used
  /// by the neighbouring bridges.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport pointer and returns the flags unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Parameterless flag query, forwarded as is.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls through the OdDAI_OdDAIObjectSDAI view and returns the model's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload, matched by swigMethodTypes12 with a string parameter.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload taking an entity definition pointer, which is wrapped before the call; matched by
  /// swigMethodTypes13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf overload, paired with swigMethodTypes14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isKindOf, paired with swigMethodTypes15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity reported by getInstanceType through the OdDAI_OdDAIObjectSDAI
  /// view.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func-and-rethrow pattern as the id bridge, used because getAttr returns a value that must
  /// come back as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<IntPtr> funcRet = new Func<IntPtr>(() => {
    try {      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    });
    return funcRet();
  }

  /// <summary>
  /// String overload of testAttr, returning the result without exception translation.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with true as the second GetRXObject argument, unlike most bridges
  /// here, which pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Void bridge with the full exception translation ladder around setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors the setInverseCounterParts bridge for resetInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value pointer in a new OdRxValue with false as its second constructor
  /// argument and returns the override's bool result.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Same as the name-based putAttr bridge, but the attribute arrives as a pointer and is wrapped
  /// as OdDAI_ExplicitAttribute first.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void bridge that forwards the attribute name to unsetAttr, inside the usual exception
  /// translation.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and converts the comparison result to int for the native signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Void bridge for copyFromLateImpl with the usual exception translation.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from copyFromEarlyImpl with no exception translation.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func-and-rethrow pattern as id and getAttr, returning the key collection's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    Func<IntPtr> funcRet = new Func<IntPtr>(() => {
    try {      HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    });
    return funcRet();
  }

  /// <summary>
  /// Parameter signatures for the reflection checks, in the same order as the delegates. An empty
  /// array selects the parameterless overload. If the parameters of an overridable method change,
  /// its array must change too, or the lookup misses the override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  /// <summary>
  /// swigMethodTypes12 to 15 differ only in string versus OdDAI_Entity, which is what separates the
  /// two isInstanceOf and the two isKindOf overloads.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// The two putAttr signatures differ only in their first parameter; both take an OdRxValue
  /// second.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// Native-facing signatures for the bridges: objects travel as IntPtr, names as string and enums
  /// as int or uint. Each must match the bridge method of the same index and the native callback
  /// slot at that position.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_GeometricContact_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricContact_1();
  public delegate void SwigDelegateDomainmodel_GeometricContact_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_GeometricContact_3();
  public delegate bool SwigDelegateDomainmodel_GeometricContact_4();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricContact_5();
  public delegate void SwigDelegateDomainmodel_GeometricContact_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricContact_7();
  public delegate void SwigDelegateDomainmodel_GeometricContact_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_GeometricContact_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_GeometricContact_10();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricContact_11();
  public delegate bool SwigDelegateDomainmodel_GeometricContact_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricContact_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_GeometricContact_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricContact_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricContact_16();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricContact_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_GeometricContact_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_GeometricContact_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_GeometricContact_20();
  public delegate void SwigDelegateDomainmodel_GeometricContact_21();
  public delegate bool SwigDelegateDomainmodel_GeometricContact_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_GeometricContact_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_GeometricContact_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_GeometricContact_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_GeometricContact_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_GeometricContact_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricContact_28();
}
}
