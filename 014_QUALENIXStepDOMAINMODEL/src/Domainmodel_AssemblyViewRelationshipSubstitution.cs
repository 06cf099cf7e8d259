/*
 * Wraps a native domain-model instance that links a relating object to a related one and carries
 * an identifier, a description and a set of classifications. Managed code reaches it through the
 * DOMAINMODEL_GlobalsPINVOKE entry points. After each native call, the wrapper checks for a
 * pending native exception and rethrows it in managed code. When a managed subclass overrides one
 * of the virtual methods, the parameterless constructor registers a callback delegate for it, so
 * native code calls back into the override. The override dispatchers then route base calls to
 * explicit entry points that skip those callbacks. Disposal deletes the native object only when
 * this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Every member works on the native object held in swigCPtr, and any member can throw a managed
/// exception that the native side left pending during the call.
/// </summary>
public class Domainmodel_AssemblyViewRelationshipSubstitution : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object as this type, kept next to the base's upcast pointer; it is reset
  /// to zero on disposal, and every later call then passes a null handle.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AssemblyViewRelationshipSubstitution(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AssemblyViewRelationshipSubstitution obj) {
    // A null wrapper maps to a zero handle, so native entry points given a null object receive a
    // null pointer rather than failing here in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Holding the lock on the instance keeps two concurrent Dispose calls from deleting the same
  /// native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the native delete, so a second pass through Dispose cannot
        // delete again, even if the delete re-enters this code.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AssemblyViewRelationshipSubstitution(swigCPtr);
        }
        // Zeroing the handle makes the outer check false on any later call, so repeated Dispose
        // only reaches the base.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base runs on every call, including when this level had nothing left to release, so the
      // base can release its own upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static class descriptor for this entity type; it hides the base's desc with the same name, so
  /// which one runs depends on the type named in the call.
  /// </summary>
  public static new OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_desc(), false, true);
    // Native errors cannot cross the boundary as managed exceptions. The native side records them,
    // and this check rethrows one after the call returns, so ret is never returned when the call
    // failed.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a subclass overrides isA, a call to the base version must not go back through the
    // native virtual, because that virtual would call the override again and recurse without end.
    // Reflection picks the explicit entry point in that case and the ordinary virtual entry point
    // otherwise.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_isASwigExplicitDomainmodel_AssemblyViewRelationshipSubstitution(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same dispatch as isA: the explicit entry point is used when a subclass declares its own
    // queryX(OdRxClass), and a null protocolClass reaches native code as a zero handle.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_queryXSwigExplicitDomainmodel_AssemblyViewRelationshipSubstitution(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: it acts on an entity definition passed in, not on any instance, and raises any pending
  /// native error afterwards.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_AssemblyViewRelationshipSubstitution createObject(OdDAI_Model model) {
	  // Creates the native object inside the given model; a null model is passed on as a zero
	  // handle, and what happens then is decided natively.
	  Domainmodel_AssemblyViewRelationshipSubstitution ret = Helpers.GetRXObject<Domainmodel_AssemblyViewRelationshipSubstitution>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_AssemblyViewRelationshipSubstitution cast(OdRxObject pObj) {
    // The native cast returns a pointer for pObj viewed as this type, and GetRXObject wraps it in
    // the managed type requested.
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_cast(OdRxObject.getCPtr(pObj));
    Domainmodel_AssemblyViewRelationshipSubstitution ret = Helpers.GetRXObject<Domainmodel_AssemblyViewRelationshipSubstitution>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new Domainmodel_IdentifierSelect Id() {
    // The returned select wrapper is built with ownership true, so disposing it releases the
    // native value it wraps. The new modifier hides the base's Id, so which one runs depends on
    // the static type of the reference.
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new Domainmodel_DescriptorSelect Description() {
    // Like Id, this returns an owning wrapper and hides the base method of the same name.
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    // Output parameter: the caller supplies the collection, and its raw handle goes to native code
    // to be filled. Passing null sends a zero handle.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // Unlike getClassifiedAs, this returns the native set itself, wrapped without ownership, so
    // disposing the result does not free it.
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAIObjectId getRelating() {
    // The returned id wrapper does not own its native value.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRelating(OdDAIObjectId Relating) {
    // Stores the given id as the relating end of the relationship; getRelating reads it back
    // through the same native object.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAIObjectId getRelated() {
    // Reads the related end, wrapped without ownership like getRelating.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRelated(OdDAIObjectId Related) {
    // Counterpart of getRelating and setRelating for the related end.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_setRelated(swigCPtr, OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Callback delegates, one per overridable virtual, numbered to match swigMethodTypes0 to 28 and
  /// the delegate types below. Each holds a managed override that native code can call. Keeping
  /// them in fields keeps them reachable for as long as the wrapper lives; one still null means
  /// native code uses its own implementation.
  /// </summary>
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_0 swigDelegate0;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_1 swigDelegate1;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_2 swigDelegate2;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_3 swigDelegate3;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_4 swigDelegate4;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_5 swigDelegate5;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_6 swigDelegate6;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_7 swigDelegate7;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_8 swigDelegate8;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_9 swigDelegate9;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_10 swigDelegate10;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_11 swigDelegate11;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_12 swigDelegate12;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_13 swigDelegate13;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_14 swigDelegate14;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_15 swigDelegate15;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_16 swigDelegate16;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_17 swigDelegate17;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_18 swigDelegate18;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_19 swigDelegate19;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_20 swigDelegate20;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_21 swigDelegate21;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_22 swigDelegate22;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_23 swigDelegate23;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_24 swigDelegate24;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_25 swigDelegate25;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_26 swigDelegate26;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_27 swigDelegate27;
  private SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Each virtual gets a callback only when a subclass overrides it, and the other slots stay null.
  /// For an instance of exactly this class, no method qualifies, so all 29 slots reach native code
  /// as null. The order of arguments in the final call must match the numbering used by the fields,
  /// the delegate types and the type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. Their separate type
    // arrays let reflection tell which overload a subclass overrides, and each overload gets its
    // own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Registers all 29 delegates with the native object in one call, so native virtual calls are
    // routed from then on; this needs swigCPtr to point to a live object already.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reflection looks up the public or non-public instance method whose name and parameter types
  /// match exactly. It returns true only when the class declaring the found method derives from
  /// this class. For example, if MySub overrides isA(), the declaring type is MySub and the result
  /// is true. For a plain instance, the declaring type is this class or a base, and IsSubclassOf
  /// gives false, since a type is not a subclass of itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AssemblyViewRelationshipSubstitution));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code. The incoming pointer is wrapped without ownership, the managed override
  /// runs, and the handle of its result goes back, which is zero for a null result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native entry for isA: it returns the handle of the class object that the managed override
  /// reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native code called this method, so no managed exception may leave it. Each catch hands the
  /// error to a helper that records it as a native error instead. OdError-type errors keep their
  /// error object, and any other exception is reduced to its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is passed back to native code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private global::System.IntPtr SwigDirectorMethodid() {
    // The try and catch sit inside an immediately invoked lambda, so each path either returns a
    // handle or throws, as a value-returning method requires. Each catch first records the error
    // for native code and then rethrows the managed exception.
    return ((Func<global::System.IntPtr>)(() => { try { return OdDbStub.getCPtr(id()).Handle; } catch (OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; } catch (OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; } catch (OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
  }

  /// <summary>
  /// Wraps the incoming cache pointer without ownership before calling the override, and records
  /// errors the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache object that the override reports, or zero when it reports
  /// null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped without ownership, so the managed wrapper never frees the
  /// native drawing context passed in.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike the void callbacks, this one catches nothing: the override's result goes straight back
  /// as an unsigned value.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model that the override reports as owning this instance.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Entity names arrive already converted to managed strings by the delegate signature.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload taking an entity definition: the pointer is wrapped without ownership, so the native
  /// definition is left alone.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition that the override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Same lambda pattern as the id callback: errors are recorded for native code, then rethrown
    // in managed code.
    return ((Func<global::System.IntPtr>)(() => { try { return OdRxValue.getCPtr(getAttr(attrName)).Handle; } catch (OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; } catch (OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; } catch (OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    // This wrapper is built with a different first flag from the one used for the other attribute
    // lookups; the override receives it as an OdDAI_Attribute.
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Neither this callback nor the reset below takes arguments. Only the exception translation
  /// stands between the managed override and native code.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    // The incoming value is wrapped with ownership false, so disposing it does not free the native
    // value that the caller still owns.
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    // Overload taking an explicit attribute object, wrapped like testAttr's attribute argument,
    // and a value wrapped without ownership.
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Same catch pattern as copyFrom, so an error while unsetting an attribute reaches native code
  /// as a recorded error.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    // The comparison result is passed back to native code as an int.
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copy errors are translated in the same way as copyFrom, so a failure inside the override is
  /// reported natively, not thrown across the boundary.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The boolean result of the early-bound copy goes back unchanged, with no exception translation
  /// around it.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // The key collection's handle is returned, and errors are recorded and rethrown in the same
    // way as getAttr and id.
    return ((Func<global::System.IntPtr>)(() => { try { return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle; } catch (OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; } catch (OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; } catch (OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
  }

  /// <summary>
  /// Callback signatures as native code sees them. Object arguments and results are raw pointers
  /// (nint), and each index matches a swigDelegate field and a swigMethodTypes array.
  /// </summary>
  public delegate nint SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_0(nint protocolClass);
  public delegate nint SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_1();
  public delegate void SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_2(nint pSource);
  public delegate int SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_3();
  public delegate bool SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_4();
  public delegate nint SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_5();
  public delegate void SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_6(nint pGsNode);
  public delegate nint SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_7();
  public delegate void SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_8(nint arg0);
  public delegate uint SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_9(nint vd);
  public delegate uint SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_10();
  public delegate nint SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_11();
  public delegate bool SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_13(nint entityDef);
  public delegate bool SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_15(nint entityDef);
  public delegate nint SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_16();
  public delegate nint SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_19(nint attribute);
  public delegate void SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_20();
  public delegate void SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_21();
  public delegate bool SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_22(string explicitAttrName, nint val);
  public delegate bool SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_23(nint explicitAttr, nint val);
  public delegate void SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_25(nint otherInstance);
  public delegate void SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_26(nint otherInstance);
  public delegate bool SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_27(nint otherInstance);
  public delegate nint SwigDelegateDomainmodel_AssemblyViewRelationshipSubstitution_28();

  /// <summary>
  /// Parameter type lists for the reflection lookups in SwigDerivedClassHasMethod. An empty array
  /// matches only a parameterless overload. Changing one without changing the method it names would
  /// make that lookup miss or pick the wrong overload.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };

  /// <summary>
  /// The result wrapper does not own the native value it wraps.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // As with isA, a subclass override makes the base call go to the explicit entry point, which
    // skips the director and avoids infinite recursion.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_getAttrSwigExplicitDomainmodel_AssemblyViewRelationshipSubstitution(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    // Dispatches the same way as isA: the explicit entry point is used when a subclass overrides
    // getInstanceType.
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_getInstanceTypeSwigExplicitDomainmodel_AssemblyViewRelationshipSubstitution(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // A null val reaches native code as a zero handle. The explicit entry point is chosen only
    // when a subclass declares putAttr(string, OdRxValue), and the other overload is checked
    // separately.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_putAttrSwigExplicitDomainmodel_AssemblyViewRelationshipSubstitution(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // The string overload is checked on its own, so overriding only testAttr(OdDAI_Attribute)
    // still sends this call through the ordinary virtual entry point.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_testAttrSwigExplicitDomainmodel_AssemblyViewRelationshipSubstitution(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Same dispatch as putAttr, with no result; a native failure shows up only as the rethrown
    // pending exception.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_unsetAttrSwigExplicitDomainmodel_AssemblyViewRelationshipSubstitution(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup of the native class name for a raw pointer; it hides the base's method of the
  /// same name.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_AssemblyViewRelationshipSubstitution createObject() {
    // Overload without a model: the native side creates the object without one being supplied, and
    // the wrapper owns it.
    Domainmodel_AssemblyViewRelationshipSubstitution ret = Helpers.GetRXObject<Domainmodel_AssemblyViewRelationshipSubstitution>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationshipSubstitution_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native object. The pending-exception check comes before
  /// SwigDirectorConnect, so callbacks are never registered on an object that failed to build.
  /// DelegateHolder then receives the instance, so the registered delegates stay reachable.
  /// </summary>
  public Domainmodel_AssemblyViewRelationshipSubstitution() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AssemblyViewRelationshipSubstitution(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }
}
}
