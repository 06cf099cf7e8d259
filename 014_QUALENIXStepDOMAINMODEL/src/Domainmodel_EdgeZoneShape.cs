/*
 * Wraps a native edge-zone shape entity so managed code can create it, query it and read or write
 * its attributes, and so that managed subclasses can override its virtual methods. Every public
 * call passes the stored native handle to a DOMAINMODEL_GlobalsPINVOKE entry point, then rethrows
 * any exception the native side left pending. For the opposite direction, SwigDirectorConnect uses
 * reflection to find which virtual methods a subclass overrides. It wraps only those in
 * SwigDirectorMethod* delegates and registers them with the native object, so native calls reach
 * the managed overrides. The default constructor is the path that performs this registration.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Managed proxy over one native object; the base class keeps its own pointer to the same object,
/// converted to the base type.
/// </summary>
public class Domainmodel_EdgeZoneShape : Domainmodel_ZoneStructuralMakeupShapeRepresentation {
	/// <summary>
	/// Native address of the object as this class sees it; becomes IntPtr.Zero after Dispose, and
	/// getCPtr hands it to native calls.
	/// </summary>
	private HandleRef swigCPtr;
	
	/// <summary>
	/// Wraps an existing native pointer without creating anything native. The base receives the
	/// pointer converted by Domainmodel_EdgeZoneShape_SWIGUpcast, while this class stores the
	/// unconverted one. cMemoryOwn decides whether Dispose later deletes the native object.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public Domainmodel_EdgeZoneShape(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeZoneShape_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
	}
	
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static HandleRef getCPtr(Domainmodel_EdgeZoneShape obj) {
		// A null wrapper maps to a zero handle, so native entry points receive a null pointer
		// rather than a managed exception being raised here.
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	/// <summary>
	/// Locking on the instance serialises Dispose with other Dispose calls on the same object. The
	/// zero-handle test makes a second Dispose skip the native delete and go straight to the base.
	/// </summary>
	protected override void Dispose(bool disposing) {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if (swigCMemOwn) {
					// The ownership flag is cleared before the native delete, so re-entry during
					// deletion cannot delete the same object twice.
					swigCMemOwn = false;
					DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_EdgeZoneShape(swigCPtr);
				}
				// The handle is reset whether or not this wrapper owned the object, so later calls
				// through this wrapper pass a null pointer rather than a stale address.
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			// Base disposal runs last and inside the same lock, after this class has already
			// released its own pointer.
			base.Dispose(disposing);
		}
	}
	
	/// <summary>
	/// Returns the class descriptor of this entity type without needing an instance, while isA
	/// returns the descriptor reached through an instance.
	/// </summary>
	public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
		QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeZoneShape_desc(), false, true);
		// Native failures are recorded as a pending exception rather than thrown across the
		// boundary; checking right after the call turns them into a managed throw. Every native
		// call in this class is followed by the same check.
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
		// SwigDerivedClassHasMethod reports whether a subclass overrides isA. If one does, the
		// SwigExplicit entry point is called, so a base.isA call from the override reaches this
		// class's native implementation. Otherwise native code would dispatch back into the
		// override and recurse. The plain entry point is used when no override exists.
		QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeZoneShape_isASwigExplicitDomainmodel_EdgeZoneShape(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeZoneShape_isA(swigCPtr)), false, true);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
		// Same override test as isA, applied to the queryX overload whose single parameter is an
		// OdRxClass (swigMethodTypes0). protocolClass may be null, in which case getCPtr passes a
		// zero handle.
		QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeZoneShape_queryXSwigExplicitDomainmodel_EdgeZoneShape(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeZoneShape_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
		// Static setup applied to an entity definition; it returns nothing, so its only visible
		// result is a possible pending exception being thrown.
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeZoneShape_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	public static Domainmodel_EdgeZoneShape createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
		// Creates the object inside the given model through the __SWIG_0 native overload; the
		// parameterless createObject further down uses __SWIG_1.
		Domainmodel_EdgeZoneShape ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EdgeZoneShape>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeZoneShape_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public static Domainmodel_EdgeZoneShape cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
		// Converts a general OdRxObject into this type through the native cast entry point, and
		// wraps whatever pointer comes back.
		Domainmodel_EdgeZoneShape ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EdgeZoneShape>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeZoneShape_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public Domainmodel_BoundaryClassZoneSelect Boundary() {
		// The returned select value is wrapped with ownership true, so this new wrapper deletes
		// the native value when disposed; each call yields a separate wrapper.
		Domainmodel_BoundaryClassZoneSelect ret = new Domainmodel_BoundaryClassZoneSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeZoneShape_Boundary(swigCPtr), true);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// Creates a new native object owned by this wrapper. The pending-exception check runs before
	/// the director setup, so a failed creation throws before any delegates are registered.
	/// </summary>
	public Domainmodel_EdgeZoneShape() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_EdgeZoneShape(), true) {
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		// Must follow the native creation, since the registration call passes swigCPtr to the
		// native object.
		SwigDirectorConnect();
		// Passes this wrapper to DelegateHolder right after the delegates are created, before the
		// constructor returns.
		QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
		MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
	}

	public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
	  // Attribute read by name, with the same override test as isA (swigMethodTypes17). The result
	  // wraps the native value with a false flag, as isA and queryX also pass false for their
	  // results.
	  QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeZoneShape_getAttrSwigExplicitDomainmodel_EdgeZoneShape(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeZoneShape_getAttr(swigCPtr, attrName)), false);
	  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
		// Returns the entity definition of this instance, choosing between the explicit and plain
		// entry point by the same override test as isA.
		QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeZoneShape_getInstanceTypeSwigExplicitDomainmodel_EdgeZoneShape(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeZoneShape_getInstanceType(swigCPtr)), false, true);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
		// Writes an attribute by name and returns the native boolean result. Only the string-name
		// overload is shown here; the OdDAI_ExplicitAttribute overload is only reachable from
		// native code through swigDelegate23.
		bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeZoneShape_putAttrSwigExplicitDomainmodel_EdgeZoneShape(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeZoneShape_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public override bool testAttr(string explicitAttrName) {
		// Attribute presence test by name, using swigMethodTypes18 to pick the string overload for
		// the override test.
		bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeZoneShape_testAttrSwigExplicitDomainmodel_EdgeZoneShape(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeZoneShape_testAttr(swigCPtr, explicitAttrName));
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public override void unsetAttr(string explicitAttrName) {
		// Same explicit-or-plain choice as the other overrides, written as an if/else because
		// there is no return value to assign.
		if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeZoneShape_unsetAttrSwigExplicitDomainmodel_EdgeZoneShape(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeZoneShape_unsetAttr(swigCPtr, explicitAttrName);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

  	/// <summary>
  	/// Static and declared new, so it hides the base class's method of the same name. It works on a
  	/// raw pointer and does not use any wrapper instance.
  	/// </summary>
  	protected new static string getRealClassName(IntPtr ptr) {
    	string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeZoneShape_getRealClassName(ptr);
    	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    	return ret;
  	}
  
	public static Domainmodel_EdgeZoneShape createObject() {
		// Parameterless creation through the __SWIG_1 native overload, unlike the model-bound
		// createObject above.
		Domainmodel_EdgeZoneShape ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EdgeZoneShape>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeZoneShape_createObject__SWIG_1(), true, true);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// Builds one delegate for each virtual method a subclass overrides, 29 in all (indices 0 to
	/// 28). Fields for methods that are not overridden stay null. Each index pairs a delegate
	/// field, a swigMethodTypes array and a delegate type with the same number.
	/// </summary>
	private void SwigDirectorConnect() {
		if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
			swigDelegate0 = new SwigDelegateDomainmodel_EdgeZoneShape_0(SwigDirectorMethodqueryX);
		if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
			swigDelegate1 = new SwigDelegateDomainmodel_EdgeZoneShape_1(SwigDirectorMethodisA);
		if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
			swigDelegate2 = new SwigDelegateDomainmodel_EdgeZoneShape_2(SwigDirectorMethodcopyFrom);
		if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
			swigDelegate3 = new SwigDelegateDomainmodel_EdgeZoneShape_3(SwigDirectorMethoddrawableType);
		if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
			swigDelegate4 = new SwigDelegateDomainmodel_EdgeZoneShape_4(SwigDirectorMethodisPersistent);
		if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
			swigDelegate5 = new SwigDelegateDomainmodel_EdgeZoneShape_5(SwigDirectorMethodid);
		if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
			swigDelegate6 = new SwigDelegateDomainmodel_EdgeZoneShape_6(SwigDirectorMethodsetGsNode);
		if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
			swigDelegate7 = new SwigDelegateDomainmodel_EdgeZoneShape_7(SwigDirectorMethodgsNode);
		if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
			swigDelegate8 = new SwigDelegateDomainmodel_EdgeZoneShape_8(SwigDirectorMethodsubViewportDraw);
		if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
			swigDelegate9 = new SwigDelegateDomainmodel_EdgeZoneShape_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
		if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
			swigDelegate10 = new SwigDelegateDomainmodel_EdgeZoneShape_10(SwigDirectorMethodsubRegenSupportFlags);
		if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
			swigDelegate11 = new SwigDelegateDomainmodel_EdgeZoneShape_11(SwigDirectorMethodowningModel);
		// isInstanceOf has two overloads; swigMethodTypes12 (string) and swigMethodTypes13
		// (OdDAI_Entity) let reflection test each one separately. isKindOf, testAttr and putAttr
		// are split the same way below.
		if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
			swigDelegate12 = new SwigDelegateDomainmodel_EdgeZoneShape_12(SwigDirectorMethodisInstanceOf__SWIG_0);
		if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
			swigDelegate13 = new SwigDelegateDomainmodel_EdgeZoneShape_13(SwigDirectorMethodisInstanceOf__SWIG_1);
		if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
			swigDelegate14 = new SwigDelegateDomainmodel_EdgeZoneShape_14(SwigDirectorMethodisKindOf__SWIG_0);
		if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
			swigDelegate15 = new SwigDelegateDomainmodel_EdgeZoneShape_15(SwigDirectorMethodisKindOf__SWIG_1);
		if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
			swigDelegate16 = new SwigDelegateDomainmodel_EdgeZoneShape_16(SwigDirectorMethodgetInstanceType);
		if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
			swigDelegate17 = new SwigDelegateDomainmodel_EdgeZoneShape_17(SwigDirectorMethodgetAttr);
		if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
			swigDelegate18 = new SwigDelegateDomainmodel_EdgeZoneShape_18(SwigDirectorMethodtestAttr);
		if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
			swigDelegate19 = new SwigDelegateDomainmodel_EdgeZoneShape_19(SwigDirectorMethodtestAttr__SWIG_1);
		if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
			swigDelegate20 = new SwigDelegateDomainmodel_EdgeZoneShape_20(SwigDirectorMethodsetInverseCounterParts);
		if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
			swigDelegate21 = new SwigDelegateDomainmodel_EdgeZoneShape_21(SwigDirectorMethodresetInverseCounterParts);
		if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
			swigDelegate22 = new SwigDelegateDomainmodel_EdgeZoneShape_22(SwigDirectorMethodputAttr);
		if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
			swigDelegate23 = new SwigDelegateDomainmodel_EdgeZoneShape_23(SwigDirectorMethodputAttr__SWIG_1);
		if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
			swigDelegate24 = new SwigDelegateDomainmodel_EdgeZoneShape_24(SwigDirectorMethodunsetAttr);
		if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
			swigDelegate25 = new SwigDelegateDomainmodel_EdgeZoneShape_25(SwigDirectorMethodcomparedToLateImpl);
		if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
			swigDelegate26 = new SwigDelegateDomainmodel_EdgeZoneShape_26(SwigDirectorMethodcopyFromLateImpl);
		if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
			swigDelegate27 = new SwigDelegateDomainmodel_EdgeZoneShape_27(SwigDirectorMethodcopyFromEarlyImpl);
		if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
			swigDelegate28 = new SwigDelegateDomainmodel_EdgeZoneShape_28(SwigDirectorMethodgetDynamicAttributesKeyData);
		// Every delegate, null or not, is passed in index order, so the argument order must match
		// the native director_connect signature exactly.
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeZoneShape_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
	}
	
	/// <summary>
	/// Looks up the instance method with exactly the given parameter types, public or non-public,
	/// on the runtime type. For example, a subclass overriding testAttr(string) makes the string
	/// lookup return true, while the testAttr(OdDAI_Attribute) lookup still resolves to a base
	/// declaration and returns false.
	/// </summary>
	private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
		System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
		// IsSubclassOf is false for this class itself, so a method declared here or in an ancestor
		// counts as not overridden.
		bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_EdgeZoneShape));
		return hasDerivedMethod;
	}

	/// <summary>
	/// Native callback: wraps the incoming class pointer, calls the virtual queryX so the subclass
	/// override runs, and returns the resulting native address.
	/// </summary>
	private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
		return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
	}
	
	private IntPtr SwigDirectorMethodisA() {
		return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
	}
	
	/// <summary>
	/// Native callback for copyFrom. Exceptions from the override are forwarded to the native side
	/// instead of escaping into native code. Because the method returns void, control simply
	/// returns after forwarding.
	/// </summary>
	private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
		try {
		copyFrom(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
		// The two input-specific clauses sit above the general OdError clause; if they derive from
		// OdError, C# requires them to stay above it. All three are forwarded through
		// throw_native_OdError.
		DOMAINMODEL_Globals.throw_native_OdError(e0);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
		DOMAINMODEL_Globals.throw_native_OdError(e1);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (global::System.Exception e) {
		// Any other exception is forwarded as its ToString text, so native code receives a message
		// string rather than an OdError.
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	} 
	}
	
	/// <summary>
	/// The override's return value is cast to int because the native callback signature,
	/// SwigDelegateDomainmodel_EdgeZoneShape_3, returns int.
	/// </summary>
	private int SwigDirectorMethoddrawableType() {
		return (int)(this
	    ).drawableType();
	}
	
	private bool SwigDirectorMethodisPersistent() {
		return (this
	    ).isPersistent();
	}
	
	/// <summary>
	/// Returns the native address of the override's id result.
	/// </summary>
	private IntPtr SwigDirectorMethodid() {
		try {
		return OdDbStub.getCPtr((this
	    ).id()).Handle;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
		DOMAINMODEL_Globals.throw_native_OdError(e0);
		// After forwarding the error, this method must still throw or return a value to satisfy
		// C#, so each catch rethrows. The value-returning callbacks for getAttr and
		// getDynamicAttributesKeyData do the same.
		throw e0;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
		DOMAINMODEL_Globals.throw_native_OdError(e1);
		throw e1;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		throw e;
	} catch (global::System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
		throw e;
	}
	}
	
	/// <summary>
	/// Wraps the native cache pointer and hands it to the setGsNode override; failures are
	/// forwarded as in the copyFrom callback.
	/// </summary>
	private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
		try {
		(this
	    ).setGsNode(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
		DOMAINMODEL_Globals.throw_native_OdError(e0);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
		DOMAINMODEL_Globals.throw_native_OdError(e1);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (global::System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	} 
	}
	
	/// <summary>
	/// Returns the native address of the override's cache result; getCPtr maps a null result to a
	/// zero address.
	/// </summary>
	private IntPtr SwigDirectorMethodgsNode() {
		return OdGsCache.getCPtr((this
	    ).gsNode()).Handle;
	}
	
	/// <summary>
	/// Wraps the native viewport-draw pointer for the subViewportDraw override; failures are
	/// forwarded as in the copyFrom callback.
	/// </summary>
	private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
		try {
		(this
	    ).subViewportDraw(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
		DOMAINMODEL_Globals.throw_native_OdError(e0);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
		DOMAINMODEL_Globals.throw_native_OdError(e1);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (global::System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	} 
	}
	
	/// <summary>
	/// Wraps the viewport-draw pointer and passes the override's flag value straight through as
	/// uint; unlike the draw callback, this one has no exception handling.
	/// </summary>
	private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
		return (this
	    ).subViewportDrawLogicalFlags(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
	}
	
	/// <summary>
	/// Returns the override's regeneration flags unchanged as uint.
	/// </summary>
	private uint SwigDirectorMethodsubRegenSupportFlags() {
		return (this
	    ).subRegenSupportFlags();
	}
	
	/// <summary>
	/// Returns the native address of the owning model reported by the override, or zero if it
	/// returns null.
	/// </summary>
	private IntPtr SwigDirectorMethodowningModel() {
		return OdDAI_Model.getCPtr((this
	    ).owningModel()).Handle;
	}
	
	/// <summary>
	/// Name-based overload; the string arrives from native code already converted to a managed
	/// string.
	/// </summary>
	private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
		return (this
	    ).isInstanceOf(entityName);
	}
	
	/// <summary>
	/// Pointer-based overload; the entity definition is wrapped before the override is called.
	/// </summary>
	private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
		return (this
	    ).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
	}
	
	/// <summary>
	/// Same pattern as the isInstanceOf callbacks, for the name-based isKindOf overload.
	/// </summary>
	private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
		return (this
	    ).isKindOf(entityName);
	}
	
	/// <summary>
	/// Pointer-based isKindOf overload, wrapped the same way as the pointer-based isInstanceOf
	/// callback.
	/// </summary>
	private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
		return (this
	    ).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
	}
	
	/// <summary>
	/// Returns the native address of the entity definition the override reports.
	/// </summary>
	private IntPtr SwigDirectorMethodgetInstanceType() {
		return OdDAI_Entity.getCPtr((this
	    ).getInstanceType()).Handle;
	}
	
	/// <summary>
	/// Returns the native address of the OdRxValue produced by the getAttr override; errors are
	/// forwarded, then rethrown as in the id callback.
	/// </summary>
	private IntPtr SwigDirectorMethodgetAttr(string attrName) {
		try {
		return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr((this
	    ).getAttr(attrName)).Handle;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
		DOMAINMODEL_Globals.throw_native_OdError(e0);
		throw e0;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
		DOMAINMODEL_Globals.throw_native_OdError(e1);
		throw e1;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		throw e;
	} catch (global::System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
		throw e;
	}
	}
	
	/// <summary>
	/// Serves the string overload of testAttr (index 18).
	/// </summary>
	private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
		return (this
	    ).testAttr(explicitAttrName);
	}
	
	/// <summary>
	/// Serves the OdDAI_Attribute overload (index 19). It wraps the pointer with true as the second
	/// flag, where most callbacks pass false. The putAttr callback for OdDAI_ExplicitAttribute does
	/// the same.
	/// </summary>
	private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
		return (this
	    ).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
	}
	
	/// <summary>
	/// Forwards inverse-reference setup to the override; errors are forwarded and the callback then
	/// returns.
	/// </summary>
	private void SwigDirectorMethodsetInverseCounterParts() {
		try {
		(this
	    ).setInverseCounterParts();
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
		DOMAINMODEL_Globals.throw_native_OdError(e0);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
		DOMAINMODEL_Globals.throw_native_OdError(e1);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (global::System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	} 
	}
	
	/// <summary>
	/// Counterpart of the previous callback, with the same forwarding of errors.
	/// </summary>
	private void SwigDirectorMethodresetInverseCounterParts() {
		try {
		(this
	    ).resetInverseCounterParts();
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
		DOMAINMODEL_Globals.throw_native_OdError(e0);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
		DOMAINMODEL_Globals.throw_native_OdError(e1);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (global::System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	} 
	}
	
	/// <summary>
	/// Wraps the raw value pointer in an OdRxValue with a false flag before calling the string-name
	/// putAttr, and returns its result to native code.
	/// </summary>
	private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
		return (this
	    ).putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
	}
	
	/// <summary>
	/// Explicit-attribute overload of putAttr (index 23). Both arguments are wrapped before the
	/// override runs.
	/// </summary>
	private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
		return (this
	    ).putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
	}
	
	/// <summary>
	/// Forwards unsetAttr by name to the override; errors are forwarded and the callback returns
	/// normally.
	/// </summary>
	private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
		try {
		(this
	    ).unsetAttr(explicitAttrName);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
		DOMAINMODEL_Globals.throw_native_OdError(e0);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
		DOMAINMODEL_Globals.throw_native_OdError(e1);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (global::System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	} 
	}
	
	/// <summary>
	/// The comparison result is cast to int to match the native delegate signature,
	/// SwigDelegateDomainmodel_EdgeZoneShape_25.
	/// </summary>
	private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
		return (int)(this
	    ).comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
	}
	
	/// <summary>
	/// Wraps the other instance and calls the override; it returns nothing, so errors are forwarded
	/// and not rethrown.
	/// </summary>
	private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
		try {
		(this
	    ).copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
		DOMAINMODEL_Globals.throw_native_OdError(e0);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
		DOMAINMODEL_Globals.throw_native_OdError(e1);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (global::System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	} 
	}
	
	/// <summary>
	/// Returns the override's boolean result directly; this callback has no exception handling.
	/// </summary>
	private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
		return (this
	    ).copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
	}
	
	/// <summary>
	/// Returns the native address of the key collection from getDynamicAttributesKeyData; errors
	/// are forwarded, then rethrown, as in the other value-returning callbacks.
	/// </summary>
	private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
		try {
		return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
		DOMAINMODEL_Globals.throw_native_OdError(e0);
		throw e0;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
		DOMAINMODEL_Globals.throw_native_OdError(e1);
		throw e1;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		throw e;
	} catch (global::System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
		throw e;
	}
	}
	
	
	private object locker = new object();
	/// <summary>
	/// Delegate instances handed to native code in SwigDirectorConnect. Each is either null,
	/// meaning not overridden, or bound to the matching SwigDirectorMethod* callback.
	/// </summary>
	private SwigDelegateDomainmodel_EdgeZoneShape_0 swigDelegate0;
	private SwigDelegateDomainmodel_EdgeZoneShape_1 swigDelegate1;
	private SwigDelegateDomainmodel_EdgeZoneShape_2 swigDelegate2;
	private SwigDelegateDomainmodel_EdgeZoneShape_3 swigDelegate3;
	private SwigDelegateDomainmodel_EdgeZoneShape_4 swigDelegate4;
	private SwigDelegateDomainmodel_EdgeZoneShape_5 swigDelegate5;
	private SwigDelegateDomainmodel_EdgeZoneShape_6 swigDelegate6;
	private SwigDelegateDomainmodel_EdgeZoneShape_7 swigDelegate7;
	private SwigDelegateDomainmodel_EdgeZoneShape_8 swigDelegate8;
	private SwigDelegateDomainmodel_EdgeZoneShape_9 swigDelegate9;
	private SwigDelegateDomainmodel_EdgeZoneShape_10 swigDelegate10;
	private SwigDelegateDomainmodel_EdgeZoneShape_11 swigDelegate11;
	private SwigDelegateDomainmodel_EdgeZoneShape_12 swigDelegate12;
	private SwigDelegateDomainmodel_EdgeZoneShape_13 swigDelegate13;
	private SwigDelegateDomainmodel_EdgeZoneShape_14 swigDelegate14;
	private SwigDelegateDomainmodel_EdgeZoneShape_15 swigDelegate15;
	private SwigDelegateDomainmodel_EdgeZoneShape_16 swigDelegate16;
	private SwigDelegateDomainmodel_EdgeZoneShape_17 swigDelegate17;
	private SwigDelegateDomainmodel_EdgeZoneShape_18 swigDelegate18;
	private SwigDelegateDomainmodel_EdgeZoneShape_19 swigDelegate19;
	private SwigDelegateDomainmodel_EdgeZoneShape_20 swigDelegate20;
	private SwigDelegateDomainmodel_EdgeZoneShape_21 swigDelegate21;
	private SwigDelegateDomainmodel_EdgeZoneShape_22 swigDelegate22;
	private SwigDelegateDomainmodel_EdgeZoneShape_23 swigDelegate23;
	private SwigDelegateDomainmodel_EdgeZoneShape_24 swigDelegate24;
	private SwigDelegateDomainmodel_EdgeZoneShape_25 swigDelegate25;
	private SwigDelegateDomainmodel_EdgeZoneShape_26 swigDelegate26;
	private SwigDelegateDomainmodel_EdgeZoneShape_27 swigDelegate27;
	private SwigDelegateDomainmodel_EdgeZoneShape_28 swigDelegate28;
	
	/// <summary>
	/// Exact parameter lists for the reflection lookups. An empty array matches the parameterless
	/// overload; for example, swigMethodTypes1 finds isA().
	/// </summary>
	private static System.Type[] swigMethodTypes0 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
	private static System.Type[] swigMethodTypes1 = new System.Type[]{};
	private static System.Type[] swigMethodTypes2 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
	private static System.Type[] swigMethodTypes3 = new System.Type[]{};
	private static System.Type[] swigMethodTypes4 = new System.Type[]{};
	private static System.Type[] swigMethodTypes5 = new System.Type[]{};
	private static System.Type[] swigMethodTypes6 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
	private static System.Type[] swigMethodTypes7 = new System.Type[]{};
	private static System.Type[] swigMethodTypes8 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
	private static System.Type[] swigMethodTypes9 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
	private static System.Type[] swigMethodTypes10 = new System.Type[]{};
	private static System.Type[] swigMethodTypes11 = new System.Type[]{};
	private static System.Type[] swigMethodTypes12 = new System.Type[]{typeof(string)};
	private static System.Type[] swigMethodTypes13 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
	private static System.Type[] swigMethodTypes14 = new System.Type[]{typeof(string)};
	private static System.Type[] swigMethodTypes15 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
	private static System.Type[] swigMethodTypes16 = new System.Type[]{};
	private static System.Type[] swigMethodTypes17 = new System.Type[]{typeof(string)};
	private static System.Type[] swigMethodTypes18 = new System.Type[]{typeof(string)};
	private static System.Type[] swigMethodTypes19 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
	private static System.Type[] swigMethodTypes20 = new System.Type[]{};
	private static System.Type[] swigMethodTypes21 = new System.Type[]{};
	private static System.Type[] swigMethodTypes22 = new System.Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
	private static System.Type[] swigMethodTypes23 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
	private static System.Type[] swigMethodTypes24 = new System.Type[]{typeof(string)};
	private static System.Type[] swigMethodTypes25 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
	private static System.Type[] swigMethodTypes26 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
	private static System.Type[] swigMethodTypes27 = new System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
	private static System.Type[] swigMethodTypes28 = new System.Type[]{};
	
	/// <summary>
	/// Callback signatures as native code sees them: objects travel as IntPtr, strings as string,
	/// and enum-like results as int or uint.
	/// </summary>
	public delegate IntPtr SwigDelegateDomainmodel_EdgeZoneShape_0(IntPtr protocolClass);
	public delegate IntPtr SwigDelegateDomainmodel_EdgeZoneShape_1();
	public delegate void SwigDelegateDomainmodel_EdgeZoneShape_2(IntPtr pSource);
	public delegate int SwigDelegateDomainmodel_EdgeZoneShape_3();
	public delegate bool SwigDelegateDomainmodel_EdgeZoneShape_4();
	public delegate IntPtr SwigDelegateDomainmodel_EdgeZoneShape_5();
	public delegate void SwigDelegateDomainmodel_EdgeZoneShape_6(IntPtr pGsNode);
	public delegate IntPtr SwigDelegateDomainmodel_EdgeZoneShape_7();
	public delegate void SwigDelegateDomainmodel_EdgeZoneShape_8(IntPtr arg0);
	public delegate uint SwigDelegateDomainmodel_EdgeZoneShape_9(IntPtr vd);
	public delegate uint SwigDelegateDomainmodel_EdgeZoneShape_10();
	public delegate IntPtr SwigDelegateDomainmodel_EdgeZoneShape_11();
	public delegate bool SwigDelegateDomainmodel_EdgeZoneShape_12(string entityName);
	public delegate bool SwigDelegateDomainmodel_EdgeZoneShape_13(IntPtr entityDef);
	public delegate bool SwigDelegateDomainmodel_EdgeZoneShape_14(string entityName);
	public delegate bool SwigDelegateDomainmodel_EdgeZoneShape_15(IntPtr entityDef);
	public delegate IntPtr SwigDelegateDomainmodel_EdgeZoneShape_16();
	public delegate IntPtr SwigDelegateDomainmodel_EdgeZoneShape_17(string attrName);
	public delegate bool SwigDelegateDomainmodel_EdgeZoneShape_18(string explicitAttrName);
	public delegate bool SwigDelegateDomainmodel_EdgeZoneShape_19(IntPtr attribute);
	public delegate void SwigDelegateDomainmodel_EdgeZoneShape_20();
	public delegate void SwigDelegateDomainmodel_EdgeZoneShape_21();
	public delegate bool SwigDelegateDomainmodel_EdgeZoneShape_22(string explicitAttrName, IntPtr val);
	public delegate bool SwigDelegateDomainmodel_EdgeZoneShape_23(IntPtr explicitAttr, IntPtr val);
	public delegate void SwigDelegateDomainmodel_EdgeZoneShape_24(string explicitAttrName);
	public delegate int SwigDelegateDomainmodel_EdgeZoneShape_25(IntPtr otherInstance);
	public delegate void SwigDelegateDomainmodel_EdgeZoneShape_26(IntPtr otherInstance);
	public delegate bool SwigDelegateDomainmodel_EdgeZoneShape_27(IntPtr otherInstance);
	public delegate IntPtr SwigDelegateDomainmodel_EdgeZoneShape_28();
	
}

}
