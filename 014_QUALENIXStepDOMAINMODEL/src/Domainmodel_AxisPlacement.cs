/*
 * Wraps one native axis-placement entity object so managed code can read its axis, position and
 * reference direction and work with its attributes through the class's virtual interface. Each
 * public method passes the stored native pointer to a matching entry point in
 * DOMAINMODEL_GlobalsPINVOKE, then turns any error the native side left pending into a managed
 * exception. Wrappers come from the pointer constructor, from createObject and cast, or from the
 * parameterless constructor, which also registers callbacks so that native calls to virtual
 * methods reach C# overrides in subclasses. One reflection check decides both which callbacks get
 * registered and, inside the overriding methods, which native entry point is used. Dispose deletes
 * the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;



/// <summary>
/// Provides ISO 10303-42 support for entity <a href="https://www.steptools.com/stds/stp_aim/stp_DOMAINMODEL/index.html#Domainmodel_AxisPlacement">Domainmodel_AxisPlacement</a>
/// 
/// </summary>
public class Domainmodel_AxisPlacement : QUALENIX.Step.DOMAINMODEL.Domainmodel_DetailedGeometricModelItem {
  /// <summary>
  /// Native pointer for this object as this class sees it, held in a HandleRef with this wrapper so
  /// the wrapper stays reachable during every native call that receives it; Dispose replaces it
  /// with a zero pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer after the native Upcast entry point converts it to the
  /// base-class view, while this class keeps the pointer it was given; cMemoryOwn decides whether
  /// Dispose later deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AxisPlacement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

	/// <summary>
	/// A null wrapper maps to a HandleRef holding a zero pointer rather than throwing, so every
	/// method that passes an optional argument through getCPtr sends the native side a null
	/// pointer.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_AxisPlacement obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing the same wrapper cannot both pass
  /// the handle check and delete the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a second pass through this
          // block cannot free the same native object again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AxisPlacement(swigCPtr);
        }
        // After the reset the outer check fails on any later call, which makes repeated Dispose
        // calls skip the native work.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base Dispose runs on every call, including calls after the handle was already cleared,
      // so the base class sees each disposal request.
      base.Dispose(disposing);
    }
  }

	/// <summary>
	/// Returns the native class descriptor for this entity type; it needs no instance, and the
	/// descriptor is wrapped with false as its first flag, unlike the true used by createObject and
	/// cast.
	/// </summary>
	public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_desc(), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
	}

  /// <summary>
  /// Reflection checks whether a subclass overrides isA. If one does, the Explicit entry point is
  /// called, so a call to base.isA() from that override reaches the native implementation directly
  /// instead of being routed back to the override through the registered callback.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      global::System.IntPtr res;
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) res = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_isASwigExplicitDomainmodel_AxisPlacement(swigCPtr);
      else res = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_isA(swigCPtr);
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(res, false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Same dispatch as isA: the Explicit native entry point is used only when a subclass overrides
  /// queryX, which keeps base.queryX() from an override from looping back into that override.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      global::System.IntPtr res;
      // A null protocolClass reaches the native call as a zero pointer, via OdRxClass.getCPtr.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) res = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_queryXSwigExplicitDomainmodel_AxisPlacement(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
      else res = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(res, false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

	/// <summary>
	/// Static: passes the given entity definition to the native initializer for this type, without
	/// touching any instance; a null entity becomes a zero pointer.
	/// </summary>
	public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Creates a new native instance inside the given model and wraps it with both flags true, the
	/// same flags cast and the parameterless createObject use.
	/// </summary>
	public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AxisPlacement createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AxisPlacement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Step.DOMAINMODEL.Domainmodel_AxisPlacement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
	}

	/// <summary>
	/// Converts a general object pointer to this type on the native side. A null pObj is sent as a
	/// zero pointer; what comes back for an object of another type depends on the native cast and
	/// on GetRXObject.
	/// </summary>
	public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AxisPlacement cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AxisPlacement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Step.DOMAINMODEL.Domainmodel_AxisPlacement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
	}

	/// <summary>
	/// The caller's array pointer is handed to the native getter; since the method returns nothing,
	/// the axis values reach the caller only through that array, so the array must be created
	/// before the call.
	/// </summary>
	public void getAxis(global::QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray Axis) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_getAxis(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray.getCPtr(Axis));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Returns a list wrapper built with false as its second argument, so disposing that wrapper
	/// does not free the native list, which stays tied to this object. Unlike getAxis, no
	/// pending-error check follows this call.
	/// </summary>
	public global::QUALENIX.Sdai.sdai.OdDAI_ListOfDouble axis() {
    return new global::QUALENIX.Sdai.sdai.OdDAI_ListOfDouble(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_axis(swigCPtr), false);
	}


	/// <summary>
	/// Works like getAxis, but for the position values: the caller supplies the array and the
	/// native getter writes into it.
	/// </summary>
	public void getPosition(global::QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray Position) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_getPosition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray.getCPtr(Position));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Works like axis(): a list wrapper that does not own the native list, with no pending-error
	/// check after the call.
	/// </summary>
	public global::QUALENIX.Sdai.sdai.OdDAI_ListOfDouble position() {
    return new global::QUALENIX.Sdai.sdai.OdDAI_ListOfDouble(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_position(swigCPtr), false);
	}


	/// <summary>
	/// Works like getAxis, but for the reference direction: the values arrive through the caller's
	/// array.
	/// </summary>
	public void getRefDirection(global::QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray RefDirection) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_getRefDirection(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray.getCPtr(RefDirection));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Works like axis(): the returned wrapper does not own the native list.
	/// </summary>
	public global::QUALENIX.Sdai.sdai.OdDAI_ListOfDouble refDirection() {
    return new global::QUALENIX.Sdai.sdai.OdDAI_ListOfDouble(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_refDirection(swigCPtr), false);
	}


  /// <summary>
  /// Reads an attribute by name. The same override check as isA picks the Explicit entry point when
  /// a subclass overrides getAttr, so the base version called from that override does not re-enter
  /// it.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      global::System.IntPtr res;
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) res = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_getAttrSwigExplicitDomainmodel_AxisPlacement(swigCPtr, attrName);
      else res = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_getAttr(swigCPtr, attrName);
      // The returned value is wrapped without ownership, so this wrapper never frees the native
      // value. As in the other overrides, a pending native error is thrown here.
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(res, false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type. The Explicit path is taken only
  /// when a subclass overrides this method, as for isA.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      global::System.IntPtr res;
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) res = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_getInstanceTypeSwigExplicitDomainmodel_AxisPlacement(swigCPtr);
      else res = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_getInstanceType(swigCPtr);
      global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(res, false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Writes val into the named explicit attribute and returns the native success flag. A null val
  /// is sent as a zero pointer, and the override check picks the Explicit entry point as in the
  /// other overrides.
  /// </summary>
  public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret;
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_putAttrSwigExplicitDomainmodel_AxisPlacement(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
      else ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Reports whether the named explicit attribute currently holds a value. Reflection looks for an
  /// override with a single string parameter; the overload taking an attribute object is checked
  /// separately, in SwigDirectorConnect.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
      bool ret;
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_testAttrSwigExplicitDomainmodel_AxisPlacement(swigCPtr, explicitAttrName);
      else ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_testAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Clears the named explicit attribute. It returns nothing, so a native failure shows up only as
  /// the exception thrown after the pending check.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_unsetAttrSwigExplicitDomainmodel_AxisPlacement(swigCPtr, explicitAttrName);
      else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: takes a raw native pointer rather than a wrapper, and returns the class name the
  /// native side reports for that object.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Creates a native instance that belongs to no model argument and wraps it with both flags
	/// true, as createObject(model) does.
	/// </summary>
	public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AxisPlacement createObject() {
      global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AxisPlacement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Step.DOMAINMODEL.Domainmodel_AxisPlacement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
	}

  /// <summary>
  /// Creates an owned native object through the pointer constructor, so swigCPtr is already set
  /// before the body runs; that matters because SwigDirectorConnect passes swigCPtr to the native
  /// side.
  /// </summary>
  public Domainmodel_AxisPlacement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AxisPlacement(), true) {
  // A failed native construction is thrown here, before any callbacks are registered on a pointer
  // that may not be valid.
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers callbacks only for the methods that the runtime type overrides, so native calls to
    // those virtual methods run the C# overrides.
    SwigDirectorConnect();
    // Hands the new instance to DelegateHolder right after the callbacks are connected.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var MM = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      MM.GetCurrentTransaction();
  }

  /// <summary>
  /// For each virtual method a subclass may override, a callback delegate is created only if
  /// reflection finds an override. Every delegate is stored in its own instance field, so it stays
  /// reachable while this wrapper is; native code keeps calling it, and a collected delegate could
  /// not be called.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AxisPlacement_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AxisPlacement_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AxisPlacement_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AxisPlacement_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AxisPlacement_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AxisPlacement_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AxisPlacement_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AxisPlacement_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AxisPlacement_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AxisPlacement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AxisPlacement_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AxisPlacement_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. Each overload is
    // checked with its own parameter-type array and gets its own delegate, so a subclass that
    // overrides only the string overload registers only that callback.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AxisPlacement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AxisPlacement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AxisPlacement_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AxisPlacement_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AxisPlacement_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AxisPlacement_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AxisPlacement_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AxisPlacement_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AxisPlacement_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AxisPlacement_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AxisPlacement_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AxisPlacement_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AxisPlacement_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AxisPlacement_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AxisPlacement_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AxisPlacement_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AxisPlacement_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Passes all 29 delegate slots in a fixed order; slots with no override stay null. The
    // position of each argument must match the index used in its delegate type, field and
    // parameter-type array, or native calls would reach the wrong method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with this exact name and parameter list on the runtime type,
  /// public or not. It reports an override only when the declaring type is a strict subclass of
  /// this class; IsSubclassOf is false for the class itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For example, if class Foo derives from this class and overrides isA, the lookup for isA with
    // no parameters finds Foo.isA, Foo is a subclass, and the result is true. On a plain instance
    // the declaring type is this class or one of its bases, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AxisPlacement));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback: wraps the incoming pointer with both flags false, calls the
  /// virtual queryX so the subclass override runs, and returns the raw native pointer of the
  /// result; a null result becomes a zero pointer through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the class descriptor produced by the override, or a zero pointer if
  /// the override returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callbacks that return nothing catch every exception from the override and report it to the
  /// native side through DOMAINMODEL_Globals, so no managed exception escapes into the native frame
  /// that made the call.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The specific error types are caught first, and OdError after them. Each is reported as a
      // native OdError, while any other exception falls through to the last handler.
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      // Any exception that is not an OdError is reported only as its ToString text, so the native
      // side gets the message and stack text but not the exception type.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's result is cast to int because the callback's delegate type returns int across
  /// the native boundary.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value run the override inside an immediately invoked lambda. After
  /// reporting an error to the native side, each handler rethrows, because every path of the lambda
  /// must either return a pointer or throw.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new System.Func<global::System.IntPtr>(() => { try  {
        global::System.Runtime.InteropServices.HandleRef rtn = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return rtn.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // Rethrowing after the native report keeps the lambda well-formed; the same pattern is
        // repeated in the handlers below.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } }) ();
  }

  /// <summary>
  /// Wraps the native cache pointer with both flags false and passes it to setGsNode; errors are
  /// reported to the native side as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the cache object the override reports, or a zero pointer for null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer with both flags false and calls subViewportDraw; errors are
  /// caught and reported as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Uses the same viewport-draw wrapping as subViewportDraw, but returns the override's flags
  /// directly with no exception handling.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw pointer of the model the override reports as owner, or a zero pointer for
  /// null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overload: it passes the entity name through unchanged, and the native side marshals
  /// it.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity-definition overload: it wraps the native pointer with both flags false before
  /// calling the override.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the entity definition from the override, which may be the managed
  /// getInstanceType above if no subclass replaced it.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Runs the getAttr override inside the same error-reporting lambda as id and returns the raw
  /// pointer of the value it produces.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<global::System.IntPtr>(() => { try  {
        global::System.Runtime.InteropServices.HandleRef rtn = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return rtn.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } }) ();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other callbacks, this one wraps the attribute pointer with true as its first flag;
  /// putAttr__SWIG_1 does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the parameterless override and reports any exception to the native side instead of
  /// letting it escape.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts: same call shape and same error reporting.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value pointer without ownership, so the OdRxValue built here never frees
  /// the native value it reads.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the attribute pointer with true as its first flag and the value without ownership, then
  /// calls the attribute-object overload of putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the unsetAttr override, which for a subclass that does not override it is the managed
  /// unsetAttr above; errors are reported to the native side as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int to match the delegate's return type; the other instance
  /// is wrapped with both flags false.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance with both flags false and calls copyFromLateImpl; errors are reported
  /// to the native side as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's success flag directly, with no exception handling, as the other
  /// bool-returning callbacks do.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the key collection from the override, inside the same
  /// error-reporting lambda as id and getAttr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<global::System.IntPtr>(() => { try  {
        global::System.Runtime.InteropServices.HandleRef rtn = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return rtn.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } }) ();
  }


  /// <summary>
  /// Delegate types that native code calls through: object arguments and results cross the boundary
  /// as IntPtr and names as string. The number in each name matches its callback field,
  /// parameter-type array and position in director_connect.
  /// </summary>
  public delegate System.IntPtr SwigDelegateDomainmodel_AxisPlacement_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateDomainmodel_AxisPlacement_1();
  public delegate void SwigDelegateDomainmodel_AxisPlacement_2(System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_AxisPlacement_3();
  public delegate bool SwigDelegateDomainmodel_AxisPlacement_4();
  public delegate System.IntPtr SwigDelegateDomainmodel_AxisPlacement_5();
  public delegate void SwigDelegateDomainmodel_AxisPlacement_6(System.IntPtr pGsNode);
  public delegate System.IntPtr SwigDelegateDomainmodel_AxisPlacement_7();
  public delegate void SwigDelegateDomainmodel_AxisPlacement_8(System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AxisPlacement_9(System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_AxisPlacement_10();
  public delegate System.IntPtr SwigDelegateDomainmodel_AxisPlacement_11();
  public delegate bool SwigDelegateDomainmodel_AxisPlacement_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AxisPlacement_13(System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AxisPlacement_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AxisPlacement_15(System.IntPtr entityDef);
  public delegate System.IntPtr SwigDelegateDomainmodel_AxisPlacement_16();
  public delegate System.IntPtr SwigDelegateDomainmodel_AxisPlacement_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AxisPlacement_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AxisPlacement_19(System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AxisPlacement_20();
  public delegate void SwigDelegateDomainmodel_AxisPlacement_21();
  public delegate bool SwigDelegateDomainmodel_AxisPlacement_22(string explicitAttrName, System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AxisPlacement_23(System.IntPtr explicitAttr, System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_AxisPlacement_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AxisPlacement_25(System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AxisPlacement_26(System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AxisPlacement_27(System.IntPtr otherInstance);
  public delegate System.IntPtr SwigDelegateDomainmodel_AxisPlacement_28();

  /// <summary>
  /// One field per callback slot; a field stays null unless SwigDirectorConnect found an override,
  /// and it keeps its delegate referenced for the wrapper's lifetime.
  /// </summary>
  private SwigDelegateDomainmodel_AxisPlacement_0 swigDelegate0;
  private SwigDelegateDomainmodel_AxisPlacement_1 swigDelegate1;
  private SwigDelegateDomainmodel_AxisPlacement_2 swigDelegate2;
  private SwigDelegateDomainmodel_AxisPlacement_3 swigDelegate3;
  private SwigDelegateDomainmodel_AxisPlacement_4 swigDelegate4;
  private SwigDelegateDomainmodel_AxisPlacement_5 swigDelegate5;
  private SwigDelegateDomainmodel_AxisPlacement_6 swigDelegate6;
  private SwigDelegateDomainmodel_AxisPlacement_7 swigDelegate7;
  private SwigDelegateDomainmodel_AxisPlacement_8 swigDelegate8;
  private SwigDelegateDomainmodel_AxisPlacement_9 swigDelegate9;
  private SwigDelegateDomainmodel_AxisPlacement_10 swigDelegate10;
  private SwigDelegateDomainmodel_AxisPlacement_11 swigDelegate11;
  private SwigDelegateDomainmodel_AxisPlacement_12 swigDelegate12;
  private SwigDelegateDomainmodel_AxisPlacement_13 swigDelegate13;
  private SwigDelegateDomainmodel_AxisPlacement_14 swigDelegate14;
  private SwigDelegateDomainmodel_AxisPlacement_15 swigDelegate15;
  private SwigDelegateDomainmodel_AxisPlacement_16 swigDelegate16;
  private SwigDelegateDomainmodel_AxisPlacement_17 swigDelegate17;
  private SwigDelegateDomainmodel_AxisPlacement_18 swigDelegate18;
  private SwigDelegateDomainmodel_AxisPlacement_19 swigDelegate19;
  private SwigDelegateDomainmodel_AxisPlacement_20 swigDelegate20;
  private SwigDelegateDomainmodel_AxisPlacement_21 swigDelegate21;
  private SwigDelegateDomainmodel_AxisPlacement_22 swigDelegate22;
  private SwigDelegateDomainmodel_AxisPlacement_23 swigDelegate23;
  private SwigDelegateDomainmodel_AxisPlacement_24 swigDelegate24;
  private SwigDelegateDomainmodel_AxisPlacement_25 swigDelegate25;
  private SwigDelegateDomainmodel_AxisPlacement_26 swigDelegate26;
  private SwigDelegateDomainmodel_AxisPlacement_27 swigDelegate27;
  private SwigDelegateDomainmodel_AxisPlacement_28 swigDelegate28;

  /// <summary>
  /// Parameter-type lists for the reflection lookup; each must match the exact signature of the
  /// virtual method it checks, or overrides of that method would never be detected.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  /// <summary>
  /// Indexes 12 and 14 hold a string, while 13 and 15 hold an entity definition; this is what
  /// separates the two overloads of isInstanceOf and of isKindOf.
  /// </summary>
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  /// <summary>
  /// The two putAttr overloads differ only in their first parameter, a string name in slot 22 and
  /// an explicit-attribute object in slot 23.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
}

}
