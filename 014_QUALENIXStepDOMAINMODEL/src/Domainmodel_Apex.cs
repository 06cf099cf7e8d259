/*
 * Wraps a native Domainmodel_Apex object in a managed class, so managed code can create, cast,
 * query and dispose it, and managed subclasses can override its virtual methods and have native
 * code call those overrides. Each wrapper keeps a handle to the native object, and each call goes
 * through DOMAINMODEL_GlobalsPINVOKE and then rethrows any exception recorded during the native
 * call. The public parameterless constructor creates and owns a native object, then
 * SwigDirectorConnect uses reflection to find which virtuals a subclass overrides and passes the
 * native side one delegate per overridden method, null for the rest. Native calls arrive in the
 * SwigDirectorMethod handlers, which turn pointers into managed wrappers, call the virtual method
 * and send results or errors back. The delegate fields, the swigMethodTypes arrays and the
 * delegate types share one index that must match the argument order of the connect call.
 */
namespace QUALENIX.Step.DOMAINMODEL {
	
using System;
using System.Runtime.InteropServices;

    public class Domainmodel_Apex : Domainmodel_DerivedShapeElement {
        /// <summary>
        /// Handle to the native object, typed for this class; the base class holds its own upcast
        /// pointer to the same object. Dispose sets it to zero, and getCPtr hands it to native
        /// calls.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Delegate slots 0 to 28, one per overridable virtual. A slot stays null unless a subclass
        /// overrides the matching method, and all 29 are passed together to the native connect
        /// call, so null tells the native side not to call back for that method.
        /// </summary>
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_0 swigDelegate0;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_1 swigDelegate1;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_2 swigDelegate2;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_3 swigDelegate3;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_4 swigDelegate4;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_5 swigDelegate5;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_6 swigDelegate6;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_7 swigDelegate7;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_8 swigDelegate8;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_9 swigDelegate9;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_10 swigDelegate10;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_11 swigDelegate11;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_12 swigDelegate12;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_13 swigDelegate13;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_14 swigDelegate14;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_15 swigDelegate15;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_16 swigDelegate16;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_17 swigDelegate17;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_18 swigDelegate18;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_19 swigDelegate19;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_20 swigDelegate20;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_21 swigDelegate21;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_22 swigDelegate22;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_23 swigDelegate23;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_24 swigDelegate24;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_25 swigDelegate25;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_26 swigDelegate26;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_27 swigDelegate27;
        Domainmodel_Apex.SwigDelegateDomainmodel_Apex_28 swigDelegate28;
	
		object locker = new object();
	
        /// <summary>
        /// Wraps an existing native pointer. The base constructor gets the pointer converted to the
        /// base type by Domainmodel_Apex_SWIGUpcast, while swigCPtr keeps the pointer as given for
        /// calls made by this class. cMemoryOwn decides whether Dispose deletes the native object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_Apex(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Apex_SWIGUpcast(cPtr), cMemoryOwn) {
                swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns the native handle for native calls, or a zero handle when obj is null, so a null
        /// managed argument reaches native code as a null pointer and does not throw here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  		public static HandleRef getCPtr(Domainmodel_Apex obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Deletes the native object at most once. swigCMemOwn is cleared before
        /// delete_Domainmodel_Apex runs, so a second Dispose, or one that re-enters during the
        /// delete, finds the flag false and skips the delete. The handle is then zeroed, which
        /// makes any later call skip the whole block. base.Dispose runs in every case, so the base
        /// class can release its own upcast handle.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Apex(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Returns the runtime class descriptor for this type. It needs no instance, because the
        /// native entry point takes no pointer. As in every method here, the pending-exception
        /// check comes right after the native call, because native code records its errors and does
        /// not throw them into managed code.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Apex_desc(), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the runtime class of this object. When a subclass overrides isA, this base
        /// version calls the explicit native entry, which runs the native implementation directly.
        /// Otherwise native virtual dispatch would reach the connected delegate, call the managed
        /// override again, and recurse.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Apex_isASwigExplicitDomainmodel_Apex(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Apex_isA(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Asks the native object for the protocol object registered under protocolClass. When a
        /// subclass overrides queryX, the explicit native entry is chosen for the same reason as in
        /// isA. A null protocolClass is passed through as whatever handle OdRxClass.getCPtr gives
        /// for null.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Apex_queryXSwigExplicitDomainmodel_Apex(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Apex_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Runs the native setup for this type against the given entity definition. It has no
        /// instance and no result, and any native error surfaces as a managed exception after the
        /// call.
        /// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Apex_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a new native instance inside the given model and wraps it as a Domainmodel_Apex.
        /// It passes true as the second argument to GetRXObject, where the instance accessors such
        /// as isA pass false.
        /// </summary>
        public static Domainmodel_Apex createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
            Domainmodel_Apex ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Apex>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Apex_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Converts a generic runtime object to this type through the native cast and wraps the
        /// result. What comes back when pObj is not of this type depends on the native cast and on
        /// GetRXObject.
        /// </summary>
        public static Domainmodel_Apex cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            Domainmodel_Apex ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Apex>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Apex_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the entity definition of this instance. It picks the explicit native entry when
        /// a subclass overrides getInstanceType, which keeps a base call from a subclass out of a
        /// native-to-managed loop.
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
            QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Apex_getInstanceTypeSwigExplicitDomainmodel_Apex(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Apex_getInstanceType(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Asks the native side for the class name of the object at ptr. It is protected and static
        /// so that wrapping code can decide which managed type to build for a raw pointer.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Apex_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Parameterless form of createObject: it creates a native instance without a model and
        /// wraps it the same way as the model form.
        /// </summary>
        public static Domainmodel_Apex createObject() {
            Domainmodel_Apex ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Apex>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Apex_createObject__SWIG_1(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a new native object that this wrapper owns (true), so Dispose will delete it.
        /// The pending-exception check runs before connecting, so a failed native construction
        /// throws before any delegate is built or registered.
        /// </summary>
        public Domainmodel_Apex() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Apex(), true) {
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Must run after the native object exists, because the connect call passes swigCPtr to
            // the native side. It runs for every instance; for a plain Domainmodel_Apex every slot
            // stays null.
            SwigDirectorConnect();
			// Runs after SwigDirectorConnect, so the delegates that subclass overrides produced
			// are already assigned when this instance is passed to DelegateHolder.
			QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
			QUALENIX.Kernel.TD_RootIntegrated.MemoryManager curMemoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
			QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction curMemoryManTr = curMemoryManager.GetCurrentTransaction();
        }

        /// <summary>
        /// Builds one delegate per virtual that the runtime type overrides and registers them all
        /// in one native call. Each pair checks the method name with swigMethodTypesN and fills
        /// swigDelegateN. For example, a subclass that overrides only isA gets swigDelegate1, and
        /// the other 28 arguments are null. The four overloaded names isInstanceOf, isKindOf,
        /// testAttr and putAttr each take two slots, told apart only by their parameter type
        /// arrays.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
                swigDelegate8 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
                swigDelegate9 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
                swigDelegate10 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
                swigDelegate11 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_11(SwigDirectorMethodowningModel);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
                swigDelegate12 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
                swigDelegate13 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
                swigDelegate14 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
                swigDelegate15 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
                swigDelegate16 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
                swigDelegate17 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
                swigDelegate18 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_18(SwigDirectorMethodtestAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
                swigDelegate19 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
                swigDelegate20 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
                swigDelegate21 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
                swigDelegate22 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_22(SwigDirectorMethodputAttr);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
                swigDelegate23 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                swigDelegate24 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
                swigDelegate25 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
                swigDelegate26 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
                swigDelegate27 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
                swigDelegate28 = new Domainmodel_Apex.SwigDelegateDomainmodel_Apex_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            // Argument order is slot order 0 to 28. Adding, removing or reordering a virtual means
            // changing the field, the type array, the delegate type and this position together.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Apex_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// Reports whether the runtime type's own version of a method is declared below
        /// Domainmodel_Apex. GetMethod searches public and non-public instance methods for an exact
        /// parameter list, so overloads resolve by methodTypes.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            // IsSubclassOf is false when the type is the same as its argument, so a method
            // declared on Domainmodel_Apex itself or on an ancestor gives false. For example, on a
            // plain Domainmodel_Apex, isA is declared on Domainmodel_Apex and the result is false;
            // on a subclass that overrides isA, the declaring type is the subclass and the result
            // is true.
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Apex));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Native callback for queryX. It wraps the incoming pointer without taking ownership,
        /// calls the virtual queryX, and returns the raw handle of the result. No exception
        /// handling here, unlike the void callbacks.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Native callback for isA: it calls the virtual isA and returns the raw handle of the
        /// class object.
        /// </summary>
        private IntPtr SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Native callback for copyFrom. Every exception is caught here and passed to a
        /// DOMAINMODEL_Globals helper instead of being left to unwind into the native caller. The
        /// specific error types go to throw_native_OdError, and anything else is turned into its
        /// string text.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
          try {
            this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
            DOMAINMODEL_Globals.throw_native_OdError(_ex);
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
            DOMAINMODEL_Globals.throw_native_OdError(_ex);
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
            DOMAINMODEL_Globals.throw_native_OdError(_ex);
          }catch(System.Exception _e) {
            DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString() );
          }
        }

        /// <summary>
        /// Native callback for drawableType. The enum result is cast to int because the delegate
        /// returns a plain integer to native code.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
        }

        private bool SwigDirectorMethodisPersistent() {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
        }

        /// <summary>
        /// Native callback for id. The body runs inside a lambda so that one try block can return
        /// the handle on success. Each catch reports the error through DOMAINMODEL_Globals and then
        /// rethrows, because the lambda has no value to return on the failure path.
        /// </summary>
        private IntPtr SwigDirectorMethodid() {
          System.Func<IntPtr> funcAnon = () => 
          {
            try {
               HandleRef _cresult;
               QUALENIX.Kernel.TD_RootIntegrated.OdDbStub _result;
               _result = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id();
               _cresult = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(_result);
               return _cresult.Handle;
            }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
              DOMAINMODEL_Globals.throw_native_OdError(_ex);
              throw;
            }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
              DOMAINMODEL_Globals.throw_native_OdError(_ex);
              throw;
            }catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
              DOMAINMODEL_Globals.throw_native_OdError(_ex);
              throw;
            }catch(System.Exception _e) {
              DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString() );
              throw;
            }
          };
          return funcAnon();
        }

        /// <summary>
        /// Native callback for setGsNode: it wraps the cache pointer and passes it on, with the
        /// same exception forwarding as copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
          try {
            ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
            DOMAINMODEL_Globals.throw_native_OdError(_ex);
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
            DOMAINMODEL_Globals.throw_native_OdError(_ex);
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
            DOMAINMODEL_Globals.throw_native_OdError(_ex);
          }catch(System.Exception _e) {
            DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString() );
          }
        }

        /// <summary>
        /// Native callback for gsNode: it returns the raw handle of whatever cache object the
        /// drawable currently reports.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
        }

        /// <summary>
        /// Native callback for subViewportDraw: it wraps the viewport-draw pointer and forwards
        /// every exception to the native side, as copyFrom does.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
          try {
            this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
            DOMAINMODEL_Globals.throw_native_OdError(_ex);
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
            DOMAINMODEL_Globals.throw_native_OdError(_ex);
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
            DOMAINMODEL_Globals.throw_native_OdError(_ex);
          }catch(System.Exception _e) {
            DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString() );
          }
        }

        /// <summary>
        /// Native callback for subViewportDrawLogicalFlags: it wraps the viewport pointer and
        /// returns the flags unchanged as uint.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
        }

        /// <summary>
        /// Native callback for owningModel: it returns the raw handle of the model reported through
        /// the OdDAI_OdDAIObjectSDAI view of this object.
        /// </summary>
        private IntPtr SwigDirectorMethodowningModel() {
            return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
        }

        /// <summary>
        /// Native callback for the name-based isInstanceOf overload, slot 12. The string arrives
        /// already marshalled by the delegate signature.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
        }

        /// <summary>
        /// Native callback for the entity-definition isInstanceOf overload, slot 13: it wraps the
        /// pointer before the call.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Native callbacks for the two isKindOf overloads, slots 14 and 15, built the same way as
        /// the isInstanceOf pair.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
        }

        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Native callback for getInstanceType: it returns the raw handle of the entity definition.
        /// </summary>
        private IntPtr SwigDirectorMethodgetInstanceType() {
            return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
        }

        /// <summary>
        /// Native callback for getAttr. It returns the raw handle of the OdRxValue result and uses
        /// the same lambda and rethrow pattern as the id callback.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAttr(string attrName) {
          System.Func<IntPtr> funcAnon = () => 
          {
            try {
               HandleRef _cresult;
               QUALENIX.Kernel.TD_RootIntegrated.OdRxValue _result;
               _result = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName);
               _cresult = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(_result);
               return _cresult.Handle;
            }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
              DOMAINMODEL_Globals.throw_native_OdError(_ex);
              throw;
            }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
              DOMAINMODEL_Globals.throw_native_OdError(_ex);
              throw;
            }catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
              DOMAINMODEL_Globals.throw_native_OdError(_ex);
              throw;
            }catch(System.Exception _e) {
              DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString() );
              throw;
            }
          };
          return funcAnon();
        }

        /// <summary>
        /// Native callback for testAttr by name, slot 18.
        /// </summary>
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
        }

        /// <summary>
        /// Native callback for testAttr by attribute object, slot 19. It is the only testAttr path
        /// that passes true as the second argument when wrapping its pointer.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
            return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }

        /// <summary>
        /// Native callbacks for setInverseCounterParts and resetInverseCounterParts. They take no
        /// arguments and forward every exception to the native side, as copyFrom does.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
          try {
            setInverseCounterParts();
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
            DOMAINMODEL_Globals.throw_native_OdError(_ex);
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
            DOMAINMODEL_Globals.throw_native_OdError(_ex);
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
            DOMAINMODEL_Globals.throw_native_OdError(_ex);
          }catch(System.Exception _e) {
            DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString() );
          }
        }

        private void SwigDirectorMethodresetInverseCounterParts() {
          try {
            resetInverseCounterParts();
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
            DOMAINMODEL_Globals.throw_native_OdError(_ex);
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
            DOMAINMODEL_Globals.throw_native_OdError(_ex);
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
            DOMAINMODEL_Globals.throw_native_OdError(_ex);
          }catch(System.Exception _e) {
            DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString() );
          }
        }

        /// <summary>
        /// Native callback for putAttr by name, slot 22. The raw value pointer is wrapped in a new
        /// OdRxValue with false as the second argument before the virtual putAttr is called.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
            return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Native callback for putAttr by explicit attribute, slot 23. Both pointers are wrapped,
        /// and the attribute object is wrapped with true as the second argument, unlike the value.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
            return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Native callback for unsetAttr: it passes the name on and forwards every exception to the
        /// native side.
        /// </summary>
        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
          try {
            unsetAttr(explicitAttrName);
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
            DOMAINMODEL_Globals.throw_native_OdError(_ex);
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
            DOMAINMODEL_Globals.throw_native_OdError(_ex);
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
            DOMAINMODEL_Globals.throw_native_OdError(_ex);
          }catch(System.Exception _e) {
            DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString() );
          }
        }

        /// <summary>
        /// Native callback for comparedToLateImpl: it wraps the other instance and casts the enum
        /// result to int for the native side.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
            return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Native callback for copyFromLateImpl, with the same exception forwarding as copyFrom.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
          try {
            copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
            DOMAINMODEL_Globals.throw_native_OdError(_ex);
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
            DOMAINMODEL_Globals.throw_native_OdError(_ex);
          }catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
            DOMAINMODEL_Globals.throw_native_OdError(_ex);
          }catch(System.Exception _e) {
            DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString() );
          }
        }

        /// <summary>
        /// Native callback for copyFromEarlyImpl: it returns the bool result as is, with no
        /// exception handling.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
            return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Native callback for getDynamicAttributesKeyData: it returns the raw handle of the key
        /// collection, using the lambda and rethrow pattern of the id callback.
        /// </summary>
        private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
          System.Func<IntPtr> funcAnon = () => 
          {
            try {
               HandleRef _cresult;
               QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection _result;
               _result = getDynamicAttributesKeyData();
               _cresult = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(_result);
               return _cresult.Handle;
            }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
              DOMAINMODEL_Globals.throw_native_OdError(_ex);
              throw;
            }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
              DOMAINMODEL_Globals.throw_native_OdError(_ex);
              throw;
            }catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
              DOMAINMODEL_Globals.throw_native_OdError(_ex);
              throw;
            }catch(System.Exception _e) {
              DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString() );
              throw;
            }
          };
          return funcAnon();
        }

        /// <summary>
        /// Parameter lists used by SwigDerivedClassHasMethod, one per slot. An empty array matches
        /// only the parameterless overload of the name. Array N must describe the managed signature
        /// of the virtual tied to swigDelegateN; otherwise GetMethod looks up a different overload
        /// or none.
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
        /// Delegate signatures the native side calls, one per slot. Object arguments and results
        /// cross as IntPtr and names as string, and each signature must match its
        /// SwigDirectorMethod handler and the native connect call in slot order.
        /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_Apex_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateDomainmodel_Apex_1();
        public delegate void SwigDelegateDomainmodel_Apex_2(IntPtr pSource);
        public delegate int SwigDelegateDomainmodel_Apex_3();
        public delegate bool SwigDelegateDomainmodel_Apex_4();
        public delegate IntPtr SwigDelegateDomainmodel_Apex_5();
        public delegate void SwigDelegateDomainmodel_Apex_6(IntPtr pGsNode);
        public delegate IntPtr SwigDelegateDomainmodel_Apex_7();
        public delegate void SwigDelegateDomainmodel_Apex_8(IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_Apex_9(IntPtr vd);
        public delegate uint SwigDelegateDomainmodel_Apex_10();
        public delegate IntPtr SwigDelegateDomainmodel_Apex_11();
        public delegate bool SwigDelegateDomainmodel_Apex_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_Apex_13(IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_Apex_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_Apex_15(IntPtr entityDef);
        public delegate IntPtr SwigDelegateDomainmodel_Apex_16();
        public delegate IntPtr SwigDelegateDomainmodel_Apex_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_Apex_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_Apex_19(IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_Apex_20();
        public delegate void SwigDelegateDomainmodel_Apex_21();
        public delegate bool SwigDelegateDomainmodel_Apex_22(string explicitAttrName, IntPtr val);
        public delegate bool SwigDelegateDomainmodel_Apex_23(IntPtr explicitAttr, IntPtr val);
        public delegate void SwigDelegateDomainmodel_Apex_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_Apex_25(IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_Apex_26(IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_Apex_27(IntPtr otherInstance);
        public delegate IntPtr SwigDelegateDomainmodel_Apex_28();
    }
}
