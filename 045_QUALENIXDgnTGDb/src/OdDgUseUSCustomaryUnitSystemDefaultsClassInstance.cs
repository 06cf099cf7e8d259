/*
 * Wraps a native object in a managed proxy and lets a C# subclass override its virtual methods so
 * that calls made from native code reach the managed overrides. The proxy holds the native pointer
 * in swigCPtr and frees the native object on Dispose only when it owns it. Static helpers (cast,
 * desc, createObject, getDefaultClassReference, getRealClassName) call into TG_Db_GlobalsPINVOKE,
 * and every one of them checks the pending-exception slot right after the native call. For
 * callbacks, SwigDirectorConnect uses reflection to find which virtual methods a derived type
 * overrides. It wraps only those in delegates and passes all twenty-one slots to the native side,
 * where unset slots are null. Each SwigDirectorMethod turns the raw native arguments into managed
 * wrappers, calls the virtual method, and turns the result back into a raw pointer or a plain
 * value.
 */
namespace QUALENIX.Dgn.TG_Db {
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Derives from OdDgECClassInstance, so the base keeps its own handle to the upcast pointer while
  /// this class keeps the pointer as passed to the constructor.
  /// </summary>
  public  class OdDgUseUSCustomaryUnitSystemDefaultsClassInstance : OdDgECClassInstance {
    /// <summary>
    /// Pointer to the native object for this exact type. Dispose sets it to IntPtr.Zero, and every
    /// instance call passes it to native code.
    /// </summary>
    private HandleRef swigCPtr;

			/// <summary>
			/// One delegate type per callback slot, numbered to match swigMethodTypesN,
			/// swigDelegateN and the argument order in director_connect. Each signature uses raw
			/// IntPtr and plain value types because native code calls it directly.
			/// </summary>
			public delegate IntPtr SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_0(IntPtr protocolClass);
			public delegate IntPtr SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_1();
			public delegate IntPtr SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_2();
			public delegate void SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_3(IntPtr pSource);
			/// <summary>
			/// Strings crossing the boundary are marshalled as null-terminated UTF-16 wide strings,
			/// both here and on the matching SwigDirectorMethod.
			/// </summary>
			[return: MarshalAs(UnmanagedType.LPWStr)]
			public delegate string SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_4();
			[return: MarshalAs(UnmanagedType.LPWStr)]
			public delegate string SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_5();
			[return: MarshalAs(UnmanagedType.LPWStr)]
			public delegate string SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_6();
			public delegate int SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_7();
			public delegate void SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_8(int iIndex);
			public delegate bool SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_9();
			public delegate IntPtr SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_10();
			public delegate ulong SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_11();
			public delegate uint SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_12();
			public delegate bool SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_13(IntPtr pAttribute);
			public delegate IntPtr SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_14(uint uIndex);
			public delegate IntPtr SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
			public delegate bool SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_16(IntPtr pPropertyInstance);
			public delegate bool SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
			public delegate bool SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
			public delegate bool SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_19(uint uIndex);
			public delegate bool SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_20(IntPtr pObj);

			/// <summary>
			/// Holding the delegates in instance fields keeps them reachable, so the garbage
			/// collector cannot reclaim them while native code still has the function pointers made
			/// from them.
			/// </summary>
			SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_0 swigDelegate0;
			SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_1 swigDelegate1;
			SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_2 swigDelegate2;
			SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_3 swigDelegate3;
			SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_4 swigDelegate4;
			SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_5 swigDelegate5;
			SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_6 swigDelegate6;
			SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_7 swigDelegate7;
			SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_8 swigDelegate8;
			SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_9 swigDelegate9;
			SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_10 swigDelegate10;
			SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_11 swigDelegate11;
			SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_12 swigDelegate12;
			SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_13 swigDelegate13;
			SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_14 swigDelegate14;
			SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_15 swigDelegate15;
			SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_16 swigDelegate16;
			SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_17 swigDelegate17;
			SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_18 swigDelegate18;
			SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_19 swigDelegate19;
			SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_20 swigDelegate20;

		object locker = new object();
		/// <summary>
		/// The base constructor receives the pointer after a native upcast to the base type, while
		/// swigCPtr keeps the original. cMemoryOwn decides whether Dispose deletes the native
		/// object.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDgUseUSCustomaryUnitSystemDefaultsClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgUseUSCustomaryUnitSystemDefaultsClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

		/// <summary>
		/// Returns a HandleRef with IntPtr.Zero for a null argument, so native calls can take a
		/// null object without a managed null check at each call site.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static HandleRef getCPtr(OdDgUseUSCustomaryUnitSystemDefaultsClassInstance obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

    /// <summary>
    /// The body runs under lock(this), so two threads disposing the same object cannot both pass
    /// the handle check and delete the native object twice.
    /// </summary>
    protected override void Dispose(bool disposing) {
			lock(this) {
				// An already-cleared handle skips the delete but still reaches base.Dispose below.
				if (swigCPtr.Handle != IntPtr.Zero) {
					// The ownership flag is cleared before the delete call, so a repeated Dispose
					// finds it false even when the handle is somehow still set.
					if (swigCMemOwn) {
						swigCMemOwn = false;
						TG_Db_GlobalsPINVOKE.delete_OdDgUseUSCustomaryUnitSystemDefaultsClassInstance(swigCPtr);
					}
					// The handle is zeroed whether or not this object owned the memory, which
					// stops later native calls from using a pointer that may now be freed.
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				// Called last and still inside the lock, so the base releases its own upcast
				// pointer only after the derived pointer has been handled.
				base.Dispose(disposing);
			}
    }

    /// <summary>
    /// Asks native code to cast pOdRxObject to this type, then wraps the resulting pointer through
    /// Helpers.GetRXObject; a null pObj reaches native code as a zero handle through getCPtr.
    /// </summary>
    static public new OdDgUseUSCustomaryUnitSystemDefaultsClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
			OdDgUseUSCustomaryUnitSystemDefaultsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgUseUSCustomaryUnitSystemDefaultsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgUseUSCustomaryUnitSystemDefaultsClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
		  // Native errors are not thrown across the boundary; they are parked in
		  // SWIGPendingException and rethrown here as managed exceptions once the call has
		  // returned.
		  if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
    }

  /// <summary>
  /// Returns the native class descriptor for this type. It passes false where cast and createObject
  /// pass true for the same GetRXObject argument.
  /// </summary>
  static public new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgUseUSCustomaryUnitSystemDefaultsClassInstance_desc(), false, true);
		  if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
    }

    /// <summary>
    /// isA and queryX share one rule. If a derived class overrides the method, the explicit native
    /// variant is called, which runs the native implementation directly. Otherwise the ordinary
    /// virtual entry is used. Without this choice, a managed override that calls base.isA() could
    /// travel through native dispatch back into the same override.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgUseUSCustomaryUnitSystemDefaultsClassInstance_isASwigExplicitOdDgUseUSCustomaryUnitSystemDefaultsClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgUseUSCustomaryUnitSystemDefaultsClassInstance_isA(swigCPtr), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same dispatch rule as isA, applied to queryX: protocolClass goes through OdRxClass.getCPtr,
    /// so a null class reaches native code as a zero handle.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgUseUSCustomaryUnitSystemDefaultsClassInstance_queryXSwigExplicitOdDgUseUSCustomaryUnitSystemDefaultsClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgUseUSCustomaryUnitSystemDefaultsClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a fresh native instance and wraps it with the same flags that cast uses.
    /// </summary>
    static public OdDgUseUSCustomaryUnitSystemDefaultsClassInstance createObject() {
			OdDgUseUSCustomaryUnitSystemDefaultsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgUseUSCustomaryUnitSystemDefaultsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgUseUSCustomaryUnitSystemDefaultsClassInstance_createObject(), true, true);
		  if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
    }

    /// <summary>
    /// Wraps the returned native reference with cMemoryOwn true, so disposing the returned
    /// OdDgECClassReference deletes the native value it points to.
    /// </summary>
    public static OdDgECClassReference getDefaultClassReference() {
      OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgUseUSCustomaryUnitSystemDefaultsClassInstance_getDefaultClassReference(), true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the class name from a raw pointer rather than from a wrapper, so it can run before any
    /// managed proxy for that pointer exists.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = TG_Db_GlobalsPINVOKE.OdDgUseUSCustomaryUnitSystemDefaultsClassInstance_getRealClassName(ptr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

			/// <summary>
			/// Builds a delegate only for each method that a subclass overrides, then registers all
			/// slots in one native call; slots whose method is not overridden stay null.
			/// </summary>
			private void SwigDirectorConnect()
			{
				// Each check pairs a method name with an exact parameter-type array, so the two
				// getPropertyInstance, setPropertyInstance and deletePropertyInstance overloads
				// are tested and connected separately.
				if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
					swigDelegate0 = new SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_0(SwigDirectorMethodqueryX);
				if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
					swigDelegate1 = new SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_1(SwigDirectorMethodisA);
				if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
					swigDelegate2 = new SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_2(SwigDirectorMethodclone);
				if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
					swigDelegate3 = new SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_3(SwigDirectorMethodcopyFrom);
				if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
					swigDelegate4 = new SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_4(SwigDirectorMethodgetName);
				if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
					swigDelegate5 = new SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_5(SwigDirectorMethodgetClassName);
				if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
					swigDelegate6 = new SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_6(SwigDirectorMethodgetSchemaName);
				if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
					swigDelegate7 = new SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_7(SwigDirectorMethodgetLocalIndex);
				if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
					swigDelegate8 = new SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_8(SwigDirectorMethodsetLocalIndex);
				if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
					swigDelegate9 = new SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_9(SwigDirectorMethodisDefault);
				if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
					swigDelegate10 = new SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_10(SwigDirectorMethodgetECClassReference);
				if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
					swigDelegate11 = new SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_11(SwigDirectorMethodgetECSchemaId);
				if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
					swigDelegate12 = new SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
				if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
					swigDelegate13 = new SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_13(SwigDirectorMethodaddPropertyInstance);
				// Slot 14 is getPropertyInstance(uint) and slot 15 is getPropertyInstance(string).
				// They differ only in swigMethodTypes14 and swigMethodTypes15.
				if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
					swigDelegate14 = new SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
				if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
					swigDelegate15 = new SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
				if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
					swigDelegate16 = new SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
				if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
					swigDelegate17 = new SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
				if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
					swigDelegate18 = new SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
				if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
					swigDelegate19 = new SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
				if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
					swigDelegate20 = new SwigDelegateOdDgUseUSCustomaryUnitSystemDefaultsClassInstance_20(SwigDirectorMethodisEqualTo);

				// Delegates are passed positionally in index order 0 to 20, so reordering this
				// argument list moves each callback into a different native slot.
				TG_Db_GlobalsPINVOKE.OdDgUseUSCustomaryUnitSystemDefaultsClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
			}

			/// <summary>
			/// Looks up the most derived method with exactly the given parameter types, public or
			/// not. It reports true only when the declaring type is a strict subclass. A method
			/// declared in this class or in a base gives false, because IsSubclassOf returns false
			/// for the type itself.
			/// </summary>
			private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
				System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
				bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgUseUSCustomaryUnitSystemDefaultsClassInstance));
				return hasDerivedMethod;
			}

			/// <summary>
			/// Wraps protocolClass with GetRXObject (false, false), calls the possibly overridden
			/// queryX, and returns the raw handle of the result; a null result becomes IntPtr.Zero
			/// through getCPtr.
			/// </summary>
			private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
				return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
			}

			private IntPtr SwigDirectorMethodisA() {
				return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
			}

			/// <summary>
			/// clone follows the same path as isA: calls the override and returns the raw handle of
			/// the result, or IntPtr.Zero for null.
			/// </summary>
			private IntPtr SwigDirectorMethodclone() {
				return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
			}

			/// <summary>
			/// void callbacks cannot return an error, so every exception is caught here and handed
			/// to TG_Db_Globals instead of leaving managed code through a native frame.
			/// </summary>
			private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
				try {
					copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
					TG_Db_Globals.throw_native_OdError(e);
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
					TG_Db_Globals.throw_native_OdError(e);
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
					TG_Db_Globals.throw_native_OdError(e);
				} catch (System.Exception e) {
					TG_Db_Globals.throw_native_exception_string(e.ToString());
				}
			}

			/// <summary>
			/// These string callbacks call the override directly with no try/catch; the result goes
			/// back as a UTF-16 wide string.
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

			private int SwigDirectorMethodgetLocalIndex() {
				return getLocalIndex();
			}

			/// <summary>
			/// Same error forwarding as SwigDirectorMethodcopyFrom, with the native int index
			/// passed straight to setLocalIndex.
			/// </summary>
			private void SwigDirectorMethodsetLocalIndex(int iIndex) {
				try {
					setLocalIndex(iIndex);
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
					TG_Db_Globals.throw_native_OdError(e);
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
					TG_Db_Globals.throw_native_OdError(e);
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
					TG_Db_Globals.throw_native_OdError(e);
				} catch (System.Exception e) {
					TG_Db_Globals.throw_native_exception_string(e.ToString());
				}
			}

			private bool SwigDirectorMethodisDefault() {
				return isDefault();
			}

			/// <summary>
			/// The work is wrapped in a Func so that each catch can both report the error to native
			/// code and rethrow it, since a method with a return value must either return or throw.
			/// On success the HandleRef of the returned wrapper is taken, and its Handle is the raw
			/// result.
			/// </summary>
			private IntPtr SwigDirectorMethodgetECClassReference() {
        return new System.Func< global::System.Runtime.InteropServices.HandleRef >(() => {try { 
return OdDgECClassReference.getCPtr(getECClassReference()); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {TG_Db_Globals.throw_native_OdError(e); throw e;} catch (System.Exception e) {TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;}
 }).Invoke().Handle;
			}

			/// <summary>
			/// Numeric and bool callbacks pass values through unchanged; only pointer and string
			/// arguments need wrapping.
			/// </summary>
			private ulong SwigDirectorMethodgetECSchemaId() {
				return getECSchemaId();
			}

			private uint SwigDirectorMethodgetPropertyInstanceCount() {
				return getPropertyInstanceCount();
			}

			/// <summary>
			/// The native property instance is wrapped with cMemoryOwn false, so disposing this
			/// temporary wrapper never deletes an object that native code still owns.
			/// </summary>
			private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
				return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
			}

			/// <summary>
			/// Same Func-and-rethrow pattern as getECClassReference, keyed by a uint index.
			/// </summary>
			private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
        return new System.Func< global::System.Runtime.InteropServices.HandleRef >(() => {try { 
return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {TG_Db_Globals.throw_native_OdError(e); throw e;} catch (System.Exception e) {TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;}
 }).Invoke().Handle;
			}

			/// <summary>
			/// Same as the index overload, but looks the property up by name.
			/// </summary>
			private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
        return new System.Func< global::System.Runtime.InteropServices.HandleRef >(() => {try { 
return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {TG_Db_Globals.throw_native_OdError(e); throw e;} catch (System.Exception e) {TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;}
 }).Invoke().Handle;
			}

			/// <summary>
			/// Like addPropertyInstance, the argument wrapper does not own the native memory.
			/// </summary>
			private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
				return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
			}

			/// <summary>
			/// The index is passed unchanged alongside a non-owning wrapper for the property
			/// instance.
			/// </summary>
			private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
				return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
			}

			/// <summary>
			/// Both deletePropertyInstance overloads forward their key, a name or an index,
			/// unchanged and return the override's bool.
			/// </summary>
			private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
				return deletePropertyInstance(strPropertyName);
			}

			private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
				return deletePropertyInstance(uIndex);
			}

			/// <summary>
			/// Wraps pObj as OdDgECCustomClassInstance with GetRXObject (true, false), a flag
			/// combination that differs from the other callbacks.
			/// </summary>
			private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
				return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
			}

			/// <summary>
			/// Parameter signatures used by SwigDerivedClassHasMethod; array N describes the
			/// overload bound to slot N.
			/// </summary>
			private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
			/// <summary>
			/// An empty array matches only the parameterless overload of the named method.
			/// </summary>
			private static Type[] swigMethodTypes1 = new Type[] {  };
			private static Type[] swigMethodTypes2 = new Type[] {  };
			private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
			private static Type[] swigMethodTypes4 = new Type[] {  };
			private static Type[] swigMethodTypes5 = new Type[] {  };
			private static Type[] swigMethodTypes6 = new Type[] {  };
			private static Type[] swigMethodTypes7 = new Type[] {  };
			private static Type[] swigMethodTypes8 = new Type[] { typeof(int) };
			private static Type[] swigMethodTypes9 = new Type[] {  };
			private static Type[] swigMethodTypes10 = new Type[] {  };
			private static Type[] swigMethodTypes11 = new Type[] {  };
			private static Type[] swigMethodTypes12 = new Type[] {  };
			private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
			/// <summary>
			/// Arrays 14 and 15 are the only thing telling the two getPropertyInstance overloads
			/// apart during reflection lookup, and arrays 18 and 19 do the same for
			/// deletePropertyInstance.
			/// </summary>
			private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
			private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
			private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
			private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
			private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
			private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
			private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  }

}
