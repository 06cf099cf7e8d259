/*
 * Wraps a native final-solution object from the domain model for C#. Each public method forwards
 * to DOMAINMODEL_GlobalsPINVOKE with the stored native handle, and after most calls it rethrows
 * any error the native side recorded in SWIGPendingException. The parameterless constructor also
 * registers callbacks so that native code can reach C# overrides. SwigDirectorConnect builds one
 * delegate per overridden virtual and hands all 29 slots to native code, and the
 * SwigDirectorMethod handlers turn native pointers into managed wrappers, call the virtual and
 * convert results and exceptions back. A slot index links a swigMethodTypes array, a delegate
 * type, a delegate field and a position in the director_connect argument list.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed proxy that holds its own native handle beside the upcast handle held by the base class,
/// and lets subclasses override native virtuals through director callbacks.
/// </summary>
public class Domainmodel_FinalSolution : Domainmodel_AlternativeSolution {
  /// <summary>
  /// Handle to the native object as this exact type. It is kept separately from the base's upcast
  /// pointer and set to zero by Dispose, which also makes a second Dispose skip the native delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per director slot 0 to 28. Each field stays null unless
  /// SwigDirectorConnect finds a subclass override for that slot. Holding them in fields keeps the
  /// delegates reachable as long as this object is, because native code keeps only function
  /// pointers to them.
  /// </summary>
  private SwigDelegateDomainmodel_FinalSolution_0 swigDelegate0;
  private SwigDelegateDomainmodel_FinalSolution_1 swigDelegate1;
  private SwigDelegateDomainmodel_FinalSolution_2 swigDelegate2;
  private SwigDelegateDomainmodel_FinalSolution_3 swigDelegate3;
  private SwigDelegateDomainmodel_FinalSolution_4 swigDelegate4;
  private SwigDelegateDomainmodel_FinalSolution_5 swigDelegate5;
  private SwigDelegateDomainmodel_FinalSolution_6 swigDelegate6;
  private SwigDelegateDomainmodel_FinalSolution_7 swigDelegate7;
  private SwigDelegateDomainmodel_FinalSolution_8 swigDelegate8;
  private SwigDelegateDomainmodel_FinalSolution_9 swigDelegate9;
  private SwigDelegateDomainmodel_FinalSolution_10 swigDelegate10;
  private SwigDelegateDomainmodel_FinalSolution_11 swigDelegate11;
  private SwigDelegateDomainmodel_FinalSolution_12 swigDelegate12;
  private SwigDelegateDomainmodel_FinalSolution_13 swigDelegate13;
  private SwigDelegateDomainmodel_FinalSolution_14 swigDelegate14;
  private SwigDelegateDomainmodel_FinalSolution_15 swigDelegate15;
  private SwigDelegateDomainmodel_FinalSolution_16 swigDelegate16;
  private SwigDelegateDomainmodel_FinalSolution_17 swigDelegate17;
  private SwigDelegateDomainmodel_FinalSolution_18 swigDelegate18;
  private SwigDelegateDomainmodel_FinalSolution_19 swigDelegate19;
  private SwigDelegateDomainmodel_FinalSolution_20 swigDelegate20;
  private SwigDelegateDomainmodel_FinalSolution_21 swigDelegate21;
  private SwigDelegateDomainmodel_FinalSolution_22 swigDelegate22;
  private SwigDelegateDomainmodel_FinalSolution_23 swigDelegate23;
  private SwigDelegateDomainmodel_FinalSolution_24 swigDelegate24;
  private SwigDelegateDomainmodel_FinalSolution_25 swigDelegate25;
  private SwigDelegateDomainmodel_FinalSolution_26 swigDelegate26;
  private SwigDelegateDomainmodel_FinalSolution_27 swigDelegate27;
  private SwigDelegateDomainmodel_FinalSolution_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by the native upcast
  /// helper, and this class keeps the raw one. Unlike the parameterless constructor, this path
  /// never connects director callbacks, so overrides in a subclass built this way are not reachable
  /// from native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_FinalSolution(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing to native calls. A null wrapper yields a zero handle
  /// instead of throwing, so native functions receive a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_FinalSolution obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The whole teardown runs under lock(this), so concurrent Dispose calls serialize. The ownership
  /// flag is cleared before the native delete, so a re-entrant or repeated call cannot delete
  /// twice. base.Dispose runs even when the handle is already zero, which lets the base release its
  /// own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_FinalSolution(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static class descriptor for the native type. It hides the base's desc with new rather than
  /// overriding it, so the descriptor returned depends on the static type used at the call site.
  /// </summary>
  public new static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_desc(), false, true);
    // The native wrapper records a failure in a pending slot instead of unwinding through the
    // P/Invoke boundary; checking right after the call turns it into a managed exception before
    // any result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runtime class of this instance. SwigDerivedClassHasMethod picks the SwigExplicit native entry
  /// when a subclass overrides isA. Otherwise the ordinary entry would dispatch virtually back into
  /// the director callback and then into the override, so an override that calls base.isA() would
  /// loop.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA()
  {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1)
      ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_isASwigExplicitDomainmodel_FinalSolution(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Protocol lookup. It uses the same choice as isA between the explicit native entry, taken when
  /// a subclass overrides queryX with an OdRxClass parameter, and the virtual one. A null
  /// protocolClass is passed as a zero handle by getCPtr.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0)
      ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_queryXSwigExplicitDomainmodel_FinalSolution(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and independent of any instance. It passes the entity definition's handle straight to
  /// the native initializer and surfaces native errors as exceptions.
  /// </summary>
  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model. The wrapper is built with the first
  /// GetRXObject flag set to true, unlike the accessors such as desc and isA, which pass false.
  /// </summary>
  public static Domainmodel_FinalSolution createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_FinalSolution ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FinalSolution>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic RX object to this type through the native cast, passing the argument's
  /// handle, which is zero for null. As in createObject, the wrapper gets true as the first
  /// GetRXObject flag.
  /// </summary>
  public static Domainmodel_FinalSolution cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_FinalSolution ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FinalSolution>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so results can only come back through the caller's array, which is passed as
  /// a raw handle. The caller must create the array beforehand.
  /// </summary>
  public void getSpecifications(global::QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator Specifications) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_getSpecifications(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Specifications).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base's specifications with new. It wraps the native set with false as the
  /// constructor's second argument, the position this class's own constructor uses for memory
  /// ownership. It has no pending-exception check, unlike its neighbours.
  /// </summary>
  public new global::QUALENIX.Sdai.sdai.OdDAI_SetOfSelect specifications() {
    global::QUALENIX.Sdai.sdai.OdDAI_SetOfSelect ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_specifications(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Builds a Domainmodel_ClassSelect around the native result, passing true as the second
  /// constructor argument, the opposite of the false used by specifications.
  /// </summary>
  public Domainmodel_ClassSelect Status() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_Status(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters here. The native object must exist and its handle must be stored by the chained
  /// constructor before SwigDirectorConnect can pass swigCPtr to native code. A native construction
  /// error is thrown before any callbacks are registered. The delegates are handed to
  /// DelegateHolder only after they have been created.
  /// </summary>
  public Domainmodel_FinalSolution() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_FinalSolution(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager(). GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name into an OdRxValue. It switches to the explicit native entry only
  /// when a subclass overrides getAttr(string), checked against swigMethodTypes17, so an overriding
  /// subclass that calls base.getAttr reaches the native implementation directly.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)
      ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_getAttrSwigExplicitDomainmodel_FinalSolution(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance. The entry is chosen by the same
  /// override test, against swigMethodTypes16, which is the parameterless signature.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)
      ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_getInstanceTypeSwigExplicitDomainmodel_FinalSolution(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a value under an explicit attribute name and returns the native success flag. Only the
  /// string overload is wrapped here; its override test uses swigMethodTypes22, a string plus
  /// OdRxValue. The OdDAI_ExplicitAttribute overload is reachable only as director slot 23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_putAttrSwigExplicitDomainmodel_FinalSolution(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests an attribute by name. The override test uses swigMethodTypes18, so a subclass overriding
  /// only the OdDAI_Attribute overload, slot 19, does not switch this call to the explicit entry.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_testAttrSwigExplicitDomainmodel_FinalSolution(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void counterpart of the attribute accessors. It uses the same override test on
  /// swigMethodTypes24 to choose the explicit or virtual native entry, then checks for a pending
  /// native error.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_unsetAttrSwigExplicitDomainmodel_FinalSolution(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the most-derived class name behind a raw pointer. It is static and hides
  /// the base version with new, so it works on a pointer before any wrapper exists.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance with no model, through the second native factory overload. The
  /// wrapper flags match the model-taking createObject.
  /// </summary>
  public static Domainmodel_FinalSolution createObject() {
    Domainmodel_FinalSolution ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FinalSolution>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for the slots a subclass actually overrides, so native code receives
  /// null for every other slot. Each test pairs a method name with a fixed parameter-type array,
  /// which is how the overloads of isInstanceOf, isKindOf, testAttr and putAttr get separate slots,
  /// for example 12 for isInstanceOf(string) and 13 for isInstanceOf(OdDAI_Entity).
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_FinalSolution_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_FinalSolution_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_FinalSolution_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_FinalSolution_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_FinalSolution_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_FinalSolution_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_FinalSolution_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_FinalSolution_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_FinalSolution_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_FinalSolution_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_FinalSolution_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_FinalSolution_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_FinalSolution_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_FinalSolution_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_FinalSolution_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_FinalSolution_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_FinalSolution_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_FinalSolution_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_FinalSolution_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_FinalSolution_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_FinalSolution_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_FinalSolution_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_FinalSolution_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_FinalSolution_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_FinalSolution_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_FinalSolution_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_FinalSolution_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_FinalSolution_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_FinalSolution_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Passes all 29 delegates positionally. The argument order must match the delegate indices,
    // because native code tells the callbacks apart only by their position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalSolution_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up an instance method, public or not, by exact name and parameter types on the runtime
  /// type. It reports true only when the method found is declared in a strict subclass. For a plain
  /// Domainmodel_FinalSolution the match is declared here or in an ancestor, and IsSubclassOf is
  /// false for a type compared with itself, so the result is false. For a subclass overriding
  /// getAttr(string), DeclaringType is that subclass and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_FinalSolution));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for slot 0. The native protocol pointer is wrapped, and queryX is called virtually so
  /// that the subclass override runs. A null result goes back as a zero handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and hand it to DOMAINMODEL_Globals so it is reported on
  /// the native side instead of propagating out of a native-invoked delegate. OdEdEmptyInput,
  /// OdEdOtherInput and OdError keep their error object, while any other exception is reduced to
  /// its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
  try {
    this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
  }

  /// <summary>
  /// The enum result is cast to int to match the delegate signature for slot 3; the numeric values
  /// must line up with the native enumeration.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// The cast to OdGiDrawable selects the member as declared on that type. Virtual dispatch still
  /// reaches the subclass override that made this slot connect.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value catch the same exceptions as the void ones and also rethrow
  /// after reporting, because every path through a non-void method must return a value or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      HandleRef retCPtr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return retCPtr.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // Make the compiler happy:
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // Make the compiler happy:
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // Make the compiler happy:
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      // Make the compiler happy:
      throw e;
    }
  }

  /// <summary>
  /// Slot 6. The native cache pointer is wrapped with both GetRXObject flags false, as in most of
  /// the callbacks here, before setGsNode is called through the OdGiDrawable view.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
  try {
    ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
  }

  /// <summary>
  /// Slot 7 returns the cache handle of the current node, which is zero when gsNode yields null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Slot 8. The viewport-draw pointer is wrapped and the call is made on this directly rather than
  /// through an OdGiDrawable cast.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
  try {
    this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
  }

  /// <summary>
  /// Slot 9 reuses the OdGiViewportDraw wrapping of slot 8 and returns the flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Slot 10 returns the regen support flags as uint with no conversion.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Slot 11. The owning model is reached through the OdDAI_OdDAIObjectSDAI view and returned as a
  /// raw handle, which is zero for a null model.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Slots 12 and 13 are the two isInstanceOf overloads; the string form passes the name through
  /// unchanged, while the pointer form wraps the entity definition first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Slots 14 and 15 mirror the isInstanceOf pair for isKindOf, and their type arrays are identical
  /// to those of slots 12 and 13.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Slot 16 sends the entity definition from getInstanceType back to native code as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Slot 17 returns only the native handle of the OdRxValue produced by getAttr; the managed
  /// wrapper itself is not handed over.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      HandleRef retCPtr = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return retCPtr.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // Make the compiler happy:
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // Make the compiler happy:
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // Make the compiler happy:
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      // Make the compiler happy:
      throw e;
    }
  }

  /// <summary>
  /// Slots 18 and 19 are the testAttr overloads. The pointer form wraps the attribute with true as
  /// the first GetRXObject flag, unlike the false used by most callbacks.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Slots 20 and 21 take no arguments and differ only in which method they call; both report any
  /// exception to native code.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
  try {
    setInverseCounterParts();
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
  try {
    resetInverseCounterParts();
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
  }

  /// <summary>
  /// Slot 22 wraps the native value pointer in a new OdRxValue with false as the second argument,
  /// the position this class's own constructor uses for memory ownership, then calls putAttr
  /// virtually.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 23 wraps the explicit attribute with true as the first GetRXObject flag, as slot 19 does,
  /// and reaches the putAttr overload taking OdDAI_ExplicitAttribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 24 calls unsetAttr virtually, so an override runs. An override that calls base.unsetAttr
  /// then goes through the explicit native entry selected in the wrapper above.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
  try {
    unsetAttr(explicitAttrName);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
  }

  /// <summary>
  /// Slot 25 casts the comparison enum to int for the native side; the values must stay aligned
  /// with the native enumeration.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Slot 26 wraps the other instance and copies from it, converting any exception as the other
  /// void callbacks do.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
  try {
    copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
  }

  /// <summary>
  /// Slot 27 returns copyFromEarlyImpl's bool directly.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Slot 28 returns the handle of the attribute-key collection, which is zero when
  /// getDynamicAttributesKeyData yields null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      HandleRef retCPtr = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return retCPtr.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // Make the compiler happy:
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // Make the compiler happy:
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // Make the compiler happy:
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      // Make the compiler happy:
      throw e;
    }
  }

  /// <summary>
  /// Exact parameter lists for the override test. Index n belongs to director slot n, and an empty
  /// array matches only the parameterless overload. Changing a signature in the base without
  /// updating the array makes the test find nothing and silently leaves that slot unconnected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] { };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { };
  private static Type[] swigMethodTypes4 = new Type[] { };
  private static Type[] swigMethodTypes5 = new Type[] { };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] { };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] { };
  private static Type[] swigMethodTypes11 = new Type[] { };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] { };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] { };
  private static Type[] swigMethodTypes21 = new Type[] { };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] { };

  /// <summary>
  /// Native-facing callback signatures, one per slot. Managed objects cross as IntPtr handles, and
  /// names cross as marshaled strings. Each signature must match the order in which native code
  /// expects its callbacks, because director_connect passes them by position.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_FinalSolution_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_FinalSolution_1();
  public delegate void SwigDelegateDomainmodel_FinalSolution_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_FinalSolution_3();
  public delegate bool SwigDelegateDomainmodel_FinalSolution_4();
  public delegate IntPtr SwigDelegateDomainmodel_FinalSolution_5();
  public delegate void SwigDelegateDomainmodel_FinalSolution_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_FinalSolution_7();
  public delegate void SwigDelegateDomainmodel_FinalSolution_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_FinalSolution_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_FinalSolution_10();
  public delegate IntPtr SwigDelegateDomainmodel_FinalSolution_11();
  public delegate bool SwigDelegateDomainmodel_FinalSolution_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_FinalSolution_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_FinalSolution_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_FinalSolution_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_FinalSolution_16();
  public delegate IntPtr SwigDelegateDomainmodel_FinalSolution_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_FinalSolution_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_FinalSolution_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_FinalSolution_20();
  public delegate void SwigDelegateDomainmodel_FinalSolution_21();
  public delegate bool SwigDelegateDomainmodel_FinalSolution_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_FinalSolution_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_FinalSolution_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_FinalSolution_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_FinalSolution_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_FinalSolution_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_FinalSolution_28();
}
}
