/*
 * Exposes a native set type (an aggregation with an element type and bounds) to managed code as a
 * class that holds a native pointer and forwards each call through sdai_GlobalsPINVOKE. After
 * every native call it checks for a pending exception and rethrows it on the managed side.
 * Constructors first create the native object, then connect callbacks: reflection finds the
 * virtual methods a managed subclass overrides, and a delegate for each is passed to the native
 * object, which can then call back into the override. Dispose frees the native object only while
 * this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai
{
	using System;
	using System.Runtime.InteropServices;

	public class OdDAI_SetType : QUALENIX.Sdai.sdai.OdDAI_VariableSizeAggregationType
	{
		/// <summary>
		/// A null wrapper maps to a HandleRef with a zero pointer, so native code receives a null
		/// pointer instead of the call throwing.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    		public new static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_SetType obj) {
      		return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    		}
		/// <summary>
		/// The base class receives the pointer converted by OdDAI_SetType_SWIGUpcast, while this
		/// class stores the pointer exactly as given in its own swigCPtr. Each layer therefore
		/// keeps the address that its own native calls expect.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public OdDAI_SetType(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_SetType_SWIGUpcast(cPtr), cMemoryOwn) {
      			swigCPtr = new HandleRef(this, cPtr);
		}
		/// <summary>
		/// Runs under a lock. Ownership is cleared before the native delete, so a repeated Dispose
		/// finds the handle zeroed and skips the delete. base.Dispose runs on every call, whether
		/// or not a native object was freed here.
		/// </summary>
		protected override void Dispose(bool disposing) {
			lock(this) {
				if (swigCPtr.Handle != System.IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						sdai_GlobalsPINVOKE.delete_OdDAI_SetType(swigCPtr);
					}
					swigCPtr = new HandleRef(null, System.IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}
		/// <summary>
		/// Asks the native side to cast pObj to this type and wraps the resulting pointer. Any
		/// native error raised during the cast surfaces as a managed exception before the wrapper
		/// is returned.
		/// </summary>
		public static new OdDAI_SetType cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
			OdDAI_SetType ret = (OdDAI_SetType)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SetType>(sdai_GlobalsPINVOKE.OdDAI_SetType_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		/// <summary>
		/// Returns the native class descriptor for this type itself, independent of any instance.
		/// </summary>
		public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_SetType_desc(), false, true);
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		/// <summary>
		/// When a subclass overrides isA, calling the virtual native isA would dispatch back
		/// through the connected delegate into that override. The explicit entry point is used
		/// instead, so a base.isA call reaches this class's own native implementation rather than
		/// looping.
		/// </summary>
		public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_SetType_isASwigExplicitOdDAI_SetType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_SetType_isA(swigCPtr)), false, true);
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		/// <summary>
		/// Uses the same explicit-versus-virtual choice as isA, keyed on whether a subclass
		/// overrides queryX(OdRxClass). protocolClass is passed as its native pointer, so null
		/// becomes a zero pointer.
		/// </summary>
		public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_SetType_queryXSwigExplicitOdDAI_SetType(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_SetType_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		/// <summary>
		/// Factory with an element type and both bounds. Together with the two overloads below, it
		/// lets callers supply both bounds, only the lower bound, or nothing.
		/// </summary>
		public static OdDAI_SetType createObject(OdDAI_BaseType elementType, OdDAI_Bound lowerBound, OdDAI_Bound upperBound) {
			OdDAI_SetType ret = (OdDAI_SetType)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SetType>(sdai_GlobalsPINVOKE.OdDAI_SetType_createObject__SWIG_0(OdDAI_BaseType.getCPtr(elementType), OdDAI_Bound.getCPtr(lowerBound), OdDAI_Bound.getCPtr(upperBound)), true, true);
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		/// <summary>
		/// Same as the three-argument factory but without an upper bound; a separate native entry
		/// point is called for this form.
		/// </summary>
		public static OdDAI_SetType createObject(OdDAI_BaseType elementType, OdDAI_Bound lowerBound) {
			OdDAI_SetType ret = (OdDAI_SetType)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SetType>(sdai_GlobalsPINVOKE.OdDAI_SetType_createObject__SWIG_1(OdDAI_BaseType.getCPtr(elementType), OdDAI_Bound.getCPtr(lowerBound)), true, true);
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		/// <summary>
		/// The order of steps matters. The pending-exception check runs before any callbacks are
		/// connected, so a failed native construction throws without handing delegates to a
		/// half-built object. The instance is registered with DelegateHolder only after
		/// SwigDirectorConnect has created the delegates.
		/// </summary>
		public OdDAI_SetType() : this(sdai_GlobalsPINVOKE.new_OdDAI_SetType__SWIG_0(), true) {
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      			SwigDirectorConnect();
			QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
			QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
		}
		/// <summary>
		/// Builds the native object from an element type and both bounds, then performs the same
		/// exception check, callback connection and registration as the parameterless constructor.
		/// </summary>
		public OdDAI_SetType(OdDAI_BaseType elementType, OdDAI_Bound lowerBound, OdDAI_Bound upperBound) : this(sdai_GlobalsPINVOKE.new_OdDAI_SetType__SWIG_1(OdDAI_BaseType.getCPtr(elementType), OdDAI_Bound.getCPtr(lowerBound), OdDAI_Bound.getCPtr(upperBound)), true) {
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      			SwigDirectorConnect();
			QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
			QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
		}
		/// <summary>
		/// Builds the native object from an element type and lower bound only, with the same
		/// follow-up steps as the other constructors.
		/// </summary>
		public OdDAI_SetType(OdDAI_BaseType elementType, OdDAI_Bound lowerBound) : this(sdai_GlobalsPINVOKE.new_OdDAI_SetType__SWIG_2(OdDAI_BaseType.getCPtr(elementType), OdDAI_Bound.getCPtr(lowerBound)), true) {
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      			SwigDirectorConnect();
			QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
			QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
		}
		/// <summary>
		/// Hides the base version and queries the native side for the class name of the object at
		/// ptr.
		/// </summary>
		protected new static string getRealClassName(IntPtr ptr) {
			string ret = sdai_GlobalsPINVOKE.OdDAI_SetType_getRealClassName(ptr);
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		/// <summary>
		/// Parameterless factory; the returned wrapper is built from the native result in the same
		/// way as the other createObject overloads.
		/// </summary>
		public static OdDAI_SetType createObject() {
			OdDAI_SetType ret = (OdDAI_SetType)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SetType>(sdai_GlobalsPINVOKE.OdDAI_SetType_createObject__SWIG_2(), true, true);
			if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		/// <summary>
		/// Each delegate is created only when the runtime type overrides the matching method, and
		/// delegates for methods that are not overridden stay null. All 22 delegates are passed in
		/// a fixed order, so the index of each delegate, its swigMethodTypes array and its position
		/// in the director_connect call must stay aligned. Adding a callback means changing all
		/// three together.
		/// </summary>
		private void SwigDirectorConnect() {
			if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
				swigDelegate0 = new SwigDelegateOdDAI_SetType_0(SwigDirectorMethodqueryX);
			if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
				swigDelegate1 = new SwigDelegateOdDAI_SetType_1(SwigDirectorMethodisA);
			if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
				swigDelegate2 = new SwigDelegateOdDAI_SetType_2(SwigDirectorMethodcopyFrom);
			if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
				swigDelegate3 = new SwigDelegateOdDAI_SetType_3(SwigDirectorMethoddrawableType);
			if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
				swigDelegate4 = new SwigDelegateOdDAI_SetType_4(SwigDirectorMethodisPersistent);
			if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
				swigDelegate5 = new SwigDelegateOdDAI_SetType_5(SwigDirectorMethodid);
			if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
				swigDelegate6 = new SwigDelegateOdDAI_SetType_6(SwigDirectorMethodsetGsNode);
			if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
				swigDelegate7 = new SwigDelegateOdDAI_SetType_7(SwigDirectorMethodgsNode);
			if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
				swigDelegate8 = new SwigDelegateOdDAI_SetType_8(SwigDirectorMethodsubSetAttributes);
			if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
				swigDelegate9 = new SwigDelegateOdDAI_SetType_9(SwigDirectorMethodsubWorldDraw);
			if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
				swigDelegate10 = new SwigDelegateOdDAI_SetType_10(SwigDirectorMethodsubViewportDraw);
			if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
				swigDelegate11 = new SwigDelegateOdDAI_SetType_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
			if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
				swigDelegate12 = new SwigDelegateOdDAI_SetType_12(SwigDirectorMethodsubRegenSupportFlags);
			if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
				swigDelegate13 = new SwigDelegateOdDAI_SetType_13(SwigDirectorMethodowningModel);
			// isInstanceOf, isKindOf and testAttr each have two overloads. These are told apart
			// only by their parameter-type arrays (string versus entity or attribute), which is
			// why each overload has its own delegate.
			if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
				swigDelegate14 = new SwigDelegateOdDAI_SetType_14(SwigDirectorMethodisInstanceOf__SWIG_0);
			if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
				swigDelegate15 = new SwigDelegateOdDAI_SetType_15(SwigDirectorMethodisInstanceOf__SWIG_1);
			if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
				swigDelegate16 = new SwigDelegateOdDAI_SetType_16(SwigDirectorMethodisKindOf__SWIG_0);
			if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
				swigDelegate17 = new SwigDelegateOdDAI_SetType_17(SwigDirectorMethodisKindOf__SWIG_1);
			if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
				swigDelegate18 = new SwigDelegateOdDAI_SetType_18(SwigDirectorMethodgetInstanceType);
			if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
				swigDelegate19 = new SwigDelegateOdDAI_SetType_19(SwigDirectorMethodgetAttr);
			if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
				swigDelegate20 = new SwigDelegateOdDAI_SetType_20(SwigDirectorMethodtestAttr__SWIG_0);
			if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
				swigDelegate21 = new SwigDelegateOdDAI_SetType_21(SwigDirectorMethodtestAttr__SWIG_1);
			sdai_GlobalsPINVOKE.OdDAI_SetType_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
		}
		/// <summary>
		/// Looks up the most derived instance method with this name and these exact parameter
		/// types, public or not. It returns true only when that method is declared in a strict
		/// subclass. For example, on a plain OdDAI_SetType, "isA" resolves to the override declared
		/// here, and IsSubclassOf of the class itself is false, so no delegate is made. For class
		/// Foo : OdDAI_SetType that overrides isA, the declaring type is Foo, so the result is
		/// true.
		/// </summary>
		private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
			System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
			bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_SetType));
			return hasDerivedMethod;
		}
		/// <summary>
		/// Callback entry for queryX. It wraps the native protocolClass pointer, calls the virtual
		/// queryX (which dispatches to the subclass override), and returns the raw pointer of the
		/// result; a null result becomes a zero pointer.
		/// </summary>
		private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
			return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
		}
		/// <summary>
		/// Returns the raw pointer of the overriding isA result, using the null-to-zero mapping of
		/// getCPtr.
		/// </summary>
		private IntPtr SwigDirectorMethodisA() {
			return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
		}
		/// <summary>
		/// Each managed exception type is handed to sdai_Globals instead of propagating out of the
		/// callback. The OdError-derived types go to throw_native_OdError, and any other exception
		/// is passed as its ToString text.
		/// </summary>
		private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
			try {
        			this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
				sdai_Globals.throw_native_OdError(ex);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
				sdai_Globals.throw_native_OdError(ex);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
				sdai_Globals.throw_native_OdError(ex);
			}
			catch (Exception ex) {
				sdai_Globals.throw_native_exception_string(ex.ToString());
			}
		}
		/// <summary>
		/// The enum result crosses the native boundary as its integer value.
		/// </summary>
		private int SwigDirectorMethoddrawableType() {
			return (int)drawableType();
		}
		private bool SwigDirectorMethodisPersistent() {
			return isPersistent();
		}
		/// <summary>
		/// Because this callback returns a value, each catch rethrows after handing the exception
		/// to sdai_Globals. Without the rethrow, the branch would have no value to return.
		/// </summary>
		private IntPtr SwigDirectorMethodid() {
			try {
				HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
				return ret.Handle;
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
				sdai_Globals.throw_native_OdError(ex);
				throw ex;
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
				sdai_Globals.throw_native_OdError(ex);
				throw ex;
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
				sdai_Globals.throw_native_OdError(ex);
				throw ex;
			}
			catch (Exception ex) {
				sdai_Globals.throw_native_exception_string(ex.ToString());
				throw ex;
			}
		}
		/// <summary>
		/// Wraps the native cache pointer and forwards it to the override, translating exceptions
		/// in the same way as copyFrom.
		/// </summary>
		private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
			try {
        			this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
				sdai_Globals.throw_native_OdError(ex);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
				sdai_Globals.throw_native_OdError(ex);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
				sdai_Globals.throw_native_OdError(ex);
			}
			catch (Exception ex) {
				sdai_Globals.throw_native_exception_string(ex.ToString());
			}
		}
		/// <summary>
		/// Returns the raw pointer of the overriding gsNode result.
		/// </summary>
		private IntPtr SwigDirectorMethodgsNode() {
			return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
		}
		/// <summary>
		/// Wraps the traits pointer and passes the override's uint result straight back to the
		/// caller.
		/// </summary>
		private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
			return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
		}
		/// <summary>
		/// Wraps the world-draw pointer and returns the override's boolean result unchanged.
		/// </summary>
		private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
			return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
		}
		/// <summary>
		/// Void callback. Exceptions from the override are handed to sdai_Globals by type, and
		/// nothing is rethrown afterwards.
		/// </summary>
		private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
			try {
				this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0,false,false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
				sdai_Globals.throw_native_OdError(ex);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
				sdai_Globals.throw_native_OdError(ex);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
				sdai_Globals.throw_native_OdError(ex);
			}
			catch (Exception ex) {
				sdai_Globals.throw_native_exception_string(ex.ToString());
			}
		}
		/// <summary>
		/// The vd pointer is wrapped as a viewport-draw object before the override receives it.
		/// </summary>
		private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
			return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
		}
		/// <summary>
		/// No arguments to convert; the override's flags are returned as is.
		/// </summary>
		private uint SwigDirectorMethodsubRegenSupportFlags() {
			return subRegenSupportFlags();
		}
		/// <summary>
		/// Converts the overriding owningModel result back to its native pointer, with null
		/// becoming zero.
		/// </summary>
		private IntPtr SwigDirectorMethodowningModel() {
			return OdDAI_Model.getCPtr(owningModel()).Handle;
		}
		/// <summary>
		/// Entity-name overload; the string is marshalled by the delegate signature, so no wrapping
		/// is needed.
		/// </summary>
		private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
			return isInstanceOf(entityName);
		}
		/// <summary>
		/// Entity-definition overload; the native pointer is wrapped as an OdDAI_Entity before the
		/// call.
		/// </summary>
		private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
			return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
		}
		private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
			return isKindOf(entityName);
		}
		private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
			return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
		}
		private IntPtr SwigDirectorMethodgetInstanceType() {
			return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
		}
		/// <summary>
		/// Value-returning callback with the same translate-then-rethrow handling as id. The
		/// attribute value is returned as its native pointer.
		/// </summary>
		private IntPtr SwigDirectorMethodgetAttr(string attrName) {
			try {
				HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
				return ret.Handle;
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
				sdai_Globals.throw_native_OdError(ex);
				throw ex;
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
				sdai_Globals.throw_native_OdError(ex);
				throw ex;
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
				sdai_Globals.throw_native_OdError(ex);
				throw ex;
			} catch (Exception ex) {
				sdai_Globals.throw_native_exception_string(ex.ToString());
				throw ex;
			}
		}
		private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
			return testAttr(attrName);
		}
		/// <summary>
		/// The only callback here that passes true as the second GetRXObject argument when wrapping
		/// its incoming pointer.
		/// </summary>
		private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
			return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
		}
		/// <summary>
		/// Delegate signatures as seen by the native side. Object references travel as IntPtr,
		/// names as string and the enum as int. The numeric suffix is the index that links each
		/// delegate to its field, its swigMethodTypes array and its connect position.
		/// </summary>
		public delegate IntPtr SwigDelegateOdDAI_SetType_0(IntPtr protocolClass);
		public delegate IntPtr SwigDelegateOdDAI_SetType_1();
		public delegate void SwigDelegateOdDAI_SetType_2(IntPtr pSource);
		public delegate int SwigDelegateOdDAI_SetType_3();
		public delegate bool SwigDelegateOdDAI_SetType_4();
		public delegate IntPtr SwigDelegateOdDAI_SetType_5();
		public delegate void SwigDelegateOdDAI_SetType_6(IntPtr arg0);
		public delegate IntPtr SwigDelegateOdDAI_SetType_7();
		public delegate uint SwigDelegateOdDAI_SetType_8(IntPtr arg0);
		public delegate bool SwigDelegateOdDAI_SetType_9(IntPtr arg0);
		public delegate void SwigDelegateOdDAI_SetType_10(IntPtr arg0);
		public delegate uint SwigDelegateOdDAI_SetType_11(IntPtr vd);
		public delegate uint SwigDelegateOdDAI_SetType_12();
		public delegate IntPtr SwigDelegateOdDAI_SetType_13();
		public delegate bool SwigDelegateOdDAI_SetType_14(string entityName);
		public delegate bool SwigDelegateOdDAI_SetType_15(IntPtr entityDef);
		public delegate bool SwigDelegateOdDAI_SetType_16(string entityName);
		public delegate bool SwigDelegateOdDAI_SetType_17(IntPtr entityDef);
		public delegate IntPtr SwigDelegateOdDAI_SetType_18();
		public delegate IntPtr SwigDelegateOdDAI_SetType_19(string attrName);
		public delegate bool SwigDelegateOdDAI_SetType_20(string attrName);
		public delegate bool SwigDelegateOdDAI_SetType_21(IntPtr attribute);
		/// <summary>
		/// Held in fields for the lifetime of the wrapper; a field stays null when the matching
		/// method is not overridden.
		/// </summary>
		private SwigDelegateOdDAI_SetType_0 swigDelegate0;
		private SwigDelegateOdDAI_SetType_1 swigDelegate1;
		private SwigDelegateOdDAI_SetType_2 swigDelegate2;
		private SwigDelegateOdDAI_SetType_3 swigDelegate3;
		private SwigDelegateOdDAI_SetType_4 swigDelegate4;
		private SwigDelegateOdDAI_SetType_5 swigDelegate5;
		private SwigDelegateOdDAI_SetType_6 swigDelegate6;
		private SwigDelegateOdDAI_SetType_7 swigDelegate7;
		private SwigDelegateOdDAI_SetType_8 swigDelegate8;
		private SwigDelegateOdDAI_SetType_9 swigDelegate9;
		private SwigDelegateOdDAI_SetType_10 swigDelegate10;
		private SwigDelegateOdDAI_SetType_11 swigDelegate11;
		private SwigDelegateOdDAI_SetType_12 swigDelegate12;
		private SwigDelegateOdDAI_SetType_13 swigDelegate13;
		private SwigDelegateOdDAI_SetType_14 swigDelegate14;
		private SwigDelegateOdDAI_SetType_15 swigDelegate15;
		private SwigDelegateOdDAI_SetType_16 swigDelegate16;
		private SwigDelegateOdDAI_SetType_17 swigDelegate17;
		private SwigDelegateOdDAI_SetType_18 swigDelegate18;
		private SwigDelegateOdDAI_SetType_19 swigDelegate19;
		private SwigDelegateOdDAI_SetType_20 swigDelegate20;
		private SwigDelegateOdDAI_SetType_21 swigDelegate21;
		/// <summary>
		/// Exact parameter lists used by the reflection lookup. An empty array matches the
		/// parameterless overload of the named method, and arrays 14 to 17 and 20 to 21 separate
		/// the overloaded names.
		/// </summary>
		private readonly static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
		private readonly static Type[] swigMethodTypes1 = new Type[]{};
		private readonly static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
		private readonly static Type[] swigMethodTypes3 = new Type[]{};
		private readonly static Type[] swigMethodTypes4 = new Type[]{};
		private readonly static Type[] swigMethodTypes5 = new Type[]{};
		private readonly static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
		private readonly static Type[] swigMethodTypes7 = new Type[]{};
		private readonly static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits)};
		private readonly static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw)};
		private readonly static Type[] swigMethodTypes10 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
		private readonly static Type[] swigMethodTypes11 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
		private readonly static Type[] swigMethodTypes12 = new Type[]{};
		private readonly static Type[] swigMethodTypes13 = new Type[]{};
		private readonly static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
		private readonly static Type[] swigMethodTypes15 = new Type[]{typeof(OdDAI_Entity)};
		private readonly static Type[] swigMethodTypes16 = new Type[]{typeof(string)};
		private readonly static Type[] swigMethodTypes17 = new Type[]{typeof(OdDAI_Entity)};
		private readonly static Type[] swigMethodTypes18 = new Type[]{};
		private readonly static Type[] swigMethodTypes19 = new Type[]{typeof(string)};
		private readonly static Type[] swigMethodTypes20 = new Type[]{typeof(string)};
		private readonly static Type[] swigMethodTypes21 = new Type[]{typeof(OdDAI_Attribute)};

		/// <summary>
		/// This class's own view of the native pointer. It is set in the pointer constructor and
		/// zeroed on Dispose, which is the check that stops a second delete.
		/// </summary>
		private global::System.Runtime.InteropServices.HandleRef swigCPtr;
		private object locker = new object();
	}
}
