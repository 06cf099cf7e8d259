/*
 * Wraps a native domain-model occurrence object so managed code can call it, and lets a managed
 * subclass override its virtual methods so that native code calls back into the override. Each
 * public method passes the stored native handle to a DOMAINMODEL_GlobalsPINVOKE entry point, wraps
 * any returned pointer in a managed object, and then rethrows any native error recorded during the
 * call. The parameterless constructor creates and owns a native instance, then uses reflection to
 * find which virtual methods the runtime subclass overrides. It hands the native side one delegate
 * per override, and each delegate turns raw pointers into managed wrappers, calls the override and
 * returns its result as a raw value. Dispose deletes the native object only when this wrapper owns
 * it, and clears the handle before the base class disposes its own.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using global::System;
using global::System.Runtime.InteropServices;
using System.Reflection;

  /// <summary>
  /// Managed wrapper over one native object; the constructor chain gives the base class a
  /// separately converted pointer, so this class and Domainmodel_Occurrence each hold their own
  /// handle to the same object.
  /// </summary>
  public class Domainmodel_DefinitionBasedOccurrence : Domainmodel_Occurrence {
    /// <summary>
    /// Native pointer for this class's view of the object; a HandleRef keeps this wrapper reachable
    /// until a P/Invoke call that receives it returns. It is set to zero on Dispose, and getCPtr
    /// hands it to native calls.
    /// </summary>
    private HandleRef swigCPtr;
/// <summary>
/// Callback delegates handed to native code, one per overridable method, numbered to match
/// swigMethodTypesN and the delegate types at the end of the class. Keeping them in fields holds a
/// reference to each delegate while native code may still call its function pointer. A field stays
/// null when the runtime type does not override that method.
/// </summary>
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_0 swigDelegate0;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_1 swigDelegate1;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_2 swigDelegate2;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_3 swigDelegate3;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_4 swigDelegate4;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_5 swigDelegate5;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_6 swigDelegate6;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_7 swigDelegate7;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_8 swigDelegate8;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_9 swigDelegate9;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_10 swigDelegate10;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_11 swigDelegate11;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_12 swigDelegate12;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_13 swigDelegate13;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_14 swigDelegate14;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_15 swigDelegate15;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_16 swigDelegate16;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_17 swigDelegate17;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_18 swigDelegate18;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_19 swigDelegate19;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_20 swigDelegate20;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_21 swigDelegate21;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_22 swigDelegate22;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_23 swigDelegate23;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_24 swigDelegate24;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_25 swigDelegate25;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_26 swigDelegate26;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_27 swigDelegate27;
private SwigDelegateDomainmodel_DefinitionBasedOccurrence_28 swigDelegate28;
private object locker = new object();

/// <summary>
/// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native object.
/// The base class receives the pointer only after the native upcast call has converted it to the
/// base type, while swigCPtr keeps the unconverted pointer.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public Domainmodel_DefinitionBasedOccurrence(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionBasedOccurrence_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Gives native calls the raw pointer of a wrapper, returning a zero handle for a null wrapper
    /// so the native side receives a null pointer rather than a NullReferenceException being raised
    /// here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_DefinitionBasedOccurrence obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on the wrapper so two threads cannot both see a non-zero handle and both
    /// delete it. For example, a wrapper built with cMemoryOwn false skips the delete, but its
    /// handle is still zeroed and base.Dispose still runs.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
  // The ownership flag is cleared before the delete, so a repeated Dispose can never delete the
  // same native object twice.
  swigCMemOwn = false;
  DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DefinitionBasedOccurrence(swigCPtr);
          }
          // Zeroing the handle makes a second Dispose skip this whole block, and any later call
          // through getCPtr passes a null pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base class releases its own handle inside the same lock, after this class has
        // finished with the shared native object.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns the runtime class descriptor of this native type; it hides the base version because
    /// static members cannot be overridden. Every wrapper method in this class checks the
    /// pending-exception slot after the native call, so a native error surfaces here as a managed
    /// exception rather than a silent bad return.
    /// </summary>
    public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionBasedOccurrence_desc(), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// If a managed subclass overrides isA, this calls the explicit native entry, which runs this
    /// class's own native implementation directly. The plain entry dispatches virtually and, for a
    /// connected override, would call back into managed code and into isA again.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionBasedOccurrence_isASwigExplicitDomainmodel_DefinitionBasedOccurrence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionBasedOccurrence_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same explicit-or-virtual choice as isA, keyed on the swigMethodTypes0 signature; a
    /// null protocolClass is passed on as a null pointer.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionBasedOccurrence_queryXSwigExplicitDomainmodel_DefinitionBasedOccurrence(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionBasedOccurrence_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static call that hands the given entity definition to the native initEntity for this class;
    /// a null entity becomes a null pointer.
    /// </summary>
    public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionBasedOccurrence_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Asks the native side to cast any object to this type and wraps the result in this class's
    /// wrapper.
    /// </summary>
    public static new Domainmodel_DefinitionBasedOccurrence cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_DefinitionBasedOccurrence ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DefinitionBasedOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionBasedOccurrence_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call wraps the native result in a new Domainmodel_OccurrenceDefinitionSelect that owns
    /// its memory, so disposing that select deletes only its own copy and not this occurrence.
    /// </summary>
    public Domainmodel_OccurrenceDefinitionSelect Definition() {
      Domainmodel_OccurrenceDefinitionSelect ret = new Domainmodel_OccurrenceDefinitionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionBasedOccurrence_Definition(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native object owned by this wrapper. The pending-exception check comes first,
    /// so a failed native construction throws before any callbacks are connected to a bad pointer.
    /// Director connection follows, and the delegate holder then receives this wrapper.
    /// </summary>
    public Domainmodel_DefinitionBasedOccurrence() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DefinitionBasedOccurrence(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Uses the same explicit-or-virtual choice as isA, keyed on the parameterless
    /// swigMethodTypes16 signature.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionBasedOccurrence_getInstanceTypeSwigExplicitDomainmodel_DefinitionBasedOccurrence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionBasedOccurrence_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the class name of the native object behind a raw pointer, without creating any
    /// wrapper.
    /// </summary>
    protected static new string getRealClassName(IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionBasedOccurrence_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds an instance through the native factory instead of the constructor, so no managed
    /// overrides are detected or connected for it.
    /// </summary>
    public static Domainmodel_DefinitionBasedOccurrence createObject() {
      Domainmodel_DefinitionBasedOccurrence ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DefinitionBasedOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionBasedOccurrence_createObject(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// For each of the 29 overridable methods, creates a callback delegate only when the runtime
  /// subclass overrides it; the rest stay null when passed to the native connect call. Overloads
  /// such as isInstanceOf, isKindOf, testAttr and putAttr are checked separately by their
  /// parameter-type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf overloads differ only by parameter type: index 12 takes an entity name
    // string and index 13 takes an OdDAI_Entity, so each override connects independently.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DefinitionBasedOccurrence_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The 29 delegates are passed positionally, so their order must stay 0 to 28, matching the
    // native connect entry.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionBasedOccurrence_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type with exactly the given parameter types, including
  /// non-public instance methods. The result is true only when the declaring type is a strict
  /// subclass of this class. For a plain instance, GetType returns this class, isA is declared
  /// here, IsSubclassOf on its own type is false, and so the result is false. For a subclass that
  /// overrides isA, the declaring type is that subclass, and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DefinitionBasedOccurrence));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for a native queryX call: wraps the incoming class pointer, calls the managed
  /// override, and returns the raw pointer of its result, which is zero when the override returns
  /// null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the override's class descriptor to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for copyFrom. Exceptions are caught here and handed to the native side through
  /// throw_native_OdError, or through throw_native_exception_string with the exception text for
  /// other types, instead of letting a managed exception unwind through native frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      }
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed override returns an enum; the cast passes its integer value across the boundary.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) drawableType();
  }

  /// <summary>
  /// Passes the override's boolean result straight through, with no exception translation.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The try/catch sits inside an immediately invoked Func so that every path either returns a
  /// pointer or ends in a throw, as a value-returning callback requires. Each catch first forwards
  /// the error to the native side and then rethrows.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => { 
      try {
        {
          HandleRef __result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
          return __result.Handle;
        }
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Callback for setGsNode: wraps the incoming cache pointer before calling the override, and
  /// forwards exceptions the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      {
        setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      }
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the cache the override returns, which is zero when it returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Callback for subViewportDraw: wraps the viewport-draw pointer and forwards exceptions as
  /// copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      {
        subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      }
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's flag bits unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's flag bits unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw pointer of the owning model reported by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// isInstanceOf by name; the string arrives through the delegate's string marshalling.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// isInstanceOf by entity definition; the pointer is wrapped first so that the OdDAI_Entity
  /// overload is chosen.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// isKindOf by name, the string overload matched by swigMethodTypes14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// isKindOf by entity definition, the overload matched by swigMethodTypes15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Native getInstanceType calls on a connected object arrive here and return the managed
  /// override's entity pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func pattern as the id callback: returns the raw pointer of the value that getAttr
  /// produces, or forwards and rethrows the error.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => { 
      try {
        {
          HandleRef __result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
          return __result.Handle;
        }
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// testAttr by explicit attribute name; the result passes straight through.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// testAttr overload that takes an attribute definition pointer, wrapped as OdDAI_Attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Callback for setInverseCounterParts; exceptions are forwarded to native code as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      {
        setInverseCounterParts();
      }
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for resetInverseCounterParts, with the same exception forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      {
        resetInverseCounterParts();
      }
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Each callback wraps the incoming value pointer in a new OdRxValue before calling the override.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// putAttr overload keyed by an explicit attribute definition instead of a name; the value is
  /// wrapped as in the name overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for unsetAttr by name; exceptions are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      {
        unsetAttr(explicitAttrName);
      }
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance pointer and returns the override's comparison result as its integer
  /// enum value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int) comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Callback for copyFromLateImpl: wraps the source instance and forwards exceptions as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      {
        copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      }
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the source instance and returns the override's boolean result, with no exception
  /// translation.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func pattern as id and getAttr, returning the raw pointer of the key collection produced
  /// by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => { 
      try {
        {
          HandleRef __result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return __result.Handle;
        }
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Exact parameter-type lists used by SwigDerivedClassHasMethod, where entry N matches delegate
  /// N. An empty array selects the parameterless overload, so isA matches only an isA() with no
  /// parameters.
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
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Native-facing callback signatures: managed wrappers travel as IntPtr, enums as int, flags as
  /// uint and names as strings. Each signature must stay in line with its SwigDirectorMethod
  /// counterpart and with the native connect entry.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_DefinitionBasedOccurrence_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_DefinitionBasedOccurrence_1();
  public delegate void SwigDelegateDomainmodel_DefinitionBasedOccurrence_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_DefinitionBasedOccurrence_3();
  public delegate bool SwigDelegateDomainmodel_DefinitionBasedOccurrence_4();
  public delegate IntPtr SwigDelegateDomainmodel_DefinitionBasedOccurrence_5();
  public delegate void SwigDelegateDomainmodel_DefinitionBasedOccurrence_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_DefinitionBasedOccurrence_7();
  public delegate void SwigDelegateDomainmodel_DefinitionBasedOccurrence_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DefinitionBasedOccurrence_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_DefinitionBasedOccurrence_10();
  public delegate IntPtr SwigDelegateDomainmodel_DefinitionBasedOccurrence_11();
  public delegate bool SwigDelegateDomainmodel_DefinitionBasedOccurrence_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DefinitionBasedOccurrence_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DefinitionBasedOccurrence_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DefinitionBasedOccurrence_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_DefinitionBasedOccurrence_16();
  public delegate IntPtr SwigDelegateDomainmodel_DefinitionBasedOccurrence_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DefinitionBasedOccurrence_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DefinitionBasedOccurrence_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DefinitionBasedOccurrence_20();
  public delegate void SwigDelegateDomainmodel_DefinitionBasedOccurrence_21();
  public delegate bool SwigDelegateDomainmodel_DefinitionBasedOccurrence_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DefinitionBasedOccurrence_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_DefinitionBasedOccurrence_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DefinitionBasedOccurrence_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DefinitionBasedOccurrence_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DefinitionBasedOccurrence_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_DefinitionBasedOccurrence_28();
}
} 
