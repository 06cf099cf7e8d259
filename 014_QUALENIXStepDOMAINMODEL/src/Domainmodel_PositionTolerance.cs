/*
 * Binds one native geometric-tolerance object, which carries a datum-system reference, to a
 * managed class, and lets managed subclasses override its virtual methods. Outward calls pass the
 * stored native handle to a P/Invoke entry point, then rethrow any native error that entry point
 * recorded. Each overridable wrapper checks by reflection whether the runtime type overrides the
 * method, and if so calls an "explicit" native entry point. The default constructor builds a
 * native object, then hands native code one delegate per overridden method. Native code calls back
 * through those delegates into the private director methods, which translate pointers to wrappers
 * and turn managed exceptions into native errors.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
using QUALENIX.Step.DOMAINMODEL;

namespace QUALENIX.Step.DOMAINMODEL
{
	/// <summary>
	/// Each instance pairs with one native object through swigCPtr, while the base class is given
	/// the upcast pointer. Whether Dispose deletes the native object depends on the ownership flag
	/// passed at construction.
	/// </summary>
	public class Domainmodel_PositionTolerance : Domainmodel_GeometricTolerance
	{
		/// <summary>
		/// HandleRef keeps this wrapper reachable for the length of each P/Invoke call that
		/// receives it. Dispose sets it to a zero handle, and getCPtr then hands that zero handle
		/// to native code.
		/// </summary>
		private HandleRef swigCPtr;

		/// <summary>
		/// Delegate k is stored for the object's lifetime so the garbage collector cannot reclaim
		/// it while native code still holds its function pointer. A delegate stays null when the
		/// runtime type does not override the matching method, and that null goes to native code in
		/// SwigDirectorConnect.
		/// </summary>
		private SwigDelegateDomainmodel_PositionTolerance_0 swigDelegate0;
		private SwigDelegateDomainmodel_PositionTolerance_1 swigDelegate1;
		private SwigDelegateDomainmodel_PositionTolerance_2 swigDelegate2;
		private SwigDelegateDomainmodel_PositionTolerance_3 swigDelegate3;
		private SwigDelegateDomainmodel_PositionTolerance_4 swigDelegate4;
		private SwigDelegateDomainmodel_PositionTolerance_5 swigDelegate5;
		private SwigDelegateDomainmodel_PositionTolerance_6 swigDelegate6;
		private SwigDelegateDomainmodel_PositionTolerance_7 swigDelegate7;
		private SwigDelegateDomainmodel_PositionTolerance_8 swigDelegate8;
		private SwigDelegateDomainmodel_PositionTolerance_9 swigDelegate9;
		private SwigDelegateDomainmodel_PositionTolerance_10 swigDelegate10;
		private SwigDelegateDomainmodel_PositionTolerance_11 swigDelegate11;
		private SwigDelegateDomainmodel_PositionTolerance_12 swigDelegate12;
		private SwigDelegateDomainmodel_PositionTolerance_13 swigDelegate13;
		private SwigDelegateDomainmodel_PositionTolerance_14 swigDelegate14;
		private SwigDelegateDomainmodel_PositionTolerance_15 swigDelegate15;
		private SwigDelegateDomainmodel_PositionTolerance_16 swigDelegate16;
		private SwigDelegateDomainmodel_PositionTolerance_17 swigDelegate17;
		private SwigDelegateDomainmodel_PositionTolerance_18 swigDelegate18;
		private SwigDelegateDomainmodel_PositionTolerance_19 swigDelegate19;
		private SwigDelegateDomainmodel_PositionTolerance_20 swigDelegate20;
		private SwigDelegateDomainmodel_PositionTolerance_21 swigDelegate21;
		private SwigDelegateDomainmodel_PositionTolerance_22 swigDelegate22;
		private SwigDelegateDomainmodel_PositionTolerance_23 swigDelegate23;
		private SwigDelegateDomainmodel_PositionTolerance_24 swigDelegate24;
		private SwigDelegateDomainmodel_PositionTolerance_25 swigDelegate25;
		private SwigDelegateDomainmodel_PositionTolerance_26 swigDelegate26;
		private SwigDelegateDomainmodel_PositionTolerance_27 swigDelegate27;
		private SwigDelegateDomainmodel_PositionTolerance_28 swigDelegate28;

		private object locker = new object();

		/// <summary>
		/// The base receives the pointer converted to the base-class type, while this class keeps
		/// the raw pointer for its own entry points; the two may differ. With cMemoryOwn true, this
		/// wrapper deletes the native object in Dispose.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Domainmodel_PositionTolerance(nint cPtr, bool cMemoryOwn)
			: base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_SWIGUpcast(cPtr), cMemoryOwn)
		{
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// A null wrapper yields a HandleRef with a zero handle, so native code receives a null
		/// pointer instead of the call throwing.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static HandleRef getCPtr(Domainmodel_PositionTolerance obj)
		{
			return obj?.swigCPtr ?? new HandleRef(null, IntPtr.Zero);
		}

		/// <summary>
		/// Runs under a lock on this instance, so two concurrent Dispose calls cannot both reach
		/// the native delete. The ownership flag is cleared before the delete so a second call
		/// cannot delete the same object again. The handle is zeroed whether or not this wrapper
		/// owned the object, and the base class always gets its Dispose call.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			lock (this)
			{
				if (swigCPtr.Handle != IntPtr.Zero)
				{
					if (swigCMemOwn)
					{
						swigCMemOwn = false;
						DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PositionTolerance(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Returns the class descriptor without needing an instance.
		/// </summary>
		public static OdRxClass desc()
		{
			OdRxClass result = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_desc(), false, true);
			// Native errors are not thrown across the boundary; the entry point records them as
			// pending, and this check turns them into a managed exception after the call returns.
			// Every outward call in this class ends with the same check.
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		public override OdRxClass isA()
		{
			// When a subclass overrides isA and calls base.isA(), the explicit entry point runs
			// this class's own native implementation. A normal virtual call would route back
			// through the director delegate into the override, calling it again without end.
			// Example: for a plain instance SwigDerivedClassHasMethod returns false, so the
			// ordinary virtual entry point is used.
			OdRxClass result = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_isASwigExplicitDomainmodel_PositionTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_isA(swigCPtr), false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		public override OdRxObject queryX(OdRxClass protocolClass)
		{
			// Same explicit-or-virtual choice as isA. A null protocolClass reaches native code as
			// a null pointer through OdRxClass.getCPtr.
			OdRxObject result = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_queryXSwigExplicitDomainmodel_PositionTolerance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		/// <summary>
		/// Static, and works on the entity definition passed in, not on any instance of this class.
		/// </summary>
		public static void initEntity(OdDAI_Entity entity)
		{
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_initEntity(OdDAI_Entity.getCPtr(entity));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// Creates a native object inside the given model. Unlike desc and isA, it passes true as
		/// the second flag to GetRXObject.
		/// </summary>
		public static Domainmodel_PositionTolerance createObject(OdDAI_Model model)
		{
			Domainmodel_PositionTolerance result = Helpers.GetRXObject<Domainmodel_PositionTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		/// <summary>
		/// Converts a generic object to this type in native code, then wraps the result with the
		/// same flags as createObject.
		/// </summary>
		public static Domainmodel_PositionTolerance cast(OdRxObject pObj)
		{
			Domainmodel_PositionTolerance result = Helpers.GetRXObject<Domainmodel_PositionTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_cast(OdRxObject.getCPtr(pObj)), true, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		/// <summary>
		/// The returned id is wrapped with the ownership flag false, so disposing it does not
		/// delete the native id.
		/// </summary>
		public OdDAIObjectId getDatumSystem()
		{
			OdDAIObjectId result = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_getDatumSystem(swigCPtr), false);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		/// <summary>
		/// A null DatumSystem is passed to native code as a null pointer.
		/// </summary>
		public void setDatumSystem(OdDAIObjectId DatumSystem)
		{
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_setDatumSystem(swigCPtr, OdDAIObjectId.getCPtr(DatumSystem));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// Same explicit-or-virtual choice as isA, keyed on the string-parameter overload of
		/// getAttr.
		/// </summary>
		public override OdRxValue getAttr(string attrName)
		{
			// The returned value is not owned.
			OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_getAttrSwigExplicitDomainmodel_PositionTolerance(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_getAttr(swigCPtr, attrName), false);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public override OdDAI_Entity getInstanceType()
		{
			// The reflection lookup uses an empty parameter list, so only a parameterless
			// getInstanceType override selects the explicit entry point.
			OdDAI_Entity result = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_getInstanceTypeSwigExplicitDomainmodel_PositionTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_getInstanceType(swigCPtr), false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		public override bool putAttr(string explicitAttrName, OdRxValue val)
		{
			// Lookup is for the (string, OdRxValue) overload only. An override of the
			// OdDAI_ExplicitAttribute overload does not affect which entry point this method uses.
			bool result = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_putAttrSwigExplicitDomainmodel_PositionTolerance(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		public override bool testAttr(string explicitAttrName)
		{
			// Only an override of the string overload of testAttr selects the explicit entry point
			// here. The OdDAI_Attribute overload is checked separately, with swigMethodTypes19, in
			// SwigDirectorConnect.
			bool result = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_testAttrSwigExplicitDomainmodel_PositionTolerance(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_testAttr(swigCPtr, explicitAttrName);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		public override void unsetAttr(string explicitAttrName)
		{
			// Written as if/else rather than a conditional expression because neither native call
			// returns a value.
			if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
			{
				DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_unsetAttrSwigExplicitDomainmodel_PositionTolerance(swigCPtr, explicitAttrName);
			}
			else
			{
				DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_unsetAttr(swigCPtr, explicitAttrName);
			}
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		/// <summary>
		/// Takes a raw pointer rather than an instance, so it can be used before any wrapper exists
		/// for that pointer.
		/// </summary>
		protected static string getRealClassName(IntPtr ptr)
		{
			string result = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_getRealClassName(ptr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		/// <summary>
		/// Overload with no model argument; it uses its own native entry point but the same
		/// ownership flags as createObject(model).
		/// </summary>
		public static Domainmodel_PositionTolerance createObject()
		{
			Domainmodel_PositionTolerance result = Helpers.GetRXObject<Domainmodel_PositionTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_createObject__SWIG_1(), true, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		/// <summary>
		/// Order matters. The chained constructor creates the native object and sets swigCPtr. Any
		/// creation error is rethrown before the delegates are connected, and the connection needs
		/// swigCPtr to name the native object.
		/// </summary>
		public Domainmodel_PositionTolerance()
			: this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PositionTolerance(), cMemoryOwn: true)
		{
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
			{
				throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			// Registers the delegates of whatever the runtime type overrides, so native virtual
			// calls on this object reach those managed overrides.
			SwigDirectorConnect();
			// Hands the instance to DelegateHolder after the delegate fields are set, so the
			// holder sees the final delegates.
			DelegateHolder.OnHoldSwigDirectorDelegates(this);
			// Called only for its effect; the returned transaction is not used.
			MemoryManager.GetMemoryManager().GetCurrentTransaction();
		}

		/// <summary>
		/// Checks the 29 overridable methods, indexes 0 to 28, in a fixed order. Index k pairs
		/// delegate k, swigMethodTypes k and delegate type k. The native connect call takes all 29
		/// positionally, including nulls for methods not overridden, so reordering either list
		/// would bind callbacks to the wrong native slots.
		/// </summary>
		private void SwigDirectorConnect()
		{
			if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
			{
				swigDelegate0 = SwigDirectorMethodqueryX;
			}
			if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
			{
				swigDelegate1 = SwigDirectorMethodisA;
			}
			if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
			{
				swigDelegate2 = SwigDirectorMethodcopyFrom;
			}
			if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
			{
				swigDelegate3 = SwigDirectorMethoddrawableType;
			}
			if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
			{
				swigDelegate4 = SwigDirectorMethodisPersistent;
			}
			if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
			{
				swigDelegate5 = SwigDirectorMethodid;
			}
			if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
			{
				swigDelegate6 = SwigDirectorMethodsetGsNode;
			}
			if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
			{
				swigDelegate7 = SwigDirectorMethodgsNode;
			}
			if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
			{
				swigDelegate8 = SwigDirectorMethodsubViewportDraw;
			}
			if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
			{
				swigDelegate9 = SwigDirectorMethodsubViewportDrawLogicalFlags;
			}
			if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
			{
				swigDelegate10 = SwigDirectorMethodsubRegenSupportFlags;
			}
			if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
			{
				swigDelegate11 = SwigDirectorMethodowningModel;
			}
			if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
			{
				// isInstanceOf has two overloads, told apart only by swigMethodTypes12 (string)
				// and swigMethodTypes13 (OdDAI_Entity). Each gets its own slot and director
				// method.
				swigDelegate12 = SwigDirectorMethodisInstanceOf__SWIG_0;
			}
			if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
			{
				swigDelegate13 = SwigDirectorMethodisInstanceOf__SWIG_1;
			}
			if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
			{
				// isKindOf is split the same way, with swigMethodTypes14 for the string overload
				// and swigMethodTypes15 for the OdDAI_Entity overload.
				swigDelegate14 = SwigDirectorMethodisKindOf__SWIG_0;
			}
			if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
			{
				swigDelegate15 = SwigDirectorMethodisKindOf__SWIG_1;
			}
			if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
			{
				swigDelegate16 = SwigDirectorMethodgetInstanceType;
			}
			if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
			{
				swigDelegate17 = SwigDirectorMethodgetAttr;
			}
			if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
			{
				swigDelegate18 = SwigDirectorMethodtestAttr;
			}
			// The OdDAI_Attribute overload of testAttr goes to slot 19, apart from the string
			// overload in slot 18.
			if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
			{
				swigDelegate19 = SwigDirectorMethodtestAttr__SWIG_1;
			}
			if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
			{
				swigDelegate20 = SwigDirectorMethodsetInverseCounterParts;
			}
			if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
			{
				swigDelegate21 = SwigDirectorMethodresetInverseCounterParts;
			}
			if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
			{
				swigDelegate22 = SwigDirectorMethodputAttr;
			}
			// The OdDAI_ExplicitAttribute overload of putAttr goes to slot 23, apart from the
			// string overload in slot 22.
			if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
			{
				swigDelegate23 = SwigDirectorMethodputAttr__SWIG_1;
			}
			if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
			{
				swigDelegate24 = SwigDirectorMethodunsetAttr;
			}
			if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
			{
				swigDelegate25 = SwigDirectorMethodcomparedToLateImpl;
			}
			if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
			{
				swigDelegate26 = SwigDirectorMethodcopyFromLateImpl;
			}
			if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
			{
				swigDelegate27 = SwigDirectorMethodcopyFromEarlyImpl;
			}
			if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
			{
				swigDelegate28 = SwigDirectorMethodgetDynamicAttributesKeyData;
			}
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PositionTolerance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
		}

		/// <summary>
		/// Finds the instance method, public or not, with exactly the given parameter types on the
		/// runtime type. It returns true only when the declaring type is a strict subclass of this
		/// class. Example: for a plain Domainmodel_PositionTolerance, isA is declared here or
		/// higher up, and IsSubclassOf is false for the same type, so the result is false. For a
		/// subclass that overrides isA, the declaring type is that subclass, so the result is true.
		/// </summary>
		private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes)
		{
			return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_PositionTolerance));
		}

		/// <summary>
		/// Called from native code. It wraps the incoming pointer without taking ownership, calls
		/// the managed virtual, and returns only the raw handle of the result to native code.
		/// </summary>
		private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass)
		{
			return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
		}

		private IntPtr SwigDirectorMethodisA()
		{
			return OdRxClass.getCPtr(isA()).Handle;
		}

		/// <summary>
		/// Managed exceptions must not unwind into native frames. Each catch hands the error to a
		/// native-side raiser, and any other exception type is reduced to its ToString text.
		/// </summary>
		private void SwigDirectorMethodcopyFrom(IntPtr pSource)
		{
			try
			{
				copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
			}
			catch (OdEdEmptyInput x)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x);
			}
			catch (OdEdOtherInput x2)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x2);
			}
			catch (OdError x3)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x3);
			}
			catch (Exception ex)
			{
				DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
			}
		}

		private int SwigDirectorMethoddrawableType()
		{
			// The enum result is cast to int because the native callback signature in delegate
			// type 3 returns int.
			return (int)((OdGiDrawable)this).drawableType();
		}

		private bool SwigDirectorMethodisPersistent()
		{
			return ((OdGiDrawable)this).isPersistent();
		}

		/// <summary>
		/// After the native error is raised, the exception is rethrown because the compiler
		/// requires every path of a value-returning method to return or throw. It cannot know that
		/// throw_native_OdError does not return.
		/// </summary>
		private IntPtr SwigDirectorMethodid()
		{
			try
			{
				return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
			}
			catch (OdEdEmptyInput x)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x);
				throw x;
			}
			catch (OdEdOtherInput x2)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x2);
				throw x2;
			}
			catch (OdError x3)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x3);
				throw x3;
			}
			catch (Exception ex)
			{
				DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
				throw ex;
			}
		}

		private void SwigDirectorMethodsetGsNode(IntPtr pGsNode)
		{
			try
			{
				((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
			}
			catch (OdEdEmptyInput x)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x);
			}
			catch (OdEdOtherInput x2)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x2);
			}
			catch (OdError x3)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x3);
			}
			catch (Exception ex)
			{
				DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
			}
		}

		private IntPtr SwigDirectorMethodgsNode()
		{
			// Returns a zero handle when gsNode() yields null, because getCPtr maps null to a zero
			// HandleRef.
			return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
		}

		private void SwigDirectorMethodsubViewportDraw(IntPtr arg0)
		{
			try
			{
				// Void callbacks like this one need no rethrow after raising the native error,
				// since there is no value to return.
				this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
			}
			catch (OdEdEmptyInput x)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x);
			}
			catch (OdEdOtherInput x2)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x2);
			}
			catch (OdError x3)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x3);
			}
			catch (Exception ex)
			{
				DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
			}
		}

		private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd)
		{
			// The flags pass back unchanged as an unsigned bitmask.
			return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
		}

		private uint SwigDirectorMethodsubRegenSupportFlags()
		{
			return ((OdGiDrawable)this).subRegenSupportFlags();
		}

		private IntPtr SwigDirectorMethodowningModel()
		{
			// Casting this to OdDAI_OdDAIObjectSDAI selects that type's owningModel member before
			// the result is turned into a raw handle.
			return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
		}

		private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName)
		{
			// Forwards the name-based overload; native strings arrive already converted to managed
			// strings by the delegate signature.
			return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
		}

		private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef)
		{
			// Wraps the entity definition without ownership before forwarding to the entity-based
			// overload.
			return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
		}

		private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName)
		{
			return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
		}

		private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef)
		{
			return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
		}

		private IntPtr SwigDirectorMethodgetInstanceType()
		{
			// Returns the raw handle of the entity; a null result becomes a zero handle.
			return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
		}

		private IntPtr SwigDirectorMethodgetAttr(string attrName)
		{
			try
			{
				// Error translation and rethrow work as in SwigDirectorMethodid, for the same
				// reason.
				return OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
			}
			catch (OdEdEmptyInput x)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x);
				throw x;
			}
			catch (OdEdOtherInput x2)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x2);
				throw x2;
			}
			catch (OdError x3)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x3);
				throw x3;
			}
			catch (Exception ex)
			{
				DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
				throw ex;
			}
		}

		private bool SwigDirectorMethodtestAttr(string explicitAttrName)
		{
			// Forwards the string overload; any exception here goes back to native code
			// untranslated, as there is no catch.
			return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
		}

		private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute)
		{
			// Unlike the other callbacks, this one passes true as the second flag when wrapping
			// the incoming attribute.
			return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
		}

		private void SwigDirectorMethodsetInverseCounterParts()
		{
			try
			{
				// Calls the managed override directly. The native error raisers below are the only
				// path an exception takes back to native code.
				setInverseCounterParts();
			}
			catch (OdEdEmptyInput x)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x);
			}
			catch (OdEdOtherInput x2)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x2);
			}
			catch (OdError x3)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x3);
			}
			catch (Exception ex)
			{
				DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
			}
		}

		private void SwigDirectorMethodresetInverseCounterParts()
		{
			try
			{
				resetInverseCounterParts();
			}
			catch (OdEdEmptyInput x)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x);
			}
			catch (OdEdOtherInput x2)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x2);
			}
			catch (OdError x3)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x3);
			}
			catch (Exception ex)
			{
				DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
			}
		}

		private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val)
		{
			// The value is wrapped with the ownership flag false, as in this class's own
			// constructor, so disposing the wrapper leaves the native value with its caller.
			return putAttr(explicitAttrName, new OdRxValue(val, false));
		}

		private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val)
		{
			// The attribute is wrapped with true as the second flag, like testAttr's
			// OdDAI_Attribute overload, and the value without ownership.
			return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
		}

		private void SwigDirectorMethodunsetAttr(string explicitAttrName)
		{
			try
			{
				// Dispatches to the managed override of the string overload; errors are raised
				// natively as in the other void callbacks.
				unsetAttr(explicitAttrName);
			}
			catch (OdEdEmptyInput x)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x);
			}
			catch (OdEdOtherInput x2)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x2);
			}
			catch (OdError x3)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x3);
			}
			catch (Exception ex)
			{
				DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
			}
		}

		private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance)
		{
			// The comparison result is cast to int to match delegate type 25's return type.
			return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
		}

		private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance)
		{
			try
			{
				// Wraps the other instance without ownership before the override copies from it.
				copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
			}
			catch (OdEdEmptyInput x)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x);
			}
			catch (OdEdOtherInput x2)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x2);
			}
			catch (OdError x3)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x3);
			}
			catch (Exception ex)
			{
				DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
			}
		}

		private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance)
		{
			// Returns the override's bool straight to native code with no exception handling.
			return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
		}

		private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData()
		{
			try
			{
				// Returns the raw handle of the key collection, with the same rethrow after native
				// raise as the other value-returning callbacks.
				return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
			}
			catch (OdEdEmptyInput x)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x);
				throw x;
			}
			catch (OdEdOtherInput x2)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x2);
				throw x2;
			}
			catch (OdError x3)
			{
				DOMAINMODEL_Globals.throw_native_OdError(x3);
				throw x3;
			}
			catch (Exception ex)
			{
				DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
				throw ex;
			}
		}

		/// <summary>
		/// Parameter lists for the reflection lookups in SwigDerivedClassHasMethod. Entry k must
		/// match the managed overload whose override feeds delegate slot k; an empty array means
		/// the parameterless method.
		/// </summary>
		private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
		private static Type[] swigMethodTypes1 = new Type[0];
		private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
		private static Type[] swigMethodTypes3 = new Type[0];
		private static Type[] swigMethodTypes4 = new Type[0];
		private static Type[] swigMethodTypes5 = new Type[0];
		private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
		private static Type[] swigMethodTypes7 = new Type[0];
		private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
		private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
		private static Type[] swigMethodTypes10 = new Type[0];
		private static Type[] swigMethodTypes11 = new Type[0];
		private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
		private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
		private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
		private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
		private static Type[] swigMethodTypes16 = new Type[0];
		private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
		private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
		private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
		private static Type[] swigMethodTypes20 = new Type[0];
		private static Type[] swigMethodTypes21 = new Type[0];
		private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
		private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
		private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
		private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
		private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
		private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
		private static Type[] swigMethodTypes28 = new Type[0];

		/// <summary>
		/// Native callback signatures. Object arguments and results cross as IntPtr and names as
		/// string, and delegate type k is the type of field swigDelegate k.
		/// </summary>
		public delegate IntPtr SwigDelegateDomainmodel_PositionTolerance_0(IntPtr protocolClass);

		public delegate IntPtr SwigDelegateDomainmodel_PositionTolerance_1();

		public delegate void SwigDelegateDomainmodel_PositionTolerance_2(IntPtr pSource);

		public delegate int SwigDelegateDomainmodel_PositionTolerance_3();

		public delegate bool SwigDelegateDomainmodel_PositionTolerance_4();

		public delegate IntPtr SwigDelegateDomainmodel_PositionTolerance_5();

		public delegate void SwigDelegateDomainmodel_PositionTolerance_6(IntPtr pGsNode);

		public delegate IntPtr SwigDelegateDomainmodel_PositionTolerance_7();

		public delegate void SwigDelegateDomainmodel_PositionTolerance_8(IntPtr arg0);

		public delegate uint SwigDelegateDomainmodel_PositionTolerance_9(IntPtr vd);

		public delegate uint SwigDelegateDomainmodel_PositionTolerance_10();

		public delegate IntPtr SwigDelegateDomainmodel_PositionTolerance_11();

		public delegate bool SwigDelegateDomainmodel_PositionTolerance_12(string entityName);

		public delegate bool SwigDelegateDomainmodel_PositionTolerance_13(IntPtr entityDef);

		public delegate bool SwigDelegateDomainmodel_PositionTolerance_14(string entityName);

		public delegate bool SwigDelegateDomainmodel_PositionTolerance_15(IntPtr entityDef);

		public delegate IntPtr SwigDelegateDomainmodel_PositionTolerance_16();

		public delegate IntPtr SwigDelegateDomainmodel_PositionTolerance_17(string attrName);

		public delegate bool SwigDelegateDomainmodel_PositionTolerance_18(string explicitAttrName);

		public delegate bool SwigDelegateDomainmodel_PositionTolerance_19(IntPtr attribute);

		public delegate void SwigDelegateDomainmodel_PositionTolerance_20();

		public delegate void SwigDelegateDomainmodel_PositionTolerance_21();

		public delegate bool SwigDelegateDomainmodel_PositionTolerance_22(string explicitAttrName, IntPtr val);

		public delegate bool SwigDelegateDomainmodel_PositionTolerance_23(IntPtr explicitAttr, IntPtr val);

		public delegate void SwigDelegateDomainmodel_PositionTolerance_24(string explicitAttrName);

		public delegate int SwigDelegateDomainmodel_PositionTolerance_25(IntPtr otherInstance);

		public delegate void SwigDelegateDomainmodel_PositionTolerance_26(IntPtr otherInstance);

		public delegate bool SwigDelegateDomainmodel_PositionTolerance_27(IntPtr otherInstance);

		public delegate IntPtr SwigDelegateDomainmodel_PositionTolerance_28();
	}
}
