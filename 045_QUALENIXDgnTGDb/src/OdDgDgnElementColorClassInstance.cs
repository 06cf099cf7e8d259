/*
 * Wraps a native color class instance in a managed class: each public method passes the pointer
 * held in swigCPtr to a TG_Db_GlobalsPINVOKE entry point, then rethrows any error the native side
 * left pending. Objects coming back from native code become managed wrappers through
 * Helpers.GetRXObject or a wrapper constructor with an ownership flag. Calls can also run the
 * other way. SwigDirectorConnect registers delegates for the virtual methods a managed subclass
 * overrides, so native calls to those methods reach the SwigDirectorMethod adapters. The adapters
 * turn pointers into wrappers and back, and report managed exceptions as native errors. isA and
 * queryX use the same override test to choose between two native entry points.
 */
namespace QUALENIX.Dgn.TG_Db {
	using System;
	using System.Runtime.InteropServices;

	public class OdDgDgnElementColorClassInstance : OdDgECClassInstance {
		/// <summary>
		/// Pointer to this class's own view of the native object. It is set by the constructor and
		/// zeroed by Dispose, so a call after Dispose hands native code a zero pointer. HandleRef
		/// keeps this wrapper reachable for the length of each native call.
		/// </summary>
		private HandleRef swigCPtr;
		/// <summary>
		/// Delegate fields hold every callback passed to native code, so the garbage collector
		/// cannot reclaim a delegate while native code still holds a pointer to it. Field N pairs
		/// with swigMethodTypesN and delegate type _N. A field stays null when the subclass does
		/// not override the matching method.
		/// </summary>
		private SwigDelegateOdDgDgnElementColorClassInstance_0 swigDelegate0;
		private SwigDelegateOdDgDgnElementColorClassInstance_1 swigDelegate1;
		private SwigDelegateOdDgDgnElementColorClassInstance_2 swigDelegate2;
		private SwigDelegateOdDgDgnElementColorClassInstance_3 swigDelegate3;
		private SwigDelegateOdDgDgnElementColorClassInstance_4 swigDelegate4;
		private SwigDelegateOdDgDgnElementColorClassInstance_5 swigDelegate5;
		private SwigDelegateOdDgDgnElementColorClassInstance_6 swigDelegate6;
		private SwigDelegateOdDgDgnElementColorClassInstance_7 swigDelegate7;
		private SwigDelegateOdDgDgnElementColorClassInstance_8 swigDelegate8;
		private SwigDelegateOdDgDgnElementColorClassInstance_9 swigDelegate9;
		private SwigDelegateOdDgDgnElementColorClassInstance_10 swigDelegate10;
		private SwigDelegateOdDgDgnElementColorClassInstance_11 swigDelegate11;
		private SwigDelegateOdDgDgnElementColorClassInstance_12 swigDelegate12;
		private SwigDelegateOdDgDgnElementColorClassInstance_13 swigDelegate13;
		private SwigDelegateOdDgDgnElementColorClassInstance_14 swigDelegate14;
		private SwigDelegateOdDgDgnElementColorClassInstance_15 swigDelegate15;
		private SwigDelegateOdDgDgnElementColorClassInstance_16 swigDelegate16;
		private SwigDelegateOdDgDgnElementColorClassInstance_17 swigDelegate17;
		private SwigDelegateOdDgDgnElementColorClassInstance_18 swigDelegate18;
		private SwigDelegateOdDgDgnElementColorClassInstance_19 swigDelegate19;
		private SwigDelegateOdDgDgnElementColorClassInstance_20 swigDelegate20;
		private SwigDelegateOdDgDgnElementColorClassInstance_21 swigDelegate21;
		private SwigDelegateOdDgDgnElementColorClassInstance_22 swigDelegate22;
		private SwigDelegateOdDgDgnElementColorClassInstance_23 swigDelegate23;
		private SwigDelegateOdDgDgnElementColorClassInstance_24 swigDelegate24;
		private SwigDelegateOdDgDgnElementColorClassInstance_25 swigDelegate25;
		private SwigDelegateOdDgDgnElementColorClassInstance_26 swigDelegate26;
		private SwigDelegateOdDgDgnElementColorClassInstance_27 swigDelegate27;
		private SwigDelegateOdDgDgnElementColorClassInstance_28 swigDelegate28;
		private SwigDelegateOdDgDgnElementColorClassInstance_29 swigDelegate29;
		private SwigDelegateOdDgDgnElementColorClassInstance_30 swigDelegate30;
		private object locker = new object();

		/// <summary>
		/// The base class receives the pointer after the native upcast, while swigCPtr keeps the
		/// pointer as given. Calls made through this class therefore use this class's own view of
		/// the object. cMemoryOwn decides whether Dispose deletes the native object or only
		/// detaches from it.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public OdDgDgnElementColorClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDgnElementColorClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// A null wrapper maps to a HandleRef with a zero pointer, so callers can pass null
		/// straight through to native functions that accept a null object.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static HandleRef getCPtr(OdDgDgnElementColorClassInstance obj) {
			if (obj != null) {
				return obj.swigCPtr;
			}
			return new HandleRef(null, global::System.IntPtr.Zero);
		}

		/// <summary>
		/// Locks on the instance, so two threads disposing at once cannot both reach the native
		/// delete.
		/// </summary>
		protected override void Dispose(bool disposing) {
			lock(this) {
				if(swigCPtr.Handle != global::System.IntPtr.Zero) {
					// Only an owning wrapper deletes the native object. swigCMemOwn is cleared
					// first, so a second Dispose finds nothing to free. A non-owning wrapper just
					// drops its pointer, and the native object stays alive.
					if (swigCMemOwn) {
						swigCMemOwn = false;
						TG_Db_GlobalsPINVOKE.delete_OdDgDgnElementColorClassInstance(swigCPtr);
					}
					swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
				}
				// Runs after this class's pointer is cleared, so the base class handles its own
				// upcast view last. It stays inside the same lock.
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Asks native code to convert pObj to this class and wraps the result. A null pObj reaches
		/// native code as a zero pointer through getCPtr. The second flag passed to GetRXObject is
		/// true here and in createObject, and false in desc, isA and queryX.
		/// </summary>
		public static OdDgDgnElementColorClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
			OdDgDgnElementColorClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDgnElementColorClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDgnElementColorClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
			// Native code cannot throw into managed frames, so errors are parked in
			// SWIGPendingException and checked straight after the call. Every wrapper in this
			// class repeats this check. Without it, a native failure would go unnoticed and its
			// return value would be used as if valid.
			if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static lookup of the native class descriptor for this type; no instance is needed.
		/// </summary>
		public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDgnElementColorClassInstance_desc(), false, true);
			if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The override test picks the entry point. When a managed subclass overrides isA, the call
		/// goes to the SwigExplicit entry rather than the plain one. With delegates connected, the
		/// plain entry could dispatch back into the override, so an override calling base.isA would
		/// loop. When nothing is overridden, the plain entry is used.
		/// </summary>
		public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgDgnElementColorClassInstance_isASwigExplicitOdDgDgnElementColorClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDgnElementColorClassInstance_isA(swigCPtr)), false, true);
			if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same entry-point choice as isA, keyed on queryX with swigMethodTypes0. protocolClass is
		/// passed through getCPtr, so a null class reaches native code as a zero pointer.
		/// </summary>
		public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgDgnElementColorClassInstance_queryXSwigExplicitOdDgDgnElementColorClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDgnElementColorClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
			if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Creates a new native instance and wraps it. The ownership flag is the same one cast
		/// passes.
		/// </summary>
		public static OdDgDgnElementColorClassInstance createObject() {
			OdDgDgnElementColorClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDgnElementColorClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDgnElementColorClassInstance_createObject(), true, true);
			if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The accessors from here to setColorName each forward one value to the native object and
		/// check for a pending error. They are virtual so a subclass can override them.
		/// SwigDirectorConnect then routes native calls to the override, through indices 21 to 30.
		/// </summary>
		public virtual int getSource() {
			int ret = TG_Db_GlobalsPINVOKE.OdDgDgnElementColorClassInstance_getSource(swigCPtr);
			if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes iValue to native code unchanged; no range check is made on the managed side.
		/// </summary>
		public virtual void setSource(int iValue) {
			TG_Db_GlobalsPINVOKE.OdDgDgnElementColorClassInstance_setSource(swigCPtr, iValue);
			if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		public virtual int getType() {
			int ret = TG_Db_GlobalsPINVOKE.OdDgDgnElementColorClassInstance_getType(swigCPtr);
			if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual void setType(int iValue) {
			TG_Db_GlobalsPINVOKE.OdDgDgnElementColorClassInstance_setType(swigCPtr, iValue);
			if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		public virtual int getIndex() {
			int ret = TG_Db_GlobalsPINVOKE.OdDgDgnElementColorClassInstance_getIndex(swigCPtr);
			if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual void setIndex(int iValue) {
			TG_Db_GlobalsPINVOKE.OdDgDgnElementColorClassInstance_setIndex(swigCPtr, iValue);
			if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The string is produced by the native call and returned as is.
		/// </summary>
		public virtual string getColorBook() {
			string ret = TG_Db_GlobalsPINVOKE.OdDgDgnElementColorClassInstance_getColorBook(swigCPtr);
			if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The string goes to the native side unchanged. What a null or empty value does is decided
		/// there.
		/// </summary>
		public virtual void setColorBook(string strValue) {
			TG_Db_GlobalsPINVOKE.OdDgDgnElementColorClassInstance_setColorBook(swigCPtr, strValue);
			if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		public virtual string getColorName() {
			string ret = TG_Db_GlobalsPINVOKE.OdDgDgnElementColorClassInstance_getColorName(swigCPtr);
			if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public virtual void setColorName(string strValue) {
			TG_Db_GlobalsPINVOKE.OdDgDgnElementColorClassInstance_setColorName(swigCPtr, strValue);
			if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The returned reference is constructed with ownership true. Disposing it deletes the
		/// native copy it points to, independent of any instance of this class.
		/// </summary>
		public static OdDgECClassReference getDefaultClassReference() {
			OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgDgnElementColorClassInstance_getDefaultClassReference(), true);
			if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Works on a raw pointer rather than a wrapper, so it can be asked about a native object
		/// before any managed wrapper for it exists.
		/// </summary>
		protected static string getRealClassName(IntPtr ptr) {
			string ret = TG_Db_GlobalsPINVOKE.OdDgDgnElementColorClassInstance_getRealClassName(ptr);
			if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Runs the override test for each of the 31 overridable methods and builds a delegate only
		/// where the runtime type overrides one. All 31 fields, nulls included, then go to the
		/// native side in a single call. For example, a subclass that overrides only getColorName
		/// sets swigDelegate29 and leaves the other 30 null. The argument order must match delegate
		/// indices 0 to 30. Swapping two would send native calls to the wrong adapter.
		/// </summary>
		private void SwigDirectorConnect() {
			if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
				swigDelegate0 = new SwigDelegateOdDgDgnElementColorClassInstance_0(SwigDirectorMethodqueryX);
			if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
				swigDelegate1 = new SwigDelegateOdDgDgnElementColorClassInstance_1(SwigDirectorMethodisA);
			if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
				swigDelegate2 = new SwigDelegateOdDgDgnElementColorClassInstance_2(SwigDirectorMethodclone);
			if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
				swigDelegate3 = new SwigDelegateOdDgDgnElementColorClassInstance_3(SwigDirectorMethodcopyFrom);
			if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
				swigDelegate4 = new SwigDelegateOdDgDgnElementColorClassInstance_4(SwigDirectorMethodgetName);
			if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
				swigDelegate5 = new SwigDelegateOdDgDgnElementColorClassInstance_5(SwigDirectorMethodgetClassName);
			if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
				swigDelegate6 = new SwigDelegateOdDgDgnElementColorClassInstance_6(SwigDirectorMethodgetSchemaName);
			if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
				swigDelegate7 = new SwigDelegateOdDgDgnElementColorClassInstance_7(SwigDirectorMethodgetLocalIndex);
			if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
				swigDelegate8 = new SwigDelegateOdDgDgnElementColorClassInstance_8(SwigDirectorMethodsetLocalIndex);
			if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
				swigDelegate9 = new SwigDelegateOdDgDgnElementColorClassInstance_9(SwigDirectorMethodisDefault);
			if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
				swigDelegate10 = new SwigDelegateOdDgDgnElementColorClassInstance_10(SwigDirectorMethodgetECClassReference);
			if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
				swigDelegate11 = new SwigDelegateOdDgDgnElementColorClassInstance_11(SwigDirectorMethodgetECSchemaId);
			if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
				swigDelegate12 = new SwigDelegateOdDgDgnElementColorClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
			if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
				swigDelegate13 = new SwigDelegateOdDgDgnElementColorClassInstance_13(SwigDirectorMethodaddPropertyInstance);
			// getPropertyInstance has two overloads. Indices 14 and 15 tell them apart only by
			// their type arrays, uint versus string, which is what makes the reflection lookup
			// pick the right one. The same holds for setPropertyInstance (16 and 17) and
			// deletePropertyInstance (18 and 19).
			if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
				swigDelegate14 = new SwigDelegateOdDgDgnElementColorClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
			if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
				swigDelegate15 = new SwigDelegateOdDgDgnElementColorClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
			if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
				swigDelegate16 = new SwigDelegateOdDgDgnElementColorClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
			if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
				swigDelegate17 = new SwigDelegateOdDgDgnElementColorClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
			if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
				swigDelegate18 = new SwigDelegateOdDgDgnElementColorClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
			if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
				swigDelegate19 = new SwigDelegateOdDgDgnElementColorClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
			if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
				swigDelegate20 = new SwigDelegateOdDgDgnElementColorClassInstance_20(SwigDirectorMethodisEqualTo);
			if (SwigDerivedClassHasMethod("getSource", swigMethodTypes21))
				swigDelegate21 = new SwigDelegateOdDgDgnElementColorClassInstance_21(SwigDirectorMethodgetSource);
			if (SwigDerivedClassHasMethod("setSource", swigMethodTypes22))
				swigDelegate22 = new SwigDelegateOdDgDgnElementColorClassInstance_22(SwigDirectorMethodsetSource);
			if (SwigDerivedClassHasMethod("getType", swigMethodTypes23))
				swigDelegate23 = new SwigDelegateOdDgDgnElementColorClassInstance_23(SwigDirectorMethodgetType);
			if (SwigDerivedClassHasMethod("setType", swigMethodTypes24))
				swigDelegate24 = new SwigDelegateOdDgDgnElementColorClassInstance_24(SwigDirectorMethodsetType);
			if (SwigDerivedClassHasMethod("getIndex", swigMethodTypes25))
				swigDelegate25 = new SwigDelegateOdDgDgnElementColorClassInstance_25(SwigDirectorMethodgetIndex);
			if (SwigDerivedClassHasMethod("setIndex", swigMethodTypes26))
				swigDelegate26 = new SwigDelegateOdDgDgnElementColorClassInstance_26(SwigDirectorMethodsetIndex);
			if (SwigDerivedClassHasMethod("getColorBook", swigMethodTypes27))
				swigDelegate27 = new SwigDelegateOdDgDgnElementColorClassInstance_27(SwigDirectorMethodgetColorBook);
			if (SwigDerivedClassHasMethod("setColorBook", swigMethodTypes28))
				swigDelegate28 = new SwigDelegateOdDgDgnElementColorClassInstance_28(SwigDirectorMethodsetColorBook);
			if (SwigDerivedClassHasMethod("getColorName", swigMethodTypes29))
				swigDelegate29 = new SwigDelegateOdDgDgnElementColorClassInstance_29(SwigDirectorMethodgetColorName);
			if (SwigDerivedClassHasMethod("setColorName", swigMethodTypes30))
				swigDelegate30 = new SwigDelegateOdDgDgnElementColorClassInstance_30(SwigDirectorMethodsetColorName);
			TG_Db_GlobalsPINVOKE.OdDgDgnElementColorClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30);
		}

		/// <summary>
		/// Looks up the public or non-public instance method whose parameter types match
		/// methodTypes exactly, starting from the runtime type. That finds the most derived
		/// override. IsSubclassOf is false for the class itself and for its ancestors. So a method
		/// declared here or in a base class counts as not overridden, and one declared in a
		/// subclass counts as overridden. Example: a subclass overriding setColorName(string)
		/// yields a DeclaringType of that subclass, so true. A plain instance yields
		/// OdDgDgnElementColorClassInstance, so false.
		/// </summary>
		private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
			System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
			bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDgnElementColorClassInstance));
			return hasDerivedMethod;
		}

		/// <summary>
		/// Wraps the incoming pointer with both flags false, calls the virtual queryX, and hands
		/// back only the raw pointer of the result. A null result becomes a zero pointer through
		/// getCPtr.
		/// </summary>
		private IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
			return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
		}

		private IntPtr SwigDirectorMethodisA() {
			return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
		}

		/// <summary>
		/// Native code receives only the raw pointer of the managed clone() result, not the managed
		/// wrapper.
		/// </summary>
		private IntPtr SwigDirectorMethodclone() {
			return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
		}

		/// <summary>
		/// Every managed exception is turned into a native error before the method returns, so no
		/// managed exception unwinds through native frames. The more specific error types are
		/// caught first, each passed as an error object. Any other exception reaches native code
		/// only as the text from ToString.
		/// </summary>
		private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
			try {
				copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
				TG_Db_Globals.throw_native_OdError(_e);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
				TG_Db_Globals.throw_native_OdError(_e);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
				TG_Db_Globals.throw_native_OdError(_e);
			} catch (global::System.Exception _e) {
				TG_Db_Globals.throw_native_exception_string(_e.ToString());
			}
		}

		/// <summary>
		/// The return is marshalled as a UTF-16 wide string, matching the marshalling attribute on
		/// delegate type _4.
		/// </summary>
		[return: MarshalAs(UnmanagedType.LPWStr)]
		private string SwigDirectorMethodgetName() {
			return getName();
		}

		[return: MarshalAs(UnmanagedType.LPWStr)]
		private string SwigDirectorMethodgetClassName() {
			return getClassName();
		}

		[return: MarshalAs(UnmanagedType.LPWStr)]
		private string SwigDirectorMethodgetSchemaName() {
			return getSchemaName();
		}

		/// <summary>
		/// These simple adapters call the virtual method directly and return its value with no
		/// exception handling around it.
		/// </summary>
		private int SwigDirectorMethodgetLocalIndex() {
			return getLocalIndex();
		}

		/// <summary>
		/// Same conversion of managed exceptions to native errors as the copyFrom adapter.
		/// </summary>
		private void SwigDirectorMethodsetLocalIndex(int iIndex) {
			try {
				setLocalIndex(iIndex);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
				TG_Db_Globals.throw_native_OdError(_e);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
				TG_Db_Globals.throw_native_OdError(_e);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
				TG_Db_Globals.throw_native_OdError(_e);
			} catch (global::System.Exception _e) {
				TG_Db_Globals.throw_native_exception_string(_e.ToString());
			}
		}

		private bool SwigDirectorMethodisDefault() {
			return isDefault();
		}

		/// <summary>
		/// The lambda lets each catch arm report the error to native code and then rethrow. The
		/// throw is needed because the lambda must either return a pointer or leave by an
		/// exception, and it only runs if throw_native_OdError returns. On success, a null
		/// reference comes back as a zero pointer.
		/// </summary>
		private IntPtr SwigDirectorMethodgetECClassReference() {
			return ((global::System.Func<global::System.IntPtr>)(() => {
				try {
					return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
					TG_Db_Globals.throw_native_OdError(_e);
					throw _e;
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
					TG_Db_Globals.throw_native_OdError(_e);
					throw _e;
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
					TG_Db_Globals.throw_native_OdError(_e);
					throw _e;
				} catch (global::System.Exception _e) {
					TG_Db_Globals.throw_native_exception_string(_e.ToString());
					throw _e;
				}
			}))();
		}

		private ulong SwigDirectorMethodgetECSchemaId() {
			return getECSchemaId();
		}

		private uint SwigDirectorMethodgetPropertyInstanceCount() {
			return getPropertyInstanceCount();
		}

		/// <summary>
		/// The attribute is wrapped with ownership false, so disposing or finalizing the wrapper
		/// never deletes the native attribute the caller passed in.
		/// </summary>
		private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
			return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
		}

		/// <summary>
		/// Index-based overload. uIndex reaches the managed getPropertyInstance unchanged, and any
		/// bounds handling is up to the override. Errors are reported the same way as in the
		/// getECClassReference adapter.
		/// </summary>
		private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
			return ((global::System.Func<global::System.IntPtr>)(() => {
				try {
					return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
					TG_Db_Globals.throw_native_OdError(_e);
					throw _e;
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
					TG_Db_Globals.throw_native_OdError(_e);
					throw _e;
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
					TG_Db_Globals.throw_native_OdError(_e);
					throw _e;
				} catch (global::System.Exception _e) {
					TG_Db_Globals.throw_native_exception_string(_e.ToString());
					throw _e;
				}
			}))();
		}

		/// <summary>
		/// Name-based overload. The name arrives as a UTF-16 wide string, per the marshalling
		/// attribute on the parameter.
		/// </summary>
		private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
			return ((global::System.Func<global::System.IntPtr>)(() => {
				try {
					return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
					TG_Db_Globals.throw_native_OdError(_e);
					throw _e;
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
					TG_Db_Globals.throw_native_OdError(_e);
					throw _e;
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
					TG_Db_Globals.throw_native_OdError(_e);
					throw _e;
				} catch (global::System.Exception _e) {
					TG_Db_Globals.throw_native_exception_string(_e.ToString());
					throw _e;
				}
			}))();
		}

		/// <summary>
		/// Wraps the incoming pointer without ownership, as addPropertyInstance does, and returns
		/// the override's result.
		/// </summary>
		private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
			return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
		}

		/// <summary>
		/// Both the index and the non-owning wrapper go to the two-argument override, matching
		/// swigMethodTypes17.
		/// </summary>
		private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
			return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
		}

		/// <summary>
		/// Overload keyed by property name, matching swigMethodTypes18.
		/// </summary>
		private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
			return deletePropertyInstance(strPropertyName);
		}

		/// <summary>
		/// Overload keyed by index, matching swigMethodTypes19.
		/// </summary>
		private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
			return deletePropertyInstance(uIndex);
		}

		/// <summary>
		/// Wraps the other object as the custom class instance type taken by isEqualTo
		/// (swigMethodTypes20). The first flag passed to GetRXObject is true here, where the other
		/// adapters pass false.
		/// </summary>
		private bool SwigDirectorMethodisEqualTo(global::System.IntPtr pObj) {
			return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
		}

		private int SwigDirectorMethodgetSource() {
			return getSource();
		}

		/// <summary>
		/// The setter adapters from here to setColorName share the copyFrom pattern: any exception
		/// is reported to native code, and the adapter then returns normally.
		/// </summary>
		private void SwigDirectorMethodsetSource(int iValue) {
			try {
				setSource(iValue);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
				TG_Db_Globals.throw_native_OdError(_e);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
				TG_Db_Globals.throw_native_OdError(_e);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
				TG_Db_Globals.throw_native_OdError(_e);
			} catch (global::System.Exception _e) {
				TG_Db_Globals.throw_native_exception_string(_e.ToString());
			}
		}

		/// <summary>
		/// Returns the override's value as is; there is no try block, unlike the setter adapters.
		/// </summary>
		private int SwigDirectorMethodgetType() {
			return getType();
		}

		private void SwigDirectorMethodsetType(int iValue) {
			try {
				setType(iValue);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
				TG_Db_Globals.throw_native_OdError(_e);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
				TG_Db_Globals.throw_native_OdError(_e);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
				TG_Db_Globals.throw_native_OdError(_e);
			} catch (global::System.Exception _e) {
				TG_Db_Globals.throw_native_exception_string(_e.ToString());
			}
		}

		private int SwigDirectorMethodgetIndex() {
			return getIndex();
		}

		private void SwigDirectorMethodsetIndex(int iValue) {
			try {
				setIndex(iValue);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
				TG_Db_Globals.throw_native_OdError(_e);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
				TG_Db_Globals.throw_native_OdError(_e);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
				TG_Db_Globals.throw_native_OdError(_e);
			} catch (global::System.Exception _e) {
				TG_Db_Globals.throw_native_exception_string(_e.ToString());
			}
		}

		/// <summary>
		/// Returned as a UTF-16 wide string, matching delegate type _27.
		/// </summary>
		[return: MarshalAs(UnmanagedType.LPWStr)]
		private string SwigDirectorMethodgetColorBook() {
			return getColorBook();
		}

		/// <summary>
		/// The incoming value is marshalled from a UTF-16 wide string before the override sees it.
		/// </summary>
		private void SwigDirectorMethodsetColorBook([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
			try {
				setColorBook(strValue);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
				TG_Db_Globals.throw_native_OdError(_e);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
				TG_Db_Globals.throw_native_OdError(_e);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
				TG_Db_Globals.throw_native_OdError(_e);
			} catch (global::System.Exception _e) {
				TG_Db_Globals.throw_native_exception_string(_e.ToString());
			}
		}

		[return: MarshalAs(UnmanagedType.LPWStr)]
		private string SwigDirectorMethodgetColorName() {
			return getColorName();
		}

		private void SwigDirectorMethodsetColorName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
			try {
				setColorName(strValue);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
				TG_Db_Globals.throw_native_OdError(_e);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
				TG_Db_Globals.throw_native_OdError(_e);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
				TG_Db_Globals.throw_native_OdError(_e);
			} catch (global::System.Exception _e) {
				TG_Db_Globals.throw_native_exception_string(_e.ToString());
			}
		}

		/// <summary>
		/// Exact parameter lists for the reflection lookup, one per overridable method. Array N
		/// pairs with delegate N. An empty array matches only the parameterless overload. A listed
		/// type must match exactly, so setLocalIndex is found with int and would not be found with
		/// uint.
		/// </summary>
		private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
		private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
		private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(int) };
		private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
		private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint) };
		private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string) };
		private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
		private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
		private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
		private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
		private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDgECCustomClassInstance) };
		private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(int) };
		private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(int) };
		private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(int) };
		private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(string) };
		private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(string) };

		/// <summary>
		/// Delegate signatures that native code calls through. Object arguments and results travel
		/// as raw IntPtr values, and strings are marshalled as UTF-16 wide strings. Each signature
		/// must match its adapter's signature, or the adapter cannot be bound to it.
		/// </summary>
		public delegate IntPtr SwigDelegateOdDgDgnElementColorClassInstance_0(global::System.IntPtr protocolClass);
		public delegate IntPtr SwigDelegateOdDgDgnElementColorClassInstance_1();
		public delegate IntPtr SwigDelegateOdDgDgnElementColorClassInstance_2();
		public delegate void SwigDelegateOdDgDgnElementColorClassInstance_3(global::System.IntPtr pSource);
		[return: MarshalAs(UnmanagedType.LPWStr)]
		public delegate string SwigDelegateOdDgDgnElementColorClassInstance_4();
		[return: MarshalAs(UnmanagedType.LPWStr)]
		public delegate string SwigDelegateOdDgDgnElementColorClassInstance_5();
		[return: MarshalAs(UnmanagedType.LPWStr)]
		public delegate string SwigDelegateOdDgDgnElementColorClassInstance_6();
		public delegate int SwigDelegateOdDgDgnElementColorClassInstance_7();
		public delegate void SwigDelegateOdDgDgnElementColorClassInstance_8(int iIndex);
		public delegate bool SwigDelegateOdDgDgnElementColorClassInstance_9();
		public delegate IntPtr SwigDelegateOdDgDgnElementColorClassInstance_10();
		public delegate ulong SwigDelegateOdDgDgnElementColorClassInstance_11();
		public delegate uint SwigDelegateOdDgDgnElementColorClassInstance_12();
		public delegate bool SwigDelegateOdDgDgnElementColorClassInstance_13(IntPtr pAttribute);
		public delegate IntPtr SwigDelegateOdDgDgnElementColorClassInstance_14(uint uIndex);
		public delegate IntPtr SwigDelegateOdDgDgnElementColorClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
		public delegate bool SwigDelegateOdDgDgnElementColorClassInstance_16(IntPtr pPropertyInstance);
		public delegate bool SwigDelegateOdDgDgnElementColorClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
		public delegate bool SwigDelegateOdDgDgnElementColorClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
		public delegate bool SwigDelegateOdDgDgnElementColorClassInstance_19(uint uIndex);
		public delegate bool SwigDelegateOdDgDgnElementColorClassInstance_20(global::System.IntPtr pObj);
		public delegate int SwigDelegateOdDgDgnElementColorClassInstance_21();
		public delegate void SwigDelegateOdDgDgnElementColorClassInstance_22(int iValue);
		public delegate int SwigDelegateOdDgDgnElementColorClassInstance_23();
		public delegate void SwigDelegateOdDgDgnElementColorClassInstance_24(int iValue);
		public delegate int SwigDelegateOdDgDgnElementColorClassInstance_25();
		public delegate void SwigDelegateOdDgDgnElementColorClassInstance_26(int iValue);
		[return: MarshalAs(UnmanagedType.LPWStr)]
		public delegate string SwigDelegateOdDgDgnElementColorClassInstance_27();
		public delegate void SwigDelegateOdDgDgnElementColorClassInstance_28([MarshalAs(UnmanagedType.LPWStr)] string strValue);
		[return: MarshalAs(UnmanagedType.LPWStr)]
		public delegate string SwigDelegateOdDgDgnElementColorClassInstance_29();
		public delegate void SwigDelegateOdDgDgnElementColorClassInstance_30([MarshalAs(UnmanagedType.LPWStr)] string strValue);
	}

}
