/*
 * Wraps a native condition object for managed code and lets managed subclasses override its
 * virtual methods. Public calls such as isA, queryX and getAttr pass the stored native pointer to
 * DOMAINMODEL_GlobalsPINVOKE, check SWIGPendingException, and rethrow any recorded native error
 * before wrapping the result. In the other direction, the parameterless constructor creates a
 * native object, and SwigDirectorConnect builds a delegate for each method a subclass overrides
 * and hands all of them to the native side. Native code then calls back through the
 * SwigDirectorMethod handlers, which wrap raw pointers, call the virtual method and report managed
 * exceptions back to native code. Dispose frees the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;
    using QUALENIX.Sdai.sdai;
    
    /// <summary>
    /// Instances come from two paths: the pointer constructor wraps an existing native object and
    /// connects no callbacks, while the parameterless constructor owns a new native object and
    /// wires up callbacks for any overrides.
    /// </summary>
    public class Domainmodel_EqualsCondition : Domainmodel_Condition {
        /// <summary>
        /// Native pointer as this class sees it, kept apart from the upcast pointer given to the
        /// base constructor; Dispose resets it to a zero handle.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Each numbered delegate field is set only when a subclass overrides the matching method,
        /// so the others stay null; the fields also keep every created delegate referenced for as
        /// long as this wrapper lives.
        /// </summary>
        private SwigDelegateDomainmodel_EqualsCondition_0 swigDelegate0;
        private SwigDelegateDomainmodel_EqualsCondition_1 swigDelegate1;
        private SwigDelegateDomainmodel_EqualsCondition_2 swigDelegate2;
        private SwigDelegateDomainmodel_EqualsCondition_3 swigDelegate3;
        private SwigDelegateDomainmodel_EqualsCondition_4 swigDelegate4;
        private SwigDelegateDomainmodel_EqualsCondition_5 swigDelegate5;
        private SwigDelegateDomainmodel_EqualsCondition_6 swigDelegate6;
        private SwigDelegateDomainmodel_EqualsCondition_7 swigDelegate7;
        private SwigDelegateDomainmodel_EqualsCondition_8 swigDelegate8;
        private SwigDelegateDomainmodel_EqualsCondition_9 swigDelegate9;
        private SwigDelegateDomainmodel_EqualsCondition_10 swigDelegate10;
        private SwigDelegateDomainmodel_EqualsCondition_11 swigDelegate11;
        private SwigDelegateDomainmodel_EqualsCondition_12 swigDelegate12;
        private SwigDelegateDomainmodel_EqualsCondition_13 swigDelegate13;
        private SwigDelegateDomainmodel_EqualsCondition_14 swigDelegate14;
        private SwigDelegateDomainmodel_EqualsCondition_15 swigDelegate15;
        private SwigDelegateDomainmodel_EqualsCondition_16 swigDelegate16;
        private SwigDelegateDomainmodel_EqualsCondition_17 swigDelegate17;
        private SwigDelegateDomainmodel_EqualsCondition_18 swigDelegate18;
        private SwigDelegateDomainmodel_EqualsCondition_19 swigDelegate19;
        private SwigDelegateDomainmodel_EqualsCondition_20 swigDelegate20;
        private SwigDelegateDomainmodel_EqualsCondition_21 swigDelegate21;
        private SwigDelegateDomainmodel_EqualsCondition_22 swigDelegate22;
        private SwigDelegateDomainmodel_EqualsCondition_23 swigDelegate23;
        private SwigDelegateDomainmodel_EqualsCondition_24 swigDelegate24;
        private SwigDelegateDomainmodel_EqualsCondition_25 swigDelegate25;
        private SwigDelegateDomainmodel_EqualsCondition_26 swigDelegate26;
        private SwigDelegateDomainmodel_EqualsCondition_27 swigDelegate27;
        private SwigDelegateDomainmodel_EqualsCondition_28 swigDelegate28;
        private object locker = new object();
        
        /// <summary>
        /// The base receives the pointer returned by the upcast call, while this class stores cPtr
        /// unchanged, so each layer passes its own view of the object to its own native calls.
        /// cMemoryOwn decides whether Dispose deletes the native object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_EqualsCondition(global::System.IntPtr cPtr, bool cMemoryOwn) : 
                base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EqualsCondition_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_EqualsCondition obj) {
            // A null wrapper maps to a zero handle, so passing null to a native call sends a null
            // pointer instead of failing here.
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        protected override void Dispose(bool disposing) {
            // The lock on this object serialises Dispose calls, so only one of them can see an
            // owned, non-zero pointer and reach the delete.
            lock(this) {
                if ((swigCPtr.Handle != global::System.IntPtr.Zero)) {
                    if (swigCMemOwn) {
                        // The ownership flag is cleared before the delete, so a later call has
                        // nothing to free. A wrapper that does not own the object skips the delete
                        // and only drops its pointer.
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_EqualsCondition(swigCPtr);
                    }
                    // From here on getCPtr returns a zero handle for this wrapper, and the pointer
                    // check above skips this block on any repeated call.
                    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
                }
                // The base class runs its own Dispose whether or not a native object was freed
                // here, including when the pointer was already zero.
                base.Dispose(disposing);
            }
        }
        
        public static OdRxClass desc() {
            // Static, so it needs no instance. The class descriptor comes from the native side,
            // and any native exception recorded during the call is thrown before it is returned.
            OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EqualsCondition_desc(), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public override OdRxClass isA() {
            // When a subclass overrides isA, the call goes to the explicit native entry point. A
            // subclass that calls base.isA() then reaches the native implementation directly
            // instead of being dispatched back into its own override. Without an override, the
            // ordinary virtual entry point is used.
            OdRxClass auto_ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1)? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EqualsCondition_isASwigExplicitDomainmodel_EqualsCondition(swigCPtr): DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EqualsCondition_isA(swigCPtr), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return auto_ret;
        }
        
        public override OdRxObject queryX(OdRxClass protocolClass) {
            // Uses the same choice between explicit and virtual native entry points as isA, keyed
            // on the queryX override with an OdRxClass parameter. The protocol class is passed by
            // its native pointer.
            OdRxObject auto_ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0)? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EqualsCondition_queryXSwigExplicitDomainmodel_EqualsCondition(swigCPtr, OdRxClass.getCPtr(protocolClass)): DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EqualsCondition_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return auto_ret;
        }
        
        public static void initEntity(OdDAI_Entity entity) {
            // Static and returns nothing; a native error recorded during initialisation of the
            // given entity definition is thrown here.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EqualsCondition_initEntity(OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public static Domainmodel_EqualsCondition createObject(OdDAI_Model model) {
            // Creates the native object inside the given model and wraps it through
            // Helpers.GetRXObject. Unlike desc, isA and queryX, it passes true as the first flag.
            Domainmodel_EqualsCondition ret = Helpers.GetRXObject<Domainmodel_EqualsCondition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EqualsCondition_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static Domainmodel_EqualsCondition cast(OdRxObject pObj) {
            // The conversion is done by the native cast call on pObj's pointer, not by a managed
            // type check, so what comes back for an object of another type is decided on the
            // native side.
            Domainmodel_EqualsCondition ret = Helpers.GetRXObject<Domainmodel_EqualsCondition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EqualsCondition_cast(OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public override OdRxValue getAttr(string attrName) {
            // As with the other calls, a pending native exception raised during getAttr is
            // rethrown before the value is wrapped.
            IntPtr auto_ret = SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EqualsCondition_getAttrSwigExplicitDomainmodel_EqualsCondition(swigCPtr, attrName): DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EqualsCondition_getAttr(swigCPtr, attrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // The raw result is wrapped in a new OdRxValue with false as its second argument, the
            // same form the putAttr handlers use for values arriving from native code.
            return new OdRxValue(auto_ret, false);
        }
        
        public override OdDAI_Entity getInstanceType() {
            // Chooses between the explicit and virtual native entry points by the getInstanceType
            // override with no parameters, in the same way as isA.
            OdDAI_Entity auto_ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EqualsCondition_getInstanceTypeSwigExplicitDomainmodel_EqualsCondition(swigCPtr): DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EqualsCondition_getInstanceType(swigCPtr), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return auto_ret;
        }
        
        protected static string getRealClassName(global::System.IntPtr ptr) {
            // Takes a raw pointer instead of a wrapper and returns the class name string the
            // native call reports for it. Pending native errors are rethrown as in the other
            // calls.
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EqualsCondition_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static Domainmodel_EqualsCondition createObject() {
            // Same as the model overload but with no model argument; it also passes true as the
            // first GetRXObject flag.
            Domainmodel_EqualsCondition ret = Helpers.GetRXObject<Domainmodel_EqualsCondition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EqualsCondition_createObject__SWIG_1(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The chained constructor creates the native object and marks it as owned, so Dispose will
        /// delete it.
        /// </summary>
        public Domainmodel_EqualsCondition() : 
                this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_EqualsCondition(), true) {
            // The pending check runs before any callback wiring, so a failed native construction
            // throws before delegates are created or connected.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Connection needs swigCPtr, which the chained constructor has just set. The pointer
            // constructor never calls this, so wrappers of existing pointers get no callbacks.
            SwigDirectorConnect();
            // Runs only after every delegate field has been filled or left null by
            // SwigDirectorConnect.
            DelegateHolder.OnHoldSwigDirectorDelegates(this);
            MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }
        
        /// <summary>
        /// Each check uses the same method name and parameter-type array as the matching public
        /// call. For a plain Domainmodel_EqualsCondition every check is false, so all 29 arguments
        /// passed below are null. A subclass that overrides only isA yields a non-null
        /// swigDelegate1 and nulls elsewhere.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) {
                swigDelegate0 = new SwigDelegateDomainmodel_EqualsCondition_0(SwigDirectorMethodqueryX);
            }
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) {
                swigDelegate1 = new SwigDelegateDomainmodel_EqualsCondition_1(SwigDirectorMethodisA);
            }
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) {
                swigDelegate2 = new SwigDelegateDomainmodel_EqualsCondition_2(SwigDirectorMethodcopyFrom);
            }
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) {
                swigDelegate3 = new SwigDelegateDomainmodel_EqualsCondition_3(SwigDirectorMethoddrawableType);
            }
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) {
                swigDelegate4 = new SwigDelegateDomainmodel_EqualsCondition_4(SwigDirectorMethodisPersistent);
            }
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) {
                swigDelegate5 = new SwigDelegateDomainmodel_EqualsCondition_5(SwigDirectorMethodid);
            }
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) {
                swigDelegate6 = new SwigDelegateDomainmodel_EqualsCondition_6(SwigDirectorMethodsetGsNode);
            }
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) {
                swigDelegate7 = new SwigDelegateDomainmodel_EqualsCondition_7(SwigDirectorMethodgsNode);
            }
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) {
                swigDelegate8 = new SwigDelegateDomainmodel_EqualsCondition_8(SwigDirectorMethodsubViewportDraw);
            }
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) {
                swigDelegate9 = new SwigDelegateDomainmodel_EqualsCondition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            }
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) {
                swigDelegate10 = new SwigDelegateDomainmodel_EqualsCondition_10(SwigDirectorMethodsubRegenSupportFlags);
            }
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) {
                swigDelegate11 = new SwigDelegateDomainmodel_EqualsCondition_11(SwigDirectorMethodowningModel);
            }
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) {
                // isInstanceOf has two overloads that differ only in the type arrays 12 and 13, so
                // each is checked and connected on its own; isKindOf, testAttr and putAttr below
                // follow the same pattern.
                swigDelegate12 = new SwigDelegateDomainmodel_EqualsCondition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            }
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) {
                swigDelegate13 = new SwigDelegateDomainmodel_EqualsCondition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            }
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) {
                swigDelegate14 = new SwigDelegateDomainmodel_EqualsCondition_14(SwigDirectorMethodisKindOf__SWIG_0);
            }
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) {
                swigDelegate15 = new SwigDelegateDomainmodel_EqualsCondition_15(SwigDirectorMethodisKindOf__SWIG_1);
            }
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) {
                swigDelegate16 = new SwigDelegateDomainmodel_EqualsCondition_16(SwigDirectorMethodgetInstanceType);
            }
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) {
                swigDelegate17 = new SwigDelegateDomainmodel_EqualsCondition_17(SwigDirectorMethodgetAttr);
            }
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) {
                swigDelegate18 = new SwigDelegateDomainmodel_EqualsCondition_18(SwigDirectorMethodtestAttr);
            }
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) {
                swigDelegate19 = new SwigDelegateDomainmodel_EqualsCondition_19(SwigDirectorMethodtestAttr__SWIG_1);
            }
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) {
                swigDelegate20 = new SwigDelegateDomainmodel_EqualsCondition_20(SwigDirectorMethodsetInverseCounterParts);
            }
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) {
                swigDelegate21 = new SwigDelegateDomainmodel_EqualsCondition_21(SwigDirectorMethodresetInverseCounterParts);
            }
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) {
                swigDelegate22 = new SwigDelegateDomainmodel_EqualsCondition_22(SwigDirectorMethodputAttr);
            }
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) {
                swigDelegate23 = new SwigDelegateDomainmodel_EqualsCondition_23(SwigDirectorMethodputAttr__SWIG_1);
            }
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) {
                swigDelegate24 = new SwigDelegateDomainmodel_EqualsCondition_24(SwigDirectorMethodunsetAttr);
            }
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) {
                swigDelegate25 = new SwigDelegateDomainmodel_EqualsCondition_25(SwigDirectorMethodcomparedToLateImpl);
            }
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) {
                swigDelegate26 = new SwigDelegateDomainmodel_EqualsCondition_26(SwigDirectorMethodcopyFromLateImpl);
            }
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) {
                swigDelegate27 = new SwigDelegateDomainmodel_EqualsCondition_27(SwigDirectorMethodcopyFromEarlyImpl);
            }
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) {
                swigDelegate28 = new SwigDelegateDomainmodel_EqualsCondition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            }
            // All 29 delegates cross in one call in index order 0 to 28. A null entry leaves that
            // method without a managed callback.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EqualsCondition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }
        
        /// <summary>
        /// Reflection finds the method with exactly this name and parameter list, public or not, on
        /// the runtime type, so the search starts from the most-derived class.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
            global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            // IsSubclassOf is false for the class itself, so a method declared here or in an
            // ancestor counts as not overridden. For class MyCondition :
            // Domainmodel_EqualsCondition overriding isA, DeclaringType is MyCondition and the
            // result is true.
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_EqualsCondition));
            return hasDerivedMethod;
        }
        
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
            // Native callback for queryX. It wraps the incoming class pointer, calls the virtual
            // queryX so the override runs, and returns the raw handle of the result. This handler
            // has no try block, so exceptions are not reported through DOMAINMODEL_Globals here.
            return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }
        
        private IntPtr SwigDirectorMethodisA() {
            // The descriptor returned by the override crosses back as its raw handle.
            return OdRxClass.getCPtr(isA()).Handle;
        }
        
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
            // The override's exceptions are caught so they can be reported to native code instead
            // of leaving the callback as managed exceptions.
            try {
                
                    this.copyFrom(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
            } catch (OdEdEmptyInput ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            } catch (OdEdOtherInput ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            } catch (OdError ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }
        
        private int SwigDirectorMethoddrawableType() {
            // The result of drawableType is cast to int, the return type of delegate 3.
            return (int)this.drawableType();
        }
        
        private bool SwigDirectorMethodisPersistent() {
            return this.isPersistent();
        }
        
        private IntPtr SwigDirectorMethodid() {
            // The body runs as an immediately invoked lambda. Each catch reports the exception to
            // native code and then throws, giving every path a return or a throw.
            return new Func<IntPtr>(() => {
                try {
                    // The stub returned by the override crosses back as its raw handle.
                    IntPtr auto_ret = OdDbStub.getCPtr(this.id()).Handle;
                    return auto_ret;
                } catch (OdEdEmptyInput ex) {
                    DOMAINMODEL_Globals.throw_native_OdError(ex);
                    // Rethrows the caught exception once throw_native_OdError has returned; the
                    // id, getAttr and getDynamicAttributesKeyData handlers all do this.
                    throw ex;
                } catch (OdEdOtherInput ex) {
                    DOMAINMODEL_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (OdError ex) {
                    DOMAINMODEL_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (Exception ex) {
                    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
                    throw ex;
                }
            })();
        }
        
        private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
            try {
                
                    // The graphics cache pointer is wrapped before the override is called.
                    // Failures are reported with the same catch chain as copyFrom.
                    this.setGsNode(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
            } catch (OdEdEmptyInput ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            } catch (OdEdOtherInput ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            } catch (OdError ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }
        
        private IntPtr SwigDirectorMethodgsNode() {
            // Returns the handle of whatever cache wrapper the override gives back.
            return OdGsCache.getCPtr(this.gsNode()).Handle;
        }
        
        private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
            try {
                
                    // The viewport draw pointer is wrapped with the same flags as the other
                    // incoming wrappers. Failures use the copyFrom catch chain.
                    this.subViewportDraw(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
            } catch (OdEdEmptyInput ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            } catch (OdEdOtherInput ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            } catch (OdError ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }
        
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
            // The viewport draw pointer is wrapped, and the override's uint flags are returned
            // unchanged. There is no try block here.
            return this.subViewportDrawLogicalFlags(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }
        
        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return this.subRegenSupportFlags();
        }
        
        private IntPtr SwigDirectorMethodowningModel() {
            // The model returned by the override crosses back as its raw handle.
            return OdDAI_Model.getCPtr(this.owningModel()).Handle;
        }
        
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            // The entity name string is passed straight through, with no pointer conversion.
            return this.isInstanceOf(entityName);
        }
        
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
            // The entity definition pointer is wrapped before the entity-typed overload is called.
            return this.isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }
        
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            return this.isKindOf(entityName);
        }
        
        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
            // Same as the entity-typed isInstanceOf handler, but calls isKindOf.
            return this.isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }
        
        private IntPtr SwigDirectorMethodgetInstanceType() {
            // The entity returned by the override crosses back as its raw handle.
            return OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
        }
        
        private IntPtr SwigDirectorMethodgetAttr(string attrName) {
            // Follows the same report-then-rethrow pattern as the id handler. On success it
            // returns the handle of the OdRxValue produced by the override.
            return new Func<IntPtr>(() => {
                try {
                    IntPtr auto_ret = OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
                    return auto_ret;
                } catch (OdEdEmptyInput ex) {
                    DOMAINMODEL_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (OdEdOtherInput ex) {
                    DOMAINMODEL_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (OdError ex) {
                    DOMAINMODEL_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (Exception ex) {
                    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
                    throw ex;
                }
            })();
        }
        
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
            // The attribute name string is passed straight through to the string overload.
            return this.testAttr(explicitAttrName);
        }
        
        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
            // Unlike most handlers here, the attribute pointer is wrapped with true as the first
            // GetRXObject flag, as the explicit-attribute putAttr handler also does.
            return this.testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }
        
        private void SwigDirectorMethodsetInverseCounterParts() {
            try {
                
                    // A parameterless void callback whose failures go through the copyFrom catch
                    // chain.
                    this.setInverseCounterParts();
            } catch (OdEdEmptyInput ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            } catch (OdEdOtherInput ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            } catch (OdError ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }
        
        private void SwigDirectorMethodresetInverseCounterParts() {
            try {
                
                    // Same shape as the setInverseCounterParts handler.
                    this.resetInverseCounterParts();
            } catch (OdEdEmptyInput ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            } catch (OdEdOtherInput ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            } catch (OdError ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }
        
        private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
            // The incoming value pointer is wrapped in a new OdRxValue with false before the
            // string-named overload runs. The bool result crosses back unchanged.
            return this.putAttr(explicitAttrName, new OdRxValue(val, false));
        }
        
        private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
            // Both pointers are wrapped: the explicit attribute with true as the first flag and
            // the value as in the string-named handler.
            return this.putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
        }
        
        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
            try {
                
                    // The attribute name is passed through as is. Failures go through the copyFrom
                    // catch chain.
                    this.unsetAttr(explicitAttrName);
            } catch (OdEdEmptyInput ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            } catch (OdEdOtherInput ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            } catch (OdError ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }
        
        private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
            // The other instance is wrapped, and the comparison result is cast to int, the return
            // type of delegate 25.
            return (int)this.comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }
        
        private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
            try {
                
                    // The source instance is wrapped before the copy. Failures go through the
                    // copyFrom catch chain.
                    this.copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
            } catch (OdEdEmptyInput ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            } catch (OdEdOtherInput ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            } catch (OdError ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
            }
        }
        
        private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
            // The source instance is wrapped as in the late copy, but the bool result crosses back
            // and there is no try block.
            return this.copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }
        
        private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
            // Follows the id handler's pattern and returns the handle of the key collection the
            // override produces.
            return new Func<IntPtr>(() => {
                try {
                    IntPtr auto_ret = OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
                    return auto_ret;
                } catch (OdEdEmptyInput ex) {
                    DOMAINMODEL_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (OdEdOtherInput ex) {
                    DOMAINMODEL_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (OdError ex) {
                    DOMAINMODEL_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (Exception ex) {
                    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
                    throw ex;
                }
            })();
        }
        
        /// <summary>
        /// Parameter-type arrays for the reflection lookups. Index n pairs with swigDelegate n and
        /// its handler, and an override is only found when its parameters match the array exactly.
        /// Arrays 1 and 16 are empty because isA and getInstanceType take no arguments.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
        private static Type[] swigMethodTypes1 = new Type[]{};
        private static Type[] swigMethodTypes2 = new Type[]{typeof(OdRxObject)};
        private static Type[] swigMethodTypes3 = new Type[]{};
        private static Type[] swigMethodTypes4 = new Type[]{};
        private static Type[] swigMethodTypes5 = new Type[]{};
        private static Type[] swigMethodTypes6 = new Type[]{typeof(OdGsCache)};
        private static Type[] swigMethodTypes7 = new Type[]{};
        private static Type[] swigMethodTypes8 = new Type[]{typeof(OdGiViewportDraw)};
        private static Type[] swigMethodTypes9 = new Type[]{typeof(OdGiViewportDraw)};
        private static Type[] swigMethodTypes10 = new Type[]{};
        private static Type[] swigMethodTypes11 = new Type[]{};
        /// <summary>
        /// Arrays 12 and 13 differ only in parameter type, which lets the two isInstanceOf
        /// overloads be looked up separately; 14 and 15 do the same for isKindOf.
        /// </summary>
        private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
        private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDAI_Entity)};
        private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
        private static Type[] swigMethodTypes15 = new Type[]{typeof(OdDAI_Entity)};
        private static Type[] swigMethodTypes16 = new Type[]{};
        private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
        private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
        /// <summary>
        /// Arrays 18 and 19 separate the string and attribute overloads of testAttr.
        /// </summary>
        private static Type[] swigMethodTypes19 = new Type[]{typeof(OdDAI_Attribute)};
        private static Type[] swigMethodTypes20 = new Type[]{};
        private static Type[] swigMethodTypes21 = new Type[]{};
        /// <summary>
        /// The two-element arrays match the two putAttr overloads: a name or an explicit attribute,
        /// each followed by the value.
        /// </summary>
        private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(OdRxValue)};
        private static Type[] swigMethodTypes23 = new Type[]{typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue)};
        private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
        /// <summary>
        /// Arrays 25 to 27 share one type, but each is paired with a different method name, so the
        /// lookups stay distinct.
        /// </summary>
        private static Type[] swigMethodTypes25 = new Type[]{typeof(OdDAI_ApplicationInstance)};
        private static Type[] swigMethodTypes26 = new Type[]{typeof(OdDAI_ApplicationInstance)};
        private static Type[] swigMethodTypes27 = new Type[]{typeof(OdDAI_ApplicationInstance)};
        private static Type[] swigMethodTypes28 = new Type[]{};
        
        /// <summary>
        /// Callback signatures as the native side calls them. Wrapped objects cross as IntPtr,
        /// while strings, bool, int and uint cross directly. They are listed in text order of their
        /// numbers (0, 1, 10, 11 and so on), but each number still matches its field, type array
        /// and handler.
        /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_EqualsCondition_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateDomainmodel_EqualsCondition_1();
        public delegate uint SwigDelegateDomainmodel_EqualsCondition_10();
        public delegate IntPtr SwigDelegateDomainmodel_EqualsCondition_11();
        public delegate bool SwigDelegateDomainmodel_EqualsCondition_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_EqualsCondition_13(IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_EqualsCondition_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_EqualsCondition_15(IntPtr entityDef);
        public delegate IntPtr SwigDelegateDomainmodel_EqualsCondition_16();
        public delegate IntPtr SwigDelegateDomainmodel_EqualsCondition_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_EqualsCondition_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_EqualsCondition_19(IntPtr attribute);
        /// <summary>
        /// Delegate 2 returns nothing because copyFrom errors are reported through
        /// DOMAINMODEL_Globals rather than a return value.
        /// </summary>
        public delegate void SwigDelegateDomainmodel_EqualsCondition_2(IntPtr pSource);
        public delegate void SwigDelegateDomainmodel_EqualsCondition_20();
        public delegate void SwigDelegateDomainmodel_EqualsCondition_21();
        public delegate bool SwigDelegateDomainmodel_EqualsCondition_22(string explicitAttrName, IntPtr val);
        public delegate bool SwigDelegateDomainmodel_EqualsCondition_23(IntPtr explicitAttr, IntPtr val);
        public delegate void SwigDelegateDomainmodel_EqualsCondition_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_EqualsCondition_25(IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_EqualsCondition_26(IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_EqualsCondition_27(IntPtr otherInstance);
        public delegate IntPtr SwigDelegateDomainmodel_EqualsCondition_28();
        /// <summary>
        /// Delegate 3 returns int to carry the cast drawableType result.
        /// </summary>
        public delegate int SwigDelegateDomainmodel_EqualsCondition_3();
        public delegate bool SwigDelegateDomainmodel_EqualsCondition_4();
        public delegate IntPtr SwigDelegateDomainmodel_EqualsCondition_5();
        public delegate void SwigDelegateDomainmodel_EqualsCondition_6(IntPtr pGsNode);
        public delegate IntPtr SwigDelegateDomainmodel_EqualsCondition_7();
        public delegate void SwigDelegateDomainmodel_EqualsCondition_8(IntPtr arg0);
        /// <summary>
        /// Delegate 9 takes the viewport pointer and returns the uint flags from
        /// subViewportDrawLogicalFlags.
        /// </summary>
        public delegate uint SwigDelegateDomainmodel_EqualsCondition_9(IntPtr vd);
    }
}
