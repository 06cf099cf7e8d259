/*
 * Wraps a native supplier-solution object, layered on the alternative-solution wrapper, so managed
 * code can create it, cast to it, read and write its probability rate and supplier, and use the
 * generic attribute and type queries. Each public call passes the stored native handle to a
 * DOMAINMODEL_GlobalsPINVOKE entry point and then rethrows any exception the native side left
 * pending. The parameterless constructor builds a native object that this wrapper owns and then
 * wires up director callbacks. For each of 29 virtual methods, reflection checks whether the
 * runtime type overrides it, and only the overridden ones get a delegate that native code can call
 * back into. The virtual wrappers use the same reflection test to choose between a native virtual
 * entry and an explicit one, and Dispose frees the native object only while this wrapper still
 * owns it.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// The base is built from the pointer returned by the upcast call, while this class keeps cPtr
/// itself in swigCPtr for its own entry points, so each level of the hierarchy passes the pointer
/// its native entry points are declared against.
/// </summary>
public class Domainmodel_SupplierSolution : Domainmodel_AlternativeSolution
{
	/// <summary>
	/// Native pointer used by every instance entry point in this class; Dispose replaces it with a
	/// zero handle, after which calls pass IntPtr.Zero.
	/// </summary>
	private global::System.Runtime.InteropServices.HandleRef swigCPtr;

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public Domainmodel_SupplierSolution(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_SupplierSolution obj) {
		// A null wrapper maps to a zero handle instead of throwing, so passing a missing
		// Domainmodel_SupplierSolution reaches native code as a null pointer.
		return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
	}

	protected override void Dispose(bool disposing) {
    // Locking on this object keeps two threads that dispose at the same time from both reaching
    // the delete.
    lock(this) {
			if (swigCPtr.Handle != global::System.IntPtr.Zero) {
			if (swigCMemOwn) {
				// The ownership flag is cleared before the delete, so a repeated Dispose finds the
				// object no longer owned and cannot delete it a second time.
				swigCMemOwn = false;
				DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SupplierSolution(swigCPtr);
			}
			// The handle is zeroed whether or not the object was owned, so a borrowed wrapper also
			// stops pointing at native memory, and any later Dispose fails the outer check.
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
    // The base is disposed on every call, inside the lock and after this level has released its
    // own pointer, whether or not the handle was already zero.
    base.Dispose(disposing);
  }
}

	/// <summary>
	/// Returns the descriptor of the native class itself and needs no instance. The new modifier
	/// hides the base's static desc, so calling it through this type gives this class's descriptor
	/// and not the alternative-solution one.
	/// </summary>
	public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_desc(), false, true);
    // A native failure is stored as a pending exception and is not thrown through the call.
    // Checking right after the call rethrows it here, before ret is returned. Every method in this
    // class repeats this check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

	public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a managed subclass overrides isA, the explicit entry runs the native class's own isA
    // without virtual dispatch, so an override that calls base.isA() is not sent back through the
    // director to itself. Otherwise the virtual entry runs. Example: on a plain
    // Domainmodel_SupplierSolution, isA is declared in this class, the reflection test returns
    // false, and the virtual entry is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_isASwigExplicitDomainmodel_SupplierSolution(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

	public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The override test uses swigMethodTypes0, which holds the single OdRxClass parameter. It runs
    // reflection on every call; the result is not cached per object.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_queryXSwigExplicitDomainmodel_SupplierSolution(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

	public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    // Static, so it works on an entity definition without any instance of this class; it only
    // forwards the definition's native pointer.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	public static new Domainmodel_SupplierSolution createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Creates the native instance inside the given model and wraps it. The second GetRXObject flag
    // is true here and in cast and the other createObject, while desc, isA and queryX pass false.
    Domainmodel_SupplierSolution ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SupplierSolution>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

	public static new Domainmodel_SupplierSolution cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native side does the cast; whatever pointer it returns is wrapped as a
    // Domainmodel_SupplierSolution with the same flags as createObject.
    Domainmodel_SupplierSolution ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SupplierSolution>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

	public double getProbabilityRate() {
    // The value is read from the native object on every call; the wrapper stores no copy, so a
    // change made through another wrapper of the same object shows up here.
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_getProbabilityRate(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

	public void setProbabilityRate(double ProbabilityRate) {
    // No range or NaN check happens on the managed side. Any double is passed on unchanged, and
    // the native side can reject it only through a pending exception.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_setProbabilityRate(swigCPtr, ProbabilityRate);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	public QUALENIX.Sdai.sdai.OdDAIObjectId getSupplier() {
    // The returned id wrapper is built with its ownership flag false. By the same convention as
    // this class's constructor, disposing that wrapper leaves the native id alone.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_getSupplier(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

	public void setSupplier(QUALENIX.Sdai.sdai.OdDAIObjectId Supplier) {
    // Only the native pointer of the id is passed on; the managed OdDAIObjectId stays with the
    // caller.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_setSupplier(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Supplier));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Creates a fresh native object and passes true, so this wrapper owns it and Dispose will
	/// delete it.
	/// </summary>
	public Domainmodel_SupplierSolution() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SupplierSolution(), true) {
    // The pending check comes before the director setup, so a failed native construction throws
    // here and no callbacks are connected to it.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Director wiring reads swigCPtr, which the chained constructor has already set, and
    // GetType(), which reports the final subclass even while its constructor is still running.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegate fields are already filled in when this
    // wrapper is handed to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

	public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Same override test as isA, keyed on getAttr(string). The returned OdRxValue is wrapped with
    // ownership false, so disposing it does not free the native value.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_getAttrSwigExplicitDomainmodel_SupplierSolution(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

	public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Reports this instance's entity definition and picks the explicit entry when a subclass
    // overrides getInstanceType().
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_getInstanceTypeSwigExplicitDomainmodel_SupplierSolution(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

	public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // The test looks only for putAttr(string, OdRxValue) through swigMethodTypes22. A subclass
    // that overrides only the OdDAI_ExplicitAttribute overload still gets the virtual entry here.
    // The native bool is returned unchanged.
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_putAttrSwigExplicitDomainmodel_SupplierSolution(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

	public override bool testAttr(string explicitAttrName) {
    // Keyed on the string overload (swigMethodTypes18). An override of testAttr(OdDAI_Attribute)
    // alone does not switch this call to the explicit entry.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_testAttrSwigExplicitDomainmodel_SupplierSolution(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

	public override void unsetAttr(string explicitAttrName) {
    // Void counterpart of the same test: it uses the explicit entry when unsetAttr(string) is
    // overridden, and the virtual entry otherwise.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_unsetAttrSwigExplicitDomainmodel_SupplierSolution(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	protected static string getRealClassName(global::System.IntPtr ptr) {
    // Takes a raw pointer instead of a wrapper, so the class name can be asked for before any
    // managed wrapper exists for that pointer.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

	public static new Domainmodel_SupplierSolution createObject() {
    // Overload without a model. It calls a different native entry from createObject(model) and
    // wraps the result with the same flags.
    Domainmodel_SupplierSolution ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SupplierSolution>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

	/// <summary>
	/// Slot n is filled for virtual method n only when the runtime type overrides that method with
	/// exactly the parameters in swigMethodTypesn; slots for methods that are not overridden stay
	/// null. Example: a subclass that overrides only getAttr(string) gets swigDelegate17 set and
	/// the other 28 left null.
	/// </summary>
	private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_SupplierSolution_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_SupplierSolution_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_SupplierSolution_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_SupplierSolution_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_SupplierSolution_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_SupplierSolution_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_SupplierSolution_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_SupplierSolution_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_SupplierSolution_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_SupplierSolution_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_SupplierSolution_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_SupplierSolution_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_SupplierSolution_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_SupplierSolution_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_SupplierSolution_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_SupplierSolution_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_SupplierSolution_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_SupplierSolution_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_SupplierSolution_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_SupplierSolution_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_SupplierSolution_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_SupplierSolution_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_SupplierSolution_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_SupplierSolution_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_SupplierSolution_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_SupplierSolution_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_SupplierSolution_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_SupplierSolution_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_SupplierSolution_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Must come after every slot is assigned, because all 29 are passed in a single call, index
    // for index. The delegates stay referenced by the instance fields, so they remain reachable
    // for as long as this wrapper is.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SupplierSolution_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

	private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Searches the runtime type for an instance method, public or not, with exactly the given
    // parameter types. An overload with other parameters is not matched.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public |  System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is strict. A method declared in this class or in any base returns false, and
    // only a declaration in a class derived from Domainmodel_SupplierSolution returns true.
    // Example: drawableType is not declared in this class, so on a plain instance its
    // DeclaringType is a base type and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_SupplierSolution));
 
    return hasDerivedMethod;
  }

	private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // Called from native code. It wraps the raw protocolClass pointer, calls the virtual queryX so
    // that a subclass override runs, and hands back the raw pointer of the result.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

	private global::System.IntPtr SwigDirectorMethodisA() {
    // Unlike the void callbacks below, this one has no catch clauses around the call.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

	private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    // Each exception from the override is caught and forwarded through DOMAINMODEL_Globals. The
    // clauses are tried in order, so OdEdEmptyInput and OdEdOtherInput are matched before the
    // general OdError.
    try {
			this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
		}
		catch (global::System.Exception ex) {
			// Any other managed exception loses its type and is forwarded only as its ToString()
			// text, which includes the message and the stack trace.
			DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
		}
  }

	private int SwigDirectorMethoddrawableType() {
    // The drawable-type result is converted to int to match delegate 3.
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

	private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

	private global::System.IntPtr SwigDirectorMethodid() {
    // This callback returns a value and also forwards exceptions. The body is an immediately
    // invoked Func, so each catch can notify native code and then rethrow, giving every path
    // through the lambda either a return or a throw.
    return new global::System.Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return ret.Handle;
      }
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
			// The rethrow comes after the native notification, so the exception still leaves the
			// callback on the managed side.
			throw ex;
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
			throw ex;
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
			throw ex;
		}
		catch (global::System.Exception ex) {
			DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
			throw ex;
		}
    }).Invoke();
  }

	private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    // Wraps pGsNode as an OdGsCache with both flags false and forwards errors the same way as
    // copyFrom.
    try {
			((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
		}
		catch (global::System.Exception ex) {
			DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
		}
  }

	private global::System.IntPtr SwigDirectorMethodgsNode() {
    // Returns the raw pointer of the cache node the drawable reports, without catch clauses.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

	private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
			// Wraps the native draw context and calls the overridable subViewportDraw. Failures
			// are forwarded the same way as copyFrom.
			this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
		}
		catch (global::System.Exception ex) {
			DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
		}
  }

	private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    // The context is wrapped as in subViewportDraw, and the uint flags go back to native code
    // unchanged.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

	private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

	private global::System.IntPtr SwigDirectorMethodowningModel() {
    // Returns the raw pointer of the model that the object reports as its owner.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

	private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // Name-based overload matching slot 12; the bool result is passed straight back.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

	private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    // Overload matching slot 13. The entity-definition pointer is wrapped with both flags false
    // before the call.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

	private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // Name-based isKindOf for slot 14.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

	private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    // Entity-definition isKindOf for slot 15, wrapped the same way as the isInstanceOf overload.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

	private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the raw pointer of the entity definition reported for this instance.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

	private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Uses the same Func-and-rethrow pattern as id, so a failed attribute read is reported to
    // native code and still rethrown.
    return new global::System.Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
      }
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
			throw ex;
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
			throw ex;
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
			throw ex;
		}
		catch (global::System.Exception ex) {
			DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
			throw ex;
		}
    }).Invoke();
  }

	private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // String form of testAttr for slot 18; no exception handling.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

	private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    // The attribute pointer is wrapped with the second GetRXObject flag true, as putAttr__SWIG_1
    // does for its explicit attribute; the other callbacks pass false.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

	private void SwigDirectorMethodsetInverseCounterParts() {
    try {
			// Takes no arguments and returns nothing. Errors are forwarded the same way as
			// copyFrom.
			this.setInverseCounterParts();
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
		}
		catch (global::System.Exception ex) {
			DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
		}
  }

	private void SwigDirectorMethodresetInverseCounterParts() {
    try {
			// Same shape as setInverseCounterParts, calling the reset variant.
			this.resetInverseCounterParts();
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
		}
		catch (global::System.Exception ex) {
			DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
		}
  }

	private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    // The value pointer is wrapped in an OdRxValue with ownership false, so the callback does not
    // take over the native value.
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

	private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    // Explicit-attribute form for slot 23. It combines the true-flag attribute wrapper with a
    // non-owning value wrapper.
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

	private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
			// Name-based unset for slot 24, with errors forwarded the same way as copyFrom.
			this.unsetAttr(explicitAttrName);
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
		}
		catch (global::System.Exception ex) {
			DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
		}
  }

	private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    // The comparison result is converted to int to match delegate 25.
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

	private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
			// Wraps the other instance with both flags false and forwards failures the same way as
			// copyFrom.
			this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
		}
		catch (global::System.Exception ex) {
			DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
		}
  }

	private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    // Returns the bool from the override directly, with no catch clauses.
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

	private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Calls getDynamicAttributesKeyData without a cast, so the call dispatches on this object's
    // own virtual method. It uses the same Func-and-rethrow pattern as id.
    return new global::System.Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      }
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
			throw ex;
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
			throw ex;
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
			DOMAINMODEL_Globals.throw_native_OdError(ex);
			throw ex;
		}
		catch (global::System.Exception ex) {
			DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
			throw ex;
		}
    }).Invoke();
  }

	/// <summary>
	/// Callback signatures handed to native code. The number n matches the swigDelegate field, the
	/// swigMethodTypes array and the position in the director_connect call. Object arguments and
	/// results cross as IntPtr, and names cross as string.
	/// </summary>
	public delegate global::System.IntPtr SwigDelegateDomainmodel_SupplierSolution_0(global::System.IntPtr protocolClass);
	public delegate global::System.IntPtr SwigDelegateDomainmodel_SupplierSolution_1();
	public delegate void SwigDelegateDomainmodel_SupplierSolution_2(global::System.IntPtr pSource);
	public delegate int SwigDelegateDomainmodel_SupplierSolution_3();
	public delegate bool SwigDelegateDomainmodel_SupplierSolution_4();
	public delegate global::System.IntPtr SwigDelegateDomainmodel_SupplierSolution_5();
	public delegate void SwigDelegateDomainmodel_SupplierSolution_6(global::System.IntPtr pGsNode);
	public delegate global::System.IntPtr SwigDelegateDomainmodel_SupplierSolution_7();
	public delegate void SwigDelegateDomainmodel_SupplierSolution_8(global::System.IntPtr arg0);
	public delegate uint SwigDelegateDomainmodel_SupplierSolution_9(global::System.IntPtr vd);
	public delegate uint SwigDelegateDomainmodel_SupplierSolution_10();
	public delegate global::System.IntPtr SwigDelegateDomainmodel_SupplierSolution_11();
	public delegate bool SwigDelegateDomainmodel_SupplierSolution_12(string entityName);
	public delegate bool SwigDelegateDomainmodel_SupplierSolution_13(global::System.IntPtr entityDef);
	public delegate bool SwigDelegateDomainmodel_SupplierSolution_14(string entityName);
	public delegate bool SwigDelegateDomainmodel_SupplierSolution_15(global::System.IntPtr entityDef);
	public delegate global::System.IntPtr SwigDelegateDomainmodel_SupplierSolution_16();
	public delegate global::System.IntPtr SwigDelegateDomainmodel_SupplierSolution_17(string attrName);
	public delegate bool SwigDelegateDomainmodel_SupplierSolution_18(string explicitAttrName);
	public delegate bool SwigDelegateDomainmodel_SupplierSolution_19(global::System.IntPtr attribute);
	public delegate void SwigDelegateDomainmodel_SupplierSolution_20();
	public delegate void SwigDelegateDomainmodel_SupplierSolution_21();
	public delegate bool SwigDelegateDomainmodel_SupplierSolution_22(string explicitAttrName, global::System.IntPtr val);
	public delegate bool SwigDelegateDomainmodel_SupplierSolution_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
	public delegate void SwigDelegateDomainmodel_SupplierSolution_24(string explicitAttrName);
	public delegate int SwigDelegateDomainmodel_SupplierSolution_25(global::System.IntPtr otherInstance);
	public delegate void SwigDelegateDomainmodel_SupplierSolution_26(global::System.IntPtr otherInstance);
	public delegate bool SwigDelegateDomainmodel_SupplierSolution_27(global::System.IntPtr otherInstance);
	public delegate global::System.IntPtr SwigDelegateDomainmodel_SupplierSolution_28();

	/// <summary>
	/// These per-instance fields keep each connected delegate reachable for the wrapper's lifetime;
	/// a slot whose method is not overridden stays null.
	/// </summary>
	private SwigDelegateDomainmodel_SupplierSolution_0 swigDelegate0;
	private SwigDelegateDomainmodel_SupplierSolution_1 swigDelegate1;
	private SwigDelegateDomainmodel_SupplierSolution_2 swigDelegate2;
	private SwigDelegateDomainmodel_SupplierSolution_3 swigDelegate3;
	private SwigDelegateDomainmodel_SupplierSolution_4 swigDelegate4;
	private SwigDelegateDomainmodel_SupplierSolution_5 swigDelegate5;
	private SwigDelegateDomainmodel_SupplierSolution_6 swigDelegate6;
	private SwigDelegateDomainmodel_SupplierSolution_7 swigDelegate7;
	private SwigDelegateDomainmodel_SupplierSolution_8 swigDelegate8;
	private SwigDelegateDomainmodel_SupplierSolution_9 swigDelegate9;
	private SwigDelegateDomainmodel_SupplierSolution_10 swigDelegate10;
	private SwigDelegateDomainmodel_SupplierSolution_11 swigDelegate11;
	private SwigDelegateDomainmodel_SupplierSolution_12 swigDelegate12;
	private SwigDelegateDomainmodel_SupplierSolution_13 swigDelegate13;
	private SwigDelegateDomainmodel_SupplierSolution_14 swigDelegate14;
	private SwigDelegateDomainmodel_SupplierSolution_15 swigDelegate15;
	private SwigDelegateDomainmodel_SupplierSolution_16 swigDelegate16;
	private SwigDelegateDomainmodel_SupplierSolution_17 swigDelegate17;
	private SwigDelegateDomainmodel_SupplierSolution_18 swigDelegate18;
	private SwigDelegateDomainmodel_SupplierSolution_19 swigDelegate19;
	private SwigDelegateDomainmodel_SupplierSolution_20 swigDelegate20;
	private SwigDelegateDomainmodel_SupplierSolution_21 swigDelegate21;
	private SwigDelegateDomainmodel_SupplierSolution_22 swigDelegate22;
	private SwigDelegateDomainmodel_SupplierSolution_23 swigDelegate23;
	private SwigDelegateDomainmodel_SupplierSolution_24 swigDelegate24;
	private SwigDelegateDomainmodel_SupplierSolution_25 swigDelegate25;
	private SwigDelegateDomainmodel_SupplierSolution_26 swigDelegate26;
	private SwigDelegateDomainmodel_SupplierSolution_27 swigDelegate27;
	private SwigDelegateDomainmodel_SupplierSolution_28 swigDelegate28;

	private object locker = new object();

	/// <summary>
	/// Exact parameter lists for the reflection lookup in SwigDerivedClassHasMethod. They are
	/// static because they depend only on method signatures and not on any instance.
	/// </summary>
	private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
	/// <summary>
	/// An empty array matches only the parameterless overload of the named method.
	/// </summary>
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

}

}
