/*
 * Wraps a native domain-model entity for shape-feature occurrences so it can be used as a managed
 * object, and lets managed subclasses override its virtual behaviour. Each public wrapper forwards
 * through DOMAINMODEL_GlobalsPINVOKE with the stored native pointer, then rethrows any native
 * error queued in SWIGPendingException. The reverse path uses director delegates: the
 * parameterless constructor registers one delegate per virtual member that a managed subclass
 * overrides, and the native side calls back into those. Each callback turns raw pointers into
 * managed wrappers, runs the managed override and hands back a raw handle, reporting managed
 * exceptions back to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

using QUALENIX.Sdai;

/// <summary>
/// Inherits the native-pointer plumbing of Domainmodel_OccurrenceShapeElement and keeps its own
/// typed pointer alongside it in swigCPtr.
/// </summary>
public class Domainmodel_OccurrenceShapeFeature : Domainmodel_OccurrenceShapeElement {
  /// <summary>
  /// Native pointer for this class's own view of the object; Dispose resets it to a zero handle,
  /// and the HandleRef keeps this wrapper reachable while a native call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native object. The base receives the pointer converted by the upcast entry
  /// point, while this class stores the pointer exactly as given; cMemoryOwn is passed to the base
  /// and decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_OccurrenceShapeFeature(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeature_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the native handle to pass into P/Invoke calls; for a null wrapper it returns a zero
  /// handle rather than throwing, so null arguments reach native code as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_OccurrenceShapeFeature obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native object at most once, under a lock on this wrapper so that concurrent Dispose
  /// calls cannot both delete it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or never had a pointer, so the delete
      // step is skipped; a second Dispose therefore only runs the base cleanup.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. The ownership flag is cleared before the delete call, so
        // a later Dispose cannot delete the same object again, even if the delete fails.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OccurrenceShapeFeature(swigCPtr);
        }
        // Dropping the pointer, whether or not this wrapper owned it, makes every later getCPtr
        // return a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs for every Dispose, including repeated ones, so the base class releases its own copy
      // of the pointer as well.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor for this entity type as a whole, as opposed to isA, which
  /// asks a specific instance.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeature_desc(), false, true);
    // A native failure does not unwind across the P/Invoke boundary; it is stored as pending and
    // rethrown here, after the call returns and before the possibly invalid result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for its class descriptor. When a managed subclass overrides isA, the
  /// explicit entry point is called instead, so a base call made from that override reaches the
  /// native implementation and does not loop back through the director into the override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeature_isASwigExplicitDomainmodel_OccurrenceShapeFeature(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeature_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension object for protocolClass. It uses the same choice between the
  /// explicit and the virtual entry point as isA, keyed by swigMethodTypes0, which is the
  /// one-argument signature taking OdRxClass.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeature_queryXSwigExplicitDomainmodel_OccurrenceShapeFeature(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeature_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the schema entity definition to the native side for this type; a null entity reaches
  /// native code as a zero handle through getCPtr.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeature_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it as this type. The second
  /// GetRXObject argument is true here, whereas desc, isA and queryX pass false.
  /// </summary>
  public new static Domainmodel_OccurrenceShapeFeature createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_OccurrenceShapeFeature ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OccurrenceShapeFeature>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeature_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any runtime object wrapper to this type by asking the native side for the cast
  /// pointer and then wrapping the result.
  /// </summary>
  public new static Domainmodel_OccurrenceShapeFeature cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_OccurrenceShapeFeature ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OccurrenceShapeFeature>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeature_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the Definition attribute as a select value. The wrapper is built with the ownership flag
  /// set, so disposing it frees the native select object returned by this call.
  /// </summary>
  public Domainmodel_OccurrenceShapeFeatureDefinitionSelect Definition() {
    QUALENIX.Step.DOMAINMODEL.Domainmodel_OccurrenceShapeFeatureDefinitionSelect ret = new QUALENIX.Step.DOMAINMODEL.Domainmodel_OccurrenceShapeFeatureDefinitionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeature_Definition(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the ElementOf attribute as a select value; as with Definition, the returned wrapper owns
  /// the native object.
  /// </summary>
  public Domainmodel_OccurrenceShapeFeatureElementOfSelect ElementOf() {
    QUALENIX.Step.DOMAINMODEL.Domainmodel_OccurrenceShapeFeatureElementOfSelect ret = new QUALENIX.Step.DOMAINMODEL.Domainmodel_OccurrenceShapeFeatureElementOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeature_ElementOf(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private Object locker = new Object();
  /// <summary>
  /// Creates a fresh native object owned by this wrapper. The order matters: the pending-error
  /// check comes first, then SwigDirectorConnect, which needs swigCPtr, already set by the chained
  /// constructor. Only after that are the delegates handed to DelegateHolder.
  /// </summary>
  public Domainmodel_OccurrenceShapeFeature() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OccurrenceShapeFeature(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers the overrides of the actual runtime type. For a plain instance of this class no
    // delegate is created, because no subclass declares the methods.
    SwigDirectorConnect();
    // Hands this object, and with it the delegate fields just filled, to DelegateHolder, so the
    // callbacks passed to native code are tied to something other than the native side.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Returns the schema entity that describes this instance. It switches to the explicit native
  /// entry point when a subclass overrides getInstanceType, matched by the empty parameter list in
  /// swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeature_getInstanceTypeSwigExplicitDomainmodel_OccurrenceShapeFeature(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeature_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the class name of the object behind an arbitrary pointer. It takes a raw
  /// IntPtr rather than a wrapper so it can be used before any managed wrapper exists.
  /// </summary>
  protected static new String getRealClassName(IntPtr ptr) {
    String ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeature_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload of createObject that takes no model and calls the second native factory entry point;
  /// the result is wrapped in the same way as the model-based overload.
  /// </summary>
  public new static Domainmodel_OccurrenceShapeFeature createObject() {
    Domainmodel_OccurrenceShapeFeature ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_OccurrenceShapeFeature>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeature_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the callback table for native code. Each of the 29 slots is filled only when the
  /// runtime type overrides the matching member, and every slot, filled or left null, is passed in
  /// one director_connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with a parameter-type array, so overloads that share a name
    // are told apart by their signature.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_11(SwigDirectorMethodowningModel);
    // isInstanceOf is checked twice, once with the string signature and once with the OdDAI_Entity
    // signature, and gets separate delegates 12 and 13; isKindOf, testAttr and putAttr follow the
    // same pattern.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_OccurrenceShapeFeature_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the native signature slot for slot: delegate N,
    // swigMethodTypesN and SwigDirectorMethod for that member all share the same index.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeature_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method, public or non-public, with exactly these parameter types on the
  /// runtime type, and reports whether a strict subclass declares it. Example: for a plain
  /// Domainmodel_OccurrenceShapeFeature, isA is declared by this class and IsSubclassOf returns
  /// false for the same type. For a class Foo derived from it that overrides isA, the declaring
  /// type is Foo and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_OccurrenceShapeFeature));
  }

  /// <summary>
  /// Native callback for queryX: wraps the incoming class pointer, runs the managed override and
  /// returns the raw handle of the result, which is zero when the result is null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native callback for isA; the descriptor is returned as a raw handle through getCPtr, so a null
  /// result becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native callback for copyFrom. Because it returns nothing, every managed exception is caught
  /// and reported back to native code instead of escaping the callback.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
	try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		// The three OdError-related catch clauses all report the error object itself; only other
		// exception types fall through to the last clause.
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (Exception e) {
		// Any other exception is reduced to its ToString text before it is reported, so native
		// code gets a message rather than the exception object.
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  /// <summary>
  /// The result is cast to int because the native callback signature carries the drawable type as
  /// an integer.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Calls isPersistent through the OdGiDrawable view of this object and returns the bool directly.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Returns the stub handle of this drawable's id. The try/catch sits inside a lambda that returns
  /// a HandleRef so that .Handle can be taken afterwards. After reporting the error, each catch
  /// rethrows, because every path of the lambda must either return a HandleRef or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<System.Runtime.InteropServices.HandleRef>)(() => { try { return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;}}))().Handle;
  }

  /// <summary>
  /// Native callback that attaches a graphics cache node; errors are reported through the same
  /// catch chain as in the other void callbacks.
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
	} catch (Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  /// <summary>
  /// Returns the cached graphics node as a raw handle; a null node becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Native callback for subViewportDraw: wraps the viewport-draw pointer and runs the managed
  /// override, reporting any exception back to native code.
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
	} catch (Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's flag bits unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the regeneration support flags from the OdGiDrawable view unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model that owns this instance, through the OdDAI_OdDAIObjectSDAI
  /// view.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Overload of isInstanceOf that matches by entity name; the string is passed through as received
  /// from native code.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload of isInstanceOf that matches by entity definition, wrapping the native pointer before
  /// the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Overload of isKindOf that matches by entity name.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Overload of isKindOf that matches by entity definition, mirroring the isInstanceOf overload
  /// above.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Native callback for getInstanceType; the public getInstanceType above routes to the explicit
  /// native entry point in the same case, when an override exists.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the attribute value as a raw handle. It uses the same lambda-and-rethrow pattern as
  /// the id callback, so a failure is reported to native code and then still thrown in managed
  /// code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<System.Runtime.InteropServices.HandleRef>)(() => { try { return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;}}))().Handle;
  }

  /// <summary>
  /// Tests an explicit attribute by name and returns the bool directly.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Tests an attribute by definition. This wrapper passes true as the second GetRXObject argument,
  /// whereas most other callbacks here pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Native callback with no arguments or result; all errors are reported through the catch chain.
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
	} catch (Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  /// <summary>
  /// Counterpart of setInverseCounterParts, with the same error reporting.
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
	} catch (Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  /// <summary>
  /// Sets an attribute by name. The value pointer is wrapped with false for the flag that this
  /// class's own constructor treats as ownership of native memory.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Sets an attribute through its explicit attribute definition; the definition wrapper is built
  /// with true and the value wrapper with false.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Clears an attribute by name, reporting any failure back to native code.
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
	} catch (Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  /// <summary>
  /// The comparison result is cast to int because the native callback signature carries it as an
  /// integer.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies the late-bound data of another application instance into this one, reporting errors
  /// back to native code.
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
	} catch (Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  /// <summary>
  /// Early-bound copy from another application instance. Its bool result goes straight back to
  /// native code, and unlike the late-bound copy it has no catch chain.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the dynamic attribute key collection, using the same lambda-and-rethrow
  /// pattern as getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<System.Runtime.InteropServices.HandleRef>)(() => { try { return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;}}))().Handle;
  }

  /// <summary>
  /// Each array holds the exact parameter list that SwigDerivedClassHasMethod looks up for one
  /// director member; an empty array selects the parameterless overload.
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
  /// Delegate instances handed to native code. A slot stays null when the runtime type does not
  /// override the matching member.
  /// </summary>
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_0 swigDelegate0;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_1 swigDelegate1;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_2 swigDelegate2;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_3 swigDelegate3;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_4 swigDelegate4;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_5 swigDelegate5;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_6 swigDelegate6;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_7 swigDelegate7;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_8 swigDelegate8;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_9 swigDelegate9;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_10 swigDelegate10;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_11 swigDelegate11;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_12 swigDelegate12;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_13 swigDelegate13;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_14 swigDelegate14;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_15 swigDelegate15;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_16 swigDelegate16;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_17 swigDelegate17;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_18 swigDelegate18;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_19 swigDelegate19;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_20 swigDelegate20;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_21 swigDelegate21;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_22 swigDelegate22;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_23 swigDelegate23;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_24 swigDelegate24;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_25 swigDelegate25;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_26 swigDelegate26;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_27 swigDelegate27;
  private SwigDelegateDomainmodel_OccurrenceShapeFeature_28 swigDelegate28;

  /// <summary>
  /// Callback signatures seen by native code. Object arguments and results travel as IntPtr, while
  /// strings, bools and integer codes travel as they are.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceShapeFeature_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceShapeFeature_1();
  public delegate void SwigDelegateDomainmodel_OccurrenceShapeFeature_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_OccurrenceShapeFeature_3();
  public delegate bool SwigDelegateDomainmodel_OccurrenceShapeFeature_4();
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceShapeFeature_5();
  public delegate void SwigDelegateDomainmodel_OccurrenceShapeFeature_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceShapeFeature_7();
  public delegate void SwigDelegateDomainmodel_OccurrenceShapeFeature_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_OccurrenceShapeFeature_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_OccurrenceShapeFeature_10();
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceShapeFeature_11();
  public delegate bool SwigDelegateDomainmodel_OccurrenceShapeFeature_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_OccurrenceShapeFeature_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_OccurrenceShapeFeature_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_OccurrenceShapeFeature_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceShapeFeature_16();
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceShapeFeature_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_OccurrenceShapeFeature_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_OccurrenceShapeFeature_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_OccurrenceShapeFeature_20();
  public delegate void SwigDelegateDomainmodel_OccurrenceShapeFeature_21();
  public delegate bool SwigDelegateDomainmodel_OccurrenceShapeFeature_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_OccurrenceShapeFeature_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_OccurrenceShapeFeature_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_OccurrenceShapeFeature_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_OccurrenceShapeFeature_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_OccurrenceShapeFeature_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_OccurrenceShapeFeature_28();
}

}
