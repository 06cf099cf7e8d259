/*
 * Wraps a native alignment object from the DOMAINMODEL library so managed code can query its
 * runtime class, create and cast instances, and read the objects it is derived from. Every native
 * call goes through DOMAINMODEL_GlobalsPINVOKE and is followed by a SWIGPendingException check, so
 * a native failure surfaces as a managed exception. The parameterless constructor also connects
 * callbacks: for each virtual method a managed subclass overrides, a delegate is handed to native
 * code. The SwigDirectorMethod bridges then turn native pointers into wrappers, call the managed
 * override and return its result as a pointer or plain value. The swigCPtr handle is shared by all
 * of these calls and is zeroed by Dispose.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Managed subclasses may override the virtual members checked in SwigDirectorConnect, but native
/// code reaches those overrides only for instances built with the parameterless constructor,
/// because the pointer constructor never connects callbacks.
/// </summary>
public class Domainmodel_GeometricAlignment : Domainmodel_DerivedShapeElement {
  /// <summary>
  /// Native pointer of this object, paired with this wrapper so the wrapper stays reachable while a
  /// native call uses the pointer; Dispose zeroes it, after which getCPtr returns a zero handle for
  /// this object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable method, indexed the same as swigMethodTypesN and the
  /// delegate types at the end of the class; each stays null unless a subclass overrides the
  /// matching method, and holding them in fields ties their lifetime to this wrapper while native
  /// code keeps them.
  /// </summary>
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_0 swigDelegate0;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_1 swigDelegate1;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_2 swigDelegate2;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_3 swigDelegate3;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_4 swigDelegate4;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_5 swigDelegate5;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_6 swigDelegate6;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_7 swigDelegate7;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_8 swigDelegate8;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_9 swigDelegate9;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_10 swigDelegate10;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_11 swigDelegate11;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_12 swigDelegate12;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_13 swigDelegate13;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_14 swigDelegate14;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_15 swigDelegate15;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_16 swigDelegate16;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_17 swigDelegate17;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_18 swigDelegate18;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_19 swigDelegate19;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_20 swigDelegate20;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_21 swigDelegate21;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_22 swigDelegate22;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_23 swigDelegate23;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_24 swigDelegate24;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_25 swigDelegate25;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_26 swigDelegate26;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_27 swigDelegate27;
  private Domainmodel_GeometricAlignment.SwigDelegateDomainmodel_GeometricAlignment_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; the base class receives the pointer as upcast by native
  /// code, while this class keeps the original pointer for its own calls. cMemoryOwn decides
  /// whether Dispose deletes the native object, and no callbacks are connected here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeometricAlignment(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricAlignment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass into native calls; a null wrapper maps to a zero handle, so native
  /// code receives a null pointer instead of the managed call failing on null.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_GeometricAlignment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object so two threads disposing at once cannot both delete the
  /// native object. Ownership is cleared before the delete, so a repeated Dispose finds a zero
  /// handle and skips it; a wrapper that never owned the memory only drops its handle. base.Dispose
  /// runs in every case, even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing){
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometricAlignment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class description of the alignment type itself, with no instance needed.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricAlignment_desc(), false , true);
    // SWIGPendingException holds an error raised during the native call; checking it before
    // returning means a result from a failed call is never handed back.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, virtual dispatch in native code would route back into
  /// that override, so the call goes to the Explicit entry point, which runs this class's own
  /// native implementation; with no override the ordinary entry point is used. Example: a subclass
  /// whose isA calls base.isA() takes the Explicit path and does not call itself again.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricAlignment_isASwigExplicitDomainmodel_GeometricAlignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricAlignment_isA(swigCPtr), false , true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension for protocolClass, choosing between the Explicit and ordinary
  /// entry points as isA does, keyed on whether a subclass declares queryX(OdRxClass).
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricAlignment_queryXSwigExplicitDomainmodel_GeometricAlignment(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricAlignment_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false , true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native setup applied to an entity definition; it needs no instance of this class.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricAlignment_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance inside the given model; the wrapper is built with true as the second
  /// GetRXObject argument, where desc and isA pass false.
  /// </summary>
  public static Domainmodel_GeometricAlignment createObject(OdDAI_Model model) {
    Domainmodel_GeometricAlignment ret = Helpers.GetRXObject<Domainmodel_GeometricAlignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricAlignment_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true , true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general runtime object to this type through native code; the outcome for an object
  /// of another type is decided by the native cast.
  /// </summary>
  public static Domainmodel_GeometricAlignment cast(OdRxObject pObj) {
    Domainmodel_GeometricAlignment ret = Helpers.GetRXObject<Domainmodel_GeometricAlignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricAlignment_cast(OdRxObject.getCPtr(pObj)), true , true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller-supplied collection with the ids of the objects this alignment is derived
  /// from; the collection's raw handle is passed and nothing is returned.
  /// </summary>
  public void getDerivedFrom(OdDAIObjectIds DerivedFrom) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricAlignment_getDerivedFrom(swigCPtr, OdDAIObjectIds.getCPtr(DerivedFrom).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the derived-from set as a wrapper around the native set, instead of filling a caller's
  /// collection as getDerivedFrom does.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId derivedFrom() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricAlignment_derivedFrom(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native object, then connects callbacks. The pending-exception check
  /// comes first so SwigDirectorConnect only runs with a valid swigCPtr, and the delegates are
  /// registered with DelegateHolder only after they exist. The result of GetCurrentTransaction is
  /// not kept.
  /// </summary>
  public Domainmodel_GeometricAlignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometricAlignment(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();}

  /// <summary>
  /// Returns the entity definition for this instance's type, with the same Explicit-or-ordinary
  /// choice as isA, keyed on getInstanceType().
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricAlignment_getInstanceTypeSwigExplicitDomainmodel_GeometricAlignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricAlignment_getInstanceType(swigCPtr), false , true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class name native code reports for the object at ptr; being static and taking a
  /// raw pointer, it needs no wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricAlignment_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an instance without a model argument, through the second native factory overload.
  /// </summary>
  public static Domainmodel_GeometricAlignment createObject() {
    Domainmodel_GeometricAlignment ret = Helpers.GetRXObject<Domainmodel_GeometricAlignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricAlignment_createObject__SWIG_1(), true , true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for the methods a subclass overrides, matched by name and exact
  /// parameter types, then passes all 29 slots to native code in index order, with null in every
  /// slot not overridden. isInstanceOf, isKindOf, testAttr and putAttr each take two slots, told
  /// apart by their type arrays. Example: a subclass overriding only isA sets swigDelegate1 and
  /// leaves the other 28 null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_GeometricAlignment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_GeometricAlignment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_GeometricAlignment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_GeometricAlignment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_GeometricAlignment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_GeometricAlignment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_GeometricAlignment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_GeometricAlignment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_GeometricAlignment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_GeometricAlignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_GeometricAlignment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_GeometricAlignment_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_GeometricAlignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_GeometricAlignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_GeometricAlignment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_GeometricAlignment_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_GeometricAlignment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_GeometricAlignment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_GeometricAlignment_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_GeometricAlignment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_GeometricAlignment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_GeometricAlignment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_GeometricAlignment_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_GeometricAlignment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_GeometricAlignment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_GeometricAlignment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_GeometricAlignment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_GeometricAlignment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_GeometricAlignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Native code takes the delegates by position, so this argument order must match the slot
    // indices; reordering them would bind a callback to the wrong method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricAlignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method on the runtime type, public or not, that has exactly the given
  /// parameter types, and reports whether a subclass declares it. IsSubclassOf is false for the
  /// same type, so on a plain Domainmodel_GeometricAlignment every check is false and no callbacks
  /// are made; on a subclass Foo overriding isA, DeclaringType is Foo and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_GeometricAlignment));
  }

  /// <summary>
  /// Wraps the incoming class pointer, calls the managed queryX, which reaches the override, and
  /// hands back the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false , false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class reported by the managed isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void bridges catch every exception and hand it to native code rather than letting it leave the
  /// callback. Catch clauses are tried top to bottom, so the two input exception types and OdError
  /// go through throw_native_OdError, and anything else reaches throw_native_exception_string as
  /// its string form.
  /// </summary>
  private  void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try{copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false , false));}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex){DOMAINMODEL_Globals.throw_native_OdError(ex);}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex){DOMAINMODEL_Globals.throw_native_OdError(ex);}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex){DOMAINMODEL_Globals.throw_native_OdError(ex);}
    catch(Exception ex){DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());}
  }

  /// <summary>
  /// The drawable type crosses back to native code as its integer value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) ((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning bridges with error handling forward the error to native code and then rethrow
  /// it, so every path either returns a handle or throws, as a method returning IntPtr must.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)delegate(){try{return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex){DOMAINMODEL_Globals.throw_native_OdError(ex);throw ex;}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex){DOMAINMODEL_Globals.throw_native_OdError(ex);throw ex;}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex){DOMAINMODEL_Globals.throw_native_OdError(ex);throw ex;}
    catch(Exception ex){DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());throw ex;}
    }
    )();
  }

  /// <summary>
  /// Wraps the cache pointer and passes it to setGsNode through the OdGiDrawable view of this
  /// object, with the same error forwarding as copyFrom.
  /// </summary>
  private  void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try{((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false , false));}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex){DOMAINMODEL_Globals.throw_native_OdError(ex);}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex){DOMAINMODEL_Globals.throw_native_OdError(ex);}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex){DOMAINMODEL_Globals.throw_native_OdError(ex);}
    catch(Exception ex){DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());}
  }

  /// <summary>
  /// Returns the raw handle of the graphics cache reported by gsNode.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport drawing context and calls subViewportDraw, forwarding any exception to
  /// native code as copyFrom does.
  /// </summary>
  private  void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try{this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false , false));}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex){DOMAINMODEL_Globals.throw_native_OdError(ex);}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex){DOMAINMODEL_Globals.throw_native_OdError(ex);}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex){DOMAINMODEL_Globals.throw_native_OdError(ex);}
    catch(Exception ex){DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());}
  }

  /// <summary>
  /// Wraps the viewport context and returns the flag word from subViewportDrawLogicalFlags
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false , false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the owning model through the OdDAI_OdDAIObjectSDAI view.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload in slot 12; the entity-definition overload below uses slot 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false , false));
  }

  /// <summary>
  /// Same pairing as isInstanceOf: slot 14 matches by name, slot 15 by entity definition.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false , false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the attribute value, forwarding failures and rethrowing as the id
  /// bridge does.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>)delegate(){try{return OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex){DOMAINMODEL_Globals.throw_native_OdError(ex);throw ex;}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex){DOMAINMODEL_Globals.throw_native_OdError(ex);throw ex;}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex){DOMAINMODEL_Globals.throw_native_OdError(ex);throw ex;}
    catch(Exception ex){DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());throw ex;}
    }
    )();
  }

  /// <summary>
  /// Slot 18 tests by name; slot 19 below wraps the attribute pointer with true as the second
  /// GetRXObject argument, unlike most bridges.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true , false));
  }

  /// <summary>
  /// Forwards to the managed setInverseCounterParts, passing errors to native code as copyFrom
  /// does.
  /// </summary>
  private  void SwigDirectorMethodsetInverseCounterParts() {
    try{setInverseCounterParts();}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex){DOMAINMODEL_Globals.throw_native_OdError(ex);}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex){DOMAINMODEL_Globals.throw_native_OdError(ex);}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex){DOMAINMODEL_Globals.throw_native_OdError(ex);}
    catch(Exception ex){DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());}
  }

  /// <summary>
  /// Same error handling as setInverseCounterParts, for the reset call.
  /// </summary>
  private  void SwigDirectorMethodresetInverseCounterParts() {
    try{resetInverseCounterParts();}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex){DOMAINMODEL_Globals.throw_native_OdError(ex);}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex){DOMAINMODEL_Globals.throw_native_OdError(ex);}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex){DOMAINMODEL_Globals.throw_native_OdError(ex);}
    catch(Exception ex){DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());}
  }

  /// <summary>
  /// Wraps the value pointer in a new OdRxValue with false as its second argument, calls the
  /// managed putAttr by name, and returns its boolean unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Overload keyed by an explicit attribute definition, wrapped with true as the second
  /// GetRXObject argument, as in testAttr slot 19.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true , false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards unsetAttr by name with the copyFrom error handling.
  /// </summary>
  private  void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try{unsetAttr(explicitAttrName);}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex){DOMAINMODEL_Globals.throw_native_OdError(ex);}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex){DOMAINMODEL_Globals.throw_native_OdError(ex);}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex){DOMAINMODEL_Globals.throw_native_OdError(ex);}
    catch(Exception ex){DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());}
  }

  /// <summary>
  /// The comparison result crosses back to native code as its integer value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int) comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false , false));
  }

  /// <summary>
  /// Forwards copyFromLateImpl with the copyFrom error handling.
  /// </summary>
  private  void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try{copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false , false));}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex){DOMAINMODEL_Globals.throw_native_OdError(ex);}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex){DOMAINMODEL_Globals.throw_native_OdError(ex);}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex){DOMAINMODEL_Globals.throw_native_OdError(ex);}
    catch(Exception ex){DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());}
  }

  /// <summary>
  /// Returns the boolean from copyFromEarlyImpl directly to native code.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false , false));
  }

  /// <summary>
  /// Returns the raw handle of the dynamic attribute key collection, forwarding errors and
  /// rethrowing as the id bridge does.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr>)delegate(){try{return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex){DOMAINMODEL_Globals.throw_native_OdError(ex);throw ex;}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex){DOMAINMODEL_Globals.throw_native_OdError(ex);throw ex;}
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex){DOMAINMODEL_Globals.throw_native_OdError(ex);throw ex;}
    catch(Exception ex){DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());throw ex;}
    }
    )();
  }

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod; each array's index matches its
  /// delegate type, delegate field and the method name checked in SwigDirectorConnect, and an empty
  /// array selects the parameterless overload. Several arrays are identical, such as a single
  /// string, because the method name already tells them apart.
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
  /// isInstanceOf uses slots 12 and 13 under the same name, so only the string versus OdDAI_Entity
  /// parameter type decides which overload each slot detects.
  /// </summary>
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
  /// <summary>
  /// Both putAttr overloads take OdRxValue second and differ only in the first parameter, string
  /// here and OdDAI_ExplicitAttribute in slot 23.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// Callback signatures in native form: objects cross as IntPtr, names as string, enum results as
  /// int and flag words as uint. Each must match the native callback it fills in director_connect,
  /// in the same index order.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_GeometricAlignment_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricAlignment_1();
  public delegate void SwigDelegateDomainmodel_GeometricAlignment_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_GeometricAlignment_3();
  public delegate bool SwigDelegateDomainmodel_GeometricAlignment_4();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricAlignment_5();
  public delegate void SwigDelegateDomainmodel_GeometricAlignment_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricAlignment_7();
  public delegate void SwigDelegateDomainmodel_GeometricAlignment_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_GeometricAlignment_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_GeometricAlignment_10();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricAlignment_11();
  public delegate bool SwigDelegateDomainmodel_GeometricAlignment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricAlignment_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_GeometricAlignment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricAlignment_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricAlignment_16();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricAlignment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_GeometricAlignment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_GeometricAlignment_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_GeometricAlignment_20();
  public delegate void SwigDelegateDomainmodel_GeometricAlignment_21();
  public delegate bool SwigDelegateDomainmodel_GeometricAlignment_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_GeometricAlignment_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_GeometricAlignment_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_GeometricAlignment_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_GeometricAlignment_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_GeometricAlignment_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricAlignment_28();
}

}
