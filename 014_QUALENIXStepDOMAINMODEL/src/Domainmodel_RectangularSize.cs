/*
 * Wraps a native rectangular-size domain-model object for .NET: every public call forwards the
 * stored native handle through DOMAINMODEL_GlobalsPINVOKE, then rethrows any exception the native
 * side left pending. Instances built by the parameterless constructor also register callbacks, so
 * native code calling virtual members such as isA, getAttr or putAttr reaches C# overrides in
 * subclasses. Reflection decides, per virtual member, whether a subclass overrides it. Only then
 * is a callback delegate created, and the same test picks between the plain and the explicit
 * native entry points in the forwarding methods. Dispose deletes the native object only when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

	/// <summary>
	/// The base constructor receives the upcast pointer, while this class keeps its own unconverted
	/// handle for the calls specific to it.
	/// </summary>
	public class Domainmodel_RectangularSize : Domainmodel_OdDOMAINMODELInstance {
		/// <summary>
		/// Native pointer passed to this class's own entry points. The HandleRef ties it to this
		/// wrapper, so the wrapper stays reachable for the length of each native call. It is set
		/// once by the IntPtr constructor and zeroed by Dispose.
		/// </summary>
		private HandleRef swigCPtr;
		/// <summary>
		/// Slots 0 to 28 hold the callbacks handed to native code, and slot k matches
		/// swigMethodTypes k and delegate type SwigDelegateDomainmodel_RectangularSize_k. A slot
		/// stays null when no subclass overrides its member. Keeping the delegates in fields holds
		/// each one reachable for as long as native code may call it.
		/// </summary>
		private SwigDelegateDomainmodel_RectangularSize_0 swigDelegate0;
		private SwigDelegateDomainmodel_RectangularSize_1 swigDelegate1;
		private SwigDelegateDomainmodel_RectangularSize_2 swigDelegate2;
		private SwigDelegateDomainmodel_RectangularSize_3 swigDelegate3;
		private SwigDelegateDomainmodel_RectangularSize_4 swigDelegate4;
		private SwigDelegateDomainmodel_RectangularSize_5 swigDelegate5;
		private SwigDelegateDomainmodel_RectangularSize_6 swigDelegate6;
		private SwigDelegateDomainmodel_RectangularSize_7 swigDelegate7;
		private SwigDelegateDomainmodel_RectangularSize_8 swigDelegate8;
		private SwigDelegateDomainmodel_RectangularSize_9 swigDelegate9;
		private SwigDelegateDomainmodel_RectangularSize_10 swigDelegate10;
		private SwigDelegateDomainmodel_RectangularSize_11 swigDelegate11;
		private SwigDelegateDomainmodel_RectangularSize_12 swigDelegate12;
		private SwigDelegateDomainmodel_RectangularSize_13 swigDelegate13;
		private SwigDelegateDomainmodel_RectangularSize_14 swigDelegate14;
		private SwigDelegateDomainmodel_RectangularSize_15 swigDelegate15;
		private SwigDelegateDomainmodel_RectangularSize_16 swigDelegate16;
		private SwigDelegateDomainmodel_RectangularSize_17 swigDelegate17;
		private SwigDelegateDomainmodel_RectangularSize_18 swigDelegate18;
		private SwigDelegateDomainmodel_RectangularSize_19 swigDelegate19;
		private SwigDelegateDomainmodel_RectangularSize_20 swigDelegate20;
		private SwigDelegateDomainmodel_RectangularSize_21 swigDelegate21;
		private SwigDelegateDomainmodel_RectangularSize_22 swigDelegate22;
		private SwigDelegateDomainmodel_RectangularSize_23 swigDelegate23;
		private SwigDelegateDomainmodel_RectangularSize_24 swigDelegate24;
		private SwigDelegateDomainmodel_RectangularSize_25 swigDelegate25;
		private SwigDelegateDomainmodel_RectangularSize_26 swigDelegate26;
		private SwigDelegateDomainmodel_RectangularSize_27 swigDelegate27;
		private SwigDelegateDomainmodel_RectangularSize_28 swigDelegate28;
		private object locker = new object();

		/// <summary>
		/// Wraps an existing native pointer, and cMemoryOwn says whether Dispose deletes the native
		/// object. The base gets the pointer converted by Domainmodel_RectangularSize_SWIGUpcast,
		/// while swigCPtr keeps the original. This path connects no callbacks, so native code does
		/// not see subclass overrides on objects wrapped this way.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Domainmodel_RectangularSize(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// Gives the handle for passing obj to native code. A null obj yields a zero handle instead
		/// of an exception, so callers can forward an absent object.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static HandleRef getCPtr(Domainmodel_RectangularSize obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Runs under a lock on this wrapper, so two concurrent Dispose calls cannot both reach the
		/// delete. A repeat call finds the handle already zero and goes straight to base.Dispose.
		/// </summary>
		protected override void Dispose(bool disposing) {
		  lock(this) {
			if (swigCPtr.Handle != IntPtr.Zero) {
			  if (swigCMemOwn) {
				// Ownership is cleared before the delete. If the delete call throws, a later
				// Dispose sees the flag false and does not try to delete again.
				swigCMemOwn = false;
				DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_RectangularSize(swigCPtr);
			  }
			  // Zeroed whether or not this wrapper owned the object, so later forwarding calls
			  // pass a zero handle rather than a stale one.
			  swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			// Reached on every path: owned or not, first call or repeat.
			base.Dispose(disposing);
		  }
		}

		/// <summary>
		/// Returns the native class descriptor for this type and needs no instance. Like every
		/// forwarding method here, it checks SWIGPendingException right after the native call. A
		/// native failure therefore surfaces as a thrown exception, and ret is never returned.
		/// </summary>
		public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
		  QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_desc(), false, true);
		  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		/// <summary>
		/// A subclass override of isA is wired to be called from native code. In that case this
		/// method calls the explicit entry point, which runs the native class's own version instead
		/// of dispatching back into C# and recursing. Otherwise it uses the ordinary virtual entry.
		/// Example: isA() on a plain instance takes the ordinary path, while base.isA() inside an
		/// overriding subclass takes the explicit one.
		/// </summary>
		public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
		  QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_isASwigExplicitDomainmodel_RectangularSize(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_isA(swigCPtr), false, true);
		  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		/// <summary>
		/// Same two-way choice as isA, tested with swigMethodTypes0, so only an override taking
		/// exactly one OdRxClass switches to the explicit path.
		/// </summary>
		public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
		  QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_queryXSwigExplicitDomainmodel_RectangularSize(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
		  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		/// <summary>
		/// Static: hands the entity descriptor's handle to the native initialisation for this type
		/// and uses no instance state.
		/// </summary>
		public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
		  DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
		  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Creates the native instance through the model-taking native overload and wraps the
		/// result. Unlike desc and isA, it passes true as GetRXObject's second flag. The
		/// parameterless createObject further down uses a separate native overload.
		/// </summary>
		public static Domainmodel_RectangularSize createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
		  Domainmodel_RectangularSize ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RectangularSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
		  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		/// <summary>
		/// Converts a general OdRxObject to this wrapper type through the native cast, using the
		/// same GetRXObject flags as createObject.
		/// </summary>
		public static Domainmodel_RectangularSize cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
		  Domainmodel_RectangularSize ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RectangularSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
		  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		/// <summary>
		/// Wraps the returned native id with false as the constructor's second argument. The Height
		/// and Width accessors below follow the same get/set shape, each with its own native entry
		/// point.
		/// </summary>
		public QUALENIX.Sdai.sdai.OdDAIObjectId getDensity() {
		  QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_getDensity(swigCPtr), false);
		  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		/// <summary>
		/// Sends the id's handle, taken through OdDAIObjectId.getCPtr, to native code in a single
		/// call. No value checks happen on this side.
		/// </summary>
		public void setDensity(QUALENIX.Sdai.sdai.OdDAIObjectId Density) {
		  DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_setDensity(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Density));
		  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		public QUALENIX.Sdai.sdai.OdDAIObjectId getHeight() {
		  QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_getHeight(swigCPtr), false);
		  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		public void setHeight(QUALENIX.Sdai.sdai.OdDAIObjectId Height) {
		  DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_setHeight(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Height));
		  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		public QUALENIX.Sdai.sdai.OdDAIObjectId getWidth() {
		  QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_getWidth(swigCPtr), false);
		  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		public void setWidth(QUALENIX.Sdai.sdai.OdDAIObjectId Width) {
		  DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_setWidth(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Width));
		  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Same override test as isA, using swigMethodTypes17, the single-string list. The returned
		/// native value is wrapped in a new OdRxValue with false as its second argument.
		/// </summary>
		public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
		  QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_getAttrSwigExplicitDomainmodel_RectangularSize(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_getAttr(swigCPtr, attrName), false);
		  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		/// <summary>
		/// The test uses swigMethodTypes16, the empty parameter list, so only a parameterless
		/// override counts.
		/// </summary>
		public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
		  QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_getInstanceTypeSwigExplicitDomainmodel_RectangularSize(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_getInstanceType(swigCPtr), false, true);
		  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		/// <summary>
		/// Only an override taking (string, OdRxValue), which is swigMethodTypes22, switches to the
		/// explicit path. Overriding the OdDAI_ExplicitAttribute overload (list 23) does not change
		/// this choice. The bool comes straight from native code.
		/// </summary>
		public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
		  bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_putAttrSwigExplicitDomainmodel_RectangularSize(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
		  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		/// <summary>
		/// Selected with swigMethodTypes18, the string overload. The OdDAI_Attribute overload is
		/// list 19 and plays no part here.
		/// </summary>
		public override bool testAttr(string explicitAttrName) {
		  bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_testAttrSwigExplicitDomainmodel_RectangularSize(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_testAttr(swigCPtr, explicitAttrName);
		  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		/// <summary>
		/// The same two-way choice, written as if/else because there is no result. The
		/// pending-exception check runs after whichever branch was taken.
		/// </summary>
		public override void unsetAttr(string explicitAttrName) {
		  if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_unsetAttrSwigExplicitDomainmodel_RectangularSize(swigCPtr, explicitAttrName);
		  else
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_unsetAttr(swigCPtr, explicitAttrName);
		  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Static and protected: asks native code for the class name behind a raw pointer, which
		/// need not have a wrapper yet.
		/// </summary>
		protected static string getRealClassName(IntPtr ptr) {
		  string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_getRealClassName(ptr);
		  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		/// <summary>
		/// Creates an instance with no model through the second native overload and wraps it with
		/// the same flags as the model-taking createObject.
		/// </summary>
		public static Domainmodel_RectangularSize createObject() {
		  Domainmodel_RectangularSize ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RectangularSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_createObject__SWIG_1(), true, true);
		  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		/// <summary>
		/// Creates a fresh native object owned by this wrapper. The chained constructor sets
		/// swigCPtr first, and SwigDirectorConnect depends on that because it passes that handle to
		/// native code. The pending-exception check comes before connecting, so a failed native
		/// construction throws before any callback is registered.
		/// </summary>
		public Domainmodel_RectangularSize() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_RectangularSize(), true) {
		  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  SwigDirectorConnect();
		  // Hands this wrapper to DelegateHolder after the callbacks exist, then asks the memory
		  // manager for its current transaction. The returned value is not kept.
		  QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
		  QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
		  memoryManager.GetCurrentTransaction();
		}

		/// <summary>
		/// Builds a callback only for each virtual member the runtime type overrides, then
		/// registers all 29 slots with the native object in one call, null slots included. Example:
		/// for an instance of exactly Domainmodel_RectangularSize, every test is false and all 29
		/// arguments are null. For a subclass that overrides only getAttr(string), only
		/// swigDelegate17 is set.
		/// </summary>
		private void SwigDirectorConnect() {
		  if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
			swigDelegate0 = new SwigDelegateDomainmodel_RectangularSize_0(SwigDirectorMethodqueryX);
		  if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
			swigDelegate1 = new SwigDelegateDomainmodel_RectangularSize_1(SwigDirectorMethodisA);
		  if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
			swigDelegate2 = new SwigDelegateDomainmodel_RectangularSize_2(SwigDirectorMethodcopyFrom);
		  if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
			swigDelegate3 = new SwigDelegateDomainmodel_RectangularSize_3(SwigDirectorMethoddrawableType);
		  if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
			swigDelegate4 = new SwigDelegateDomainmodel_RectangularSize_4(SwigDirectorMethodisPersistent);
		  if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
			swigDelegate5 = new SwigDelegateDomainmodel_RectangularSize_5(SwigDirectorMethodid);
		  if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
			swigDelegate6 = new SwigDelegateDomainmodel_RectangularSize_6(SwigDirectorMethodsetGsNode);
		  if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
			swigDelegate7 = new SwigDelegateDomainmodel_RectangularSize_7(SwigDirectorMethodgsNode);
		  if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
			swigDelegate8 = new SwigDelegateDomainmodel_RectangularSize_8(SwigDirectorMethodsubViewportDraw);
		  if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
			swigDelegate9 = new SwigDelegateDomainmodel_RectangularSize_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
		  if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
			swigDelegate10 = new SwigDelegateDomainmodel_RectangularSize_10(SwigDirectorMethodsubRegenSupportFlags);
		  if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
			swigDelegate11 = new SwigDelegateDomainmodel_RectangularSize_11(SwigDirectorMethodowningModel);
		  // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. The type lists tell
		  // the overloads apart, so overriding one overload fills only its own slot.
		  if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
			swigDelegate12 = new SwigDelegateDomainmodel_RectangularSize_12(SwigDirectorMethodisInstanceOf__SWIG_0);
		  if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
			swigDelegate13 = new SwigDelegateDomainmodel_RectangularSize_13(SwigDirectorMethodisInstanceOf__SWIG_1);
		  if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
			swigDelegate14 = new SwigDelegateDomainmodel_RectangularSize_14(SwigDirectorMethodisKindOf__SWIG_0);
		  if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
			swigDelegate15 = new SwigDelegateDomainmodel_RectangularSize_15(SwigDirectorMethodisKindOf__SWIG_1);
		  if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
			swigDelegate16 = new SwigDelegateDomainmodel_RectangularSize_16(SwigDirectorMethodgetInstanceType);
		  if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
			swigDelegate17 = new SwigDelegateDomainmodel_RectangularSize_17(SwigDirectorMethodgetAttr);
		  if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
			swigDelegate18 = new SwigDelegateDomainmodel_RectangularSize_18(SwigDirectorMethodtestAttr);
		  if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
			swigDelegate19 = new SwigDelegateDomainmodel_RectangularSize_19(SwigDirectorMethodtestAttr__SWIG_1);
		  if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
			swigDelegate20 = new SwigDelegateDomainmodel_RectangularSize_20(SwigDirectorMethodsetInverseCounterParts);
		  if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
			swigDelegate21 = new SwigDelegateDomainmodel_RectangularSize_21(SwigDirectorMethodresetInverseCounterParts);
		  if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
			swigDelegate22 = new SwigDelegateDomainmodel_RectangularSize_22(SwigDirectorMethodputAttr);
		  if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
			swigDelegate23 = new SwigDelegateDomainmodel_RectangularSize_23(SwigDirectorMethodputAttr__SWIG_1);
		  if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
			swigDelegate24 = new SwigDelegateDomainmodel_RectangularSize_24(SwigDirectorMethodunsetAttr);
		  if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
			swigDelegate25 = new SwigDelegateDomainmodel_RectangularSize_25(SwigDirectorMethodcomparedToLateImpl);
		  if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
			swigDelegate26 = new SwigDelegateDomainmodel_RectangularSize_26(SwigDirectorMethodcopyFromLateImpl);
		  if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
			swigDelegate27 = new SwigDelegateDomainmodel_RectangularSize_27(SwigDirectorMethodcopyFromEarlyImpl);
		  if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
			swigDelegate28 = new SwigDelegateDomainmodel_RectangularSize_28(SwigDirectorMethodgetDynamicAttributesKeyData);

		  // Argument order must follow slot numbers 0 to 28. A shifted argument would send a
		  // native call to the wrong C# member.
		  DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RectangularSize_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
		}

		/// <summary>
		/// Resolves the instance method with exactly these parameter types on the runtime type,
		/// searching public and non-public members. It reports whether the method's declaring type
		/// is a strict subclass of this class. IsSubclassOf is false for
		/// Domainmodel_RectangularSize itself and for its ancestors, so only an override below this
		/// class counts. Example: a subclass that overrides isA() declares the resolved method, so
		/// the result is true.
		/// </summary>
		private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
		  return this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof (Domainmodel_RectangularSize));
		}

		/// <summary>
		/// Each director callback turns incoming native pointers into wrappers, calls the virtual
		/// member so any override runs, and hands back the result's raw Handle. Callbacks without a
		/// try block, such as this one, do no exception conversion.
		/// </summary>
		private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
		  return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
		}

		private IntPtr SwigDirectorMethodisA() {
		  return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
		}

		/// <summary>
		/// Void callbacks catch everything. OdEdEmptyInput, OdEdOtherInput and OdError each go to
		/// throw_native_OdError. Any other exception goes to throw_native_exception_string as its
		/// ToString text, which includes the stack trace.
		/// </summary>
		private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
		  try {
			  this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
		  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
		  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
		  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
		  } catch (System.Exception e) {
			  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
		  }
		}

		/// <summary>
		/// The drawable type is cast to int, the form the native signature uses.
		/// </summary>
		private int SwigDirectorMethoddrawableType() {
		  return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
		}

		private bool SwigDirectorMethodisPersistent() {
		  return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
		}

		/// <summary>
		/// Value-returning callbacks that catch wrap their body in an immediately invoked Func, and
		/// each catch ends with throw e after reporting. C# requires every path of a
		/// value-returning lambda to either return or throw.
		/// </summary>
		private IntPtr SwigDirectorMethodid() {
		  return new Func<IntPtr>(() => { try { QUALENIX.Kernel.TD_RootIntegrated.OdDbStub c_result = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id(); HandleRef retCptr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(c_result); return retCptr.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }) ();
		}

		/// <summary>
		/// Wraps the cache pointer with both GetRXObject flags false, and reports errors the same
		/// way as the copyFrom callback.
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
		  } catch (System.Exception e) {
			  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
		  }
		}

		/// <summary>
		/// Returns the cache's raw handle and does no exception handling.
		/// </summary>
		private IntPtr SwigDirectorMethodgsNode() {
		  return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
		}

		/// <summary>
		/// Wraps the viewport-draw pointer and reports errors the same way as the copyFrom
		/// callback.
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
		  } catch (System.Exception e) {
			  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
		  }
		}

		/// <summary>
		/// The unsigned flags from the override pass straight through to native code.
		/// </summary>
		private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
		  return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
		}

		private uint SwigDirectorMethodsubRegenSupportFlags() {
		  return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
		}

		/// <summary>
		/// Reads the model through the OdDAI_OdDAIObjectSDAI view of this object, and
		/// OdDAI_Model.getCPtr turns it into the pointer native code expects.
		/// </summary>
		private IntPtr SwigDirectorMethodowningModel() {
		  QUALENIX.Sdai.sdai.OdDAI_Model result;
		  result = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel();
		  QUALENIX.Sdai.sdai.OdDAI_Model c_result = result;
		  HandleRef retCptr = QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(c_result);
		  return retCptr.Handle;
		}

		private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
		  return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
		}

		/// <summary>
		/// Wraps the entity pointer with both flags false before the test. The isKindOf pair below
		/// has the same shape.
		/// </summary>
		private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
		  return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
		}

		private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
		  return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
		}

		private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
		  return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
		}

		/// <summary>
		/// Returns the entity handle from the override with no exception handling.
		/// </summary>
		private IntPtr SwigDirectorMethodgetInstanceType() {
		  QUALENIX.Sdai.sdai.OdDAI_Entity result;
		  result = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType();
		  QUALENIX.Sdai.sdai.OdDAI_Entity c_result = result;
		  HandleRef retCptr = QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(c_result);
		  return retCptr.Handle;
		}

		/// <summary>
		/// Same Func-and-rethrow shape as the id callback. The returned OdRxValue's handle goes
		/// back to native code.
		/// </summary>
		private IntPtr SwigDirectorMethodgetAttr(string attrName) {
		  return new Func<IntPtr>(() => { try { QUALENIX.Kernel.TD_RootIntegrated.OdRxValue c_result = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName); HandleRef retCptr = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(c_result); return retCptr.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }) ();
		}

		private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
		  return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
		}

		/// <summary>
		/// Unlike most callbacks, this passes true as GetRXObject's second flag when wrapping the
		/// attribute pointer. putAttr__SWIG_1 does the same for its attribute.
		/// </summary>
		private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
		  return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
		}

		/// <summary>
		/// Routes through the OdDAI_ApplicationInstance view and reports errors as in copyFrom.
		/// resetInverseCounterParts below has the same shape.
		/// </summary>
		private void SwigDirectorMethodsetInverseCounterParts() {
		  try {
			  ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).setInverseCounterParts();
		  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
		  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
		  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
		  } catch (System.Exception e) {
			  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
		  }
		}

		private void SwigDirectorMethodresetInverseCounterParts() {
		  try {
			  ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).resetInverseCounterParts();
		  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
		  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
		  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
		  } catch (System.Exception e) {
			  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
		  }
		}

		/// <summary>
		/// Wraps the incoming value pointer in a new OdRxValue with false as the second argument,
		/// and returns the override's bool.
		/// </summary>
		private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
		  return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
		}

		private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
		  return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
		}

		/// <summary>
		/// Reports errors as in copyFrom, since the native side gets no result to carry a failure.
		/// </summary>
		private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
		  try {
			  ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).unsetAttr(explicitAttrName);
		  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
		  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
		  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
		  } catch (System.Exception e) {
			  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
		  }
		}

		/// <summary>
		/// The comparison result is cast to int for the native signature.
		/// </summary>
		private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
		  return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
		}

		/// <summary>
		/// Wraps the other instance with both flags false and reports errors as in copyFrom.
		/// </summary>
		private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
		  try {
			  this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
		  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
		  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
		  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
		  } catch (System.Exception e) {
			  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
		  }
		}

		/// <summary>
		/// Returns the override's bool and catches no exceptions.
		/// </summary>
		private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
		  return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
		}

		/// <summary>
		/// Same Func-and-rethrow shape as the id callback, returning the key collection's handle.
		/// </summary>
		private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
		  return new Func<IntPtr>(() => { try { QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection c_result = this.getDynamicAttributesKeyData(); HandleRef retCptr = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(c_result); return retCptr.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }) ();
		}

		/// <summary>
		/// Parameter lists for the reflection lookups. Entry k decides whether swigDelegate k is
		/// created and, where a forwarding method exists, whether that method takes the explicit
		/// path. An empty array selects the parameterless overload.
		/// </summary>
		private static Type[] swigMethodTypes0 = new Type[] { typeof (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
		private static Type[] swigMethodTypes1 = new Type[] {  };
		private static Type[] swigMethodTypes2 = new Type[] { typeof (QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
		private static Type[] swigMethodTypes3 = new Type[] {  };
		private static Type[] swigMethodTypes4 = new Type[] {  };
		private static Type[] swigMethodTypes5 = new Type[] {  };
		private static Type[] swigMethodTypes6 = new Type[] { typeof (QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
		private static Type[] swigMethodTypes7 = new Type[] {  };
		private static Type[] swigMethodTypes8 = new Type[] { typeof (QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
		private static Type[] swigMethodTypes9 = new Type[] { typeof (QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
		private static Type[] swigMethodTypes10 = new Type[] {  };
		private static Type[] swigMethodTypes11 = new Type[] {  };
		private static Type[] swigMethodTypes12 = new Type[] { typeof (string) };
		private static Type[] swigMethodTypes13 = new Type[] { typeof (QUALENIX.Sdai.sdai.OdDAI_Entity) };
		private static Type[] swigMethodTypes14 = new Type[] { typeof (string) };
		private static Type[] swigMethodTypes15 = new Type[] { typeof (QUALENIX.Sdai.sdai.OdDAI_Entity) };
		private static Type[] swigMethodTypes16 = new Type[] {  };
		private static Type[] swigMethodTypes17 = new Type[] { typeof (string) };
		private static Type[] swigMethodTypes18 = new Type[] { typeof (string) };
		private static Type[] swigMethodTypes19 = new Type[] { typeof (QUALENIX.Sdai.sdai.OdDAI_Attribute) };
		private static Type[] swigMethodTypes20 = new Type[] {  };
		private static Type[] swigMethodTypes21 = new Type[] {  };
		private static Type[] swigMethodTypes22 = new Type[] { typeof (string), typeof (QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
		private static Type[] swigMethodTypes23 = new Type[] { typeof (QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof (QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
		private static Type[] swigMethodTypes24 = new Type[] { typeof (string) };
		private static Type[] swigMethodTypes25 = new Type[] { typeof (QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
		private static Type[] swigMethodTypes26 = new Type[] { typeof (QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
		private static Type[] swigMethodTypes27 = new Type[] { typeof (QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
		private static Type[] swigMethodTypes28 = new Type[] {  };
		/// <summary>
		/// Callback signatures as native code sees them: objects travel as IntPtr, names as string,
		/// and enums as int. Each must match its SwigDirectorMethod target, and C# rejects a
		/// mismatch at build time.
		/// </summary>
		public delegate IntPtr SwigDelegateDomainmodel_RectangularSize_0(IntPtr protocolClass);
		public delegate IntPtr SwigDelegateDomainmodel_RectangularSize_1();
		public delegate void SwigDelegateDomainmodel_RectangularSize_2(IntPtr pSource);
		public delegate int SwigDelegateDomainmodel_RectangularSize_3();
		public delegate bool SwigDelegateDomainmodel_RectangularSize_4();
		public delegate IntPtr SwigDelegateDomainmodel_RectangularSize_5();
		public delegate void SwigDelegateDomainmodel_RectangularSize_6(IntPtr pGsNode);
		public delegate IntPtr SwigDelegateDomainmodel_RectangularSize_7();
		public delegate void SwigDelegateDomainmodel_RectangularSize_8(IntPtr arg0);
		public delegate uint SwigDelegateDomainmodel_RectangularSize_9(IntPtr vd);
		public delegate uint SwigDelegateDomainmodel_RectangularSize_10();
		public delegate IntPtr SwigDelegateDomainmodel_RectangularSize_11();
		public delegate bool SwigDelegateDomainmodel_RectangularSize_12(string entityName);
		public delegate bool SwigDelegateDomainmodel_RectangularSize_13(IntPtr entityDef);
		public delegate bool SwigDelegateDomainmodel_RectangularSize_14(string entityName);
		public delegate bool SwigDelegateDomainmodel_RectangularSize_15(IntPtr entityDef);
		public delegate IntPtr SwigDelegateDomainmodel_RectangularSize_16();
		public delegate IntPtr SwigDelegateDomainmodel_RectangularSize_17(string attrName);
		public delegate bool SwigDelegateDomainmodel_RectangularSize_18(string explicitAttrName);
		public delegate bool SwigDelegateDomainmodel_RectangularSize_19(IntPtr attribute);
		public delegate void SwigDelegateDomainmodel_RectangularSize_20();
		public delegate void SwigDelegateDomainmodel_RectangularSize_21();
		public delegate bool SwigDelegateDomainmodel_RectangularSize_22(string explicitAttrName, IntPtr val);
		public delegate bool SwigDelegateDomainmodel_RectangularSize_23(IntPtr explicitAttr, IntPtr val);
		public delegate void SwigDelegateDomainmodel_RectangularSize_24(string explicitAttrName);
		public delegate int SwigDelegateDomainmodel_RectangularSize_25(IntPtr otherInstance);
		public delegate void SwigDelegateDomainmodel_RectangularSize_26(IntPtr otherInstance);
		public delegate bool SwigDelegateDomainmodel_RectangularSize_27(IntPtr otherInstance);
		public delegate IntPtr SwigDelegateDomainmodel_RectangularSize_28();
	}
}
