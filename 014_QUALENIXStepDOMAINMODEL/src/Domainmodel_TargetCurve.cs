/*
 * Wraps a native target-curve domain-model entity so managed code can use it: each instance holds
 * a handle to a native object and forwards type queries and attribute reads and writes to
 * DOMAINMODEL_GlobalsPINVOKE entry points, and after every native call any pending native error is
 * thrown as a managed exception. Each virtual member calls either a plain or an "explicit" native
 * entry, chosen by whether a managed subclass overrides that member. The parameterless constructor
 * also registers callback delegates with the native object, so native code can call back into
 * subclass overrides. The SwigDirectorMethod* callbacks turn raw pointers into wrappers and back,
 * and pass managed exceptions to the native side. Dispose deletes the native object only when this
 * wrapper owns it.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {
    /// <summary>
    /// swigCMemOwn, copyFrom, setInverseCounterParts and the other members used here but not
    /// declared here come from Domainmodel_DatumTarget or a class above it.
    /// </summary>
    public class Domainmodel_TargetCurve : Domainmodel_DatumTarget {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Domainmodel_TargetCurve(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Hidden from IntelliSense because it exposes the raw native handle, which is meant for
        /// the interop layer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_TargetCurve obj) {
            // A null wrapper maps to a zero handle, so native calls receive a null pointer instead
            // of causing a NullReferenceException here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Locks the instance so two threads cannot both pass the ownership check and delete the
        /// same native object.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock (this) {
                // A zero handle means this wrapper was already disposed or never bound, so the
                // native delete is skipped. A second Dispose call therefore does only the base
                // cleanup.
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The ownership flag is cleared before the delete, so a later call cannot
                        // see the flag still set and delete the same native object a second time.
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_TargetCurve(swigCPtr);
                    }

                    // Zeroing the handle makes any later getCPtr return a null pointer instead of
                    // one that points to freed memory.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }

                // Runs whether or not this level had anything to free, so the base class can
                // release its own upcast handle as well.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Returns the runtime class descriptor for this entity type from a static native lookup,
        /// which needs no instance. isA and queryX use the same GetRXObject flags.
        /// </summary>
        public static OdRxClass desc() {
            OdRxClass odRxClass = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_desc(), false, true);

            // The native layer records errors instead of throwing across the boundary. This check
            // turns such an error into a managed exception, and the value already fetched is
            // discarded.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
                throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }

            return odRxClass;
        }

        public override OdRxClass isA() {
            // Dispatch example: for a subclass MyCurve that overrides isA(), GetMethod finds
            // MyCurve.isA, and MyCurve is a subclass of Domainmodel_TargetCurve, so the explicit
            // entry runs. That entry runs the native implementation directly, so the call does not
            // loop back through the director into the override. For a plain
            // Domainmodel_TargetCurve the declaring type is the class itself, IsSubclassOf returns
            // false, and the plain entry is used.
            OdRxClass odRxClass = Helpers.GetRXObject<OdRxClass>((!SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_isA(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_isASwigExplicitDomainmodel_TargetCurve(swigCPtr), false, true);

            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
                throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }

            return odRxClass;
        }

        /// <summary>
        /// Looks up the protocol extension object registered for protocolClass. A null
        /// protocolClass is passed on as a zero pointer through OdRxClass.getCPtr.
        /// </summary>
        public override OdRxObject queryX(OdRxClass protocolClass) {
            OdRxObject odRxObject = Helpers.GetRXObject<OdRxObject>((!SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_queryXSwigExplicitDomainmodel_TargetCurve(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);

            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
                throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }

            return odRxObject;
        }

        /// <summary>
        /// Static native initialization applied to the given entity definition. The call does not
        /// touch any instance of this class.
        /// </summary>
        public static void initEntity(OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_initEntity(OdDAI_Entity.getCPtr(entity));

            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
                throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Creates a new instance inside the given model. Unlike desc and isA, it passes true as
        /// the first GetRXObject flag, as cast and the parameterless createObject do.
        /// </summary>
        public static Domainmodel_TargetCurve createObject(OdDAI_Model model) {
            Domainmodel_TargetCurve domainmodel_TargetCurve = Helpers.GetRXObject<Domainmodel_TargetCurve>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);

            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
                throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }

            return domainmodel_TargetCurve;
        }

        /// <summary>
        /// Converts a general runtime object to this type on the native side, using the same
        /// GetRXObject flags as createObject.
        /// </summary>
        public static Domainmodel_TargetCurve cast(OdRxObject pObj) {
            Domainmodel_TargetCurve domainmodel_TargetCurve = Helpers.GetRXObject<Domainmodel_TargetCurve>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_cast(OdRxObject.getCPtr(pObj)), true, true);

            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
                throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }

            return domainmodel_TargetCurve;
        }

        /// <summary>
        /// Reads the IsDefinedBy reference as an object id wrapper built straight from the native
        /// return value.
        /// </summary>
        public OdDAIObjectId getIsDefinedBy() {
            OdDAIObjectId odDAIObjectId = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_getIsDefinedBy(swigCPtr), false);

            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
                throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }

            return odDAIObjectId;
        }

        /// <summary>
        /// Writes the IsDefinedBy reference. The id is passed by handle, so a null id becomes a
        /// zero pointer.
        /// </summary>
        public void setIsDefinedBy(OdDAIObjectId IsDefinedBy) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_setIsDefinedBy(swigCPtr, OdDAIObjectId.getCPtr(IsDefinedBy));

            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
                throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Reads an attribute by name through the same plain/explicit dispatch as isA. The
        /// resulting OdRxValue is built directly from the native pointer.
        /// </summary>
        public override OdRxValue getAttr(string attrName) {
            OdRxValue result = new OdRxValue((!SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_getAttr(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_getAttrSwigExplicitDomainmodel_TargetCurve(swigCPtr, attrName), false);
            // Any error recorded while reading the attribute is thrown here, before the value is
            // returned.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();

            return result;
        }

        /// <summary>
        /// Returns the entity definition that describes this instance's type, using the same
        /// plain/explicit dispatch and GetRXObject flags as isA.
        /// </summary>
        public override OdDAI_Entity getInstanceType() {
            OdDAI_Entity odDAI_Entity = Helpers.GetRXObject<OdDAI_Entity>((!SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_getInstanceType(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_getInstanceTypeSwigExplicitDomainmodel_TargetCurve(swigCPtr), false, true);

            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
                throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }

            return odDAI_Entity;
        }

        /// <summary>
        /// Sets an explicit attribute by name and returns the native success flag. The value is
        /// passed by handle, so the native side receives the wrapper's pointer, not a managed copy.
        /// </summary>
        public override bool putAttr(string explicitAttrName, OdRxValue val) {
            bool num = ((!SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_putAttrSwigExplicitDomainmodel_TargetCurve(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));

            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
                throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }

            return num;
        }

        /// <summary>
        /// Reports whether the named explicit attribute currently holds a value, using the same
        /// override-sensitive dispatch as putAttr.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
            bool num = ((!SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_testAttr(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_testAttrSwigExplicitDomainmodel_TargetCurve(swigCPtr, explicitAttrName));

            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
                throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }

            return num;
        }

        /// <summary>
        /// Same override check as the other virtual members, written as an if/else because there is
        /// no return value to assign.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) {
                DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_unsetAttrSwigExplicitDomainmodel_TargetCurve(swigCPtr, explicitAttrName);
            }
            else {
                DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_unsetAttr(swigCPtr, explicitAttrName);
            }

            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
                throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Takes a raw native pointer, not a wrapper, so the concrete native class name can be read
        /// before any managed wrapper exists for it.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string realClassName = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_getRealClassName(ptr);

            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
                throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }

            return realClassName;
        }

        /// <summary>
        /// Creates a standalone instance without a model, through the second native createObject
        /// overload.
        /// </summary>
        public static Domainmodel_TargetCurve createObject() {
            Domainmodel_TargetCurve domainmodel_TargetCurve = Helpers.GetRXObject<Domainmodel_TargetCurve>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_createObject__SWIG_1(), true, true);

            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
                throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }

            return domainmodel_TargetCurve;
        }

        /// <summary>
        /// The chained constructor creates an owned native object and binds both handles first.
        /// Only then can the director be connected, because SwigDirectorConnect passes swigCPtr to
        /// native code.
        /// </summary>
        public Domainmodel_TargetCurve() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_TargetCurve(), true) {
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
                throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }

            _ = typeof(Domainmodel_TargetCurve) != GetType();
            // Registers callbacks so the native object can call overrides defined in a managed
            // subclass. A plain Domainmodel_TargetCurve connects with every delegate slot left
            // null.
            SwigDirectorConnect();
            // Runs after SwigDirectorConnect so the delegates it hands over have already been
            // assigned.
            DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_TargetCurve>(this);
            MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        /// <summary>
        /// Fills each of the 29 delegate slots, numbered 0 to 28, only when the matching method is
        /// overridden in a subclass. Slots for methods that are not overridden stay null and are
        /// passed as null.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) {
                swigDelegate0 = SwigDirectorMethodqueryX;
            }

            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) {
                swigDelegate1 = SwigDirectorMethodisA;
            }

            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) {
                swigDelegate2 = SwigDirectorMethodcopyFrom;
            }

            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) {
                swigDelegate3 = SwigDirectorMethoddrawableType;
            }

            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) {
                swigDelegate4 = SwigDirectorMethodisPersistent;
            }

            if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) {
                swigDelegate5 = SwigDirectorMethodid;
            }

            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) {
                swigDelegate6 = SwigDirectorMethodsetGsNode;
            }

            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) {
                swigDelegate7 = SwigDirectorMethodgsNode;
            }

            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) {
                swigDelegate8 = SwigDirectorMethodsubViewportDraw;
            }

            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) {
                swigDelegate9 = SwigDirectorMethodsubViewportDrawLogicalFlags;
            }

            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) {
                swigDelegate10 = SwigDirectorMethodsubRegenSupportFlags;
            }

            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) {
                swigDelegate11 = SwigDirectorMethodowningModel;
            }

            // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. Each overload
            // has its own parameter-type array and its own slot, so overriding one overload does
            // not connect the other.
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) {
                swigDelegate12 = SwigDirectorMethodisInstanceOf__SWIG_0;
            }

            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) {
                swigDelegate13 = SwigDirectorMethodisInstanceOf__SWIG_1;
            }

            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) {
                swigDelegate14 = SwigDirectorMethodisKindOf__SWIG_0;
            }

            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) {
                swigDelegate15 = SwigDirectorMethodisKindOf__SWIG_1;
            }

            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) {
                swigDelegate16 = SwigDirectorMethodgetInstanceType;
            }

            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) {
                swigDelegate17 = SwigDirectorMethodgetAttr;
            }

            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) {
                swigDelegate18 = SwigDirectorMethodtestAttr;
            }

            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) {
                swigDelegate19 = SwigDirectorMethodtestAttr__SWIG_1;
            }

            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) {
                swigDelegate20 = SwigDirectorMethodsetInverseCounterParts;
            }

            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) {
                swigDelegate21 = SwigDirectorMethodresetInverseCounterParts;
            }

            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) {
                swigDelegate22 = SwigDirectorMethodputAttr;
            }

            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) {
                swigDelegate23 = SwigDirectorMethodputAttr__SWIG_1;
            }

            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) {
                swigDelegate24 = SwigDirectorMethodunsetAttr;
            }

            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) {
                swigDelegate25 = SwigDirectorMethodcomparedToLateImpl;
            }

            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) {
                swigDelegate26 = SwigDirectorMethodcopyFromLateImpl;
            }

            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) {
                swigDelegate27 = SwigDirectorMethodcopyFromEarlyImpl;
            }

            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) {
                swigDelegate28 = SwigDirectorMethodgetDynamicAttributesKeyData;
            }

            // All 29 slots are passed in fixed order, which must match the delegate numbering. The
            // delegates are kept in instance fields so they stay reachable while native code holds
            // them.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetCurve_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// GetMethod with an exact parameter-type array picks one overload, searching public and
        /// non-public instance methods. The method counts as overridden only if its declaring type
        /// is a strict subclass, because IsSubclassOf returns false for Domainmodel_TargetCurve
        /// itself.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_TargetCurve));
        }

        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
            // Native-to-managed callback: wraps the incoming class pointer, calls the managed
            // queryX, and returns the raw handle of the result. A null result becomes a zero
            // pointer.
            return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
        }

        private IntPtr SwigDirectorMethodisA() {
            return OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Managed exceptions must not unwind into native frames. Each one is handed to a native
        /// raising helper, and this method does not rethrow it here.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
            try {
                copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
            }
            catch (OdEdEmptyInput ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch (OdEdOtherInput ex2) {
                DOMAINMODEL_Globals.throw_native_OdError(ex2);
            }
            catch (OdError ex3) {
                DOMAINMODEL_Globals.throw_native_OdError(ex3);
            }
            catch (Exception ex4) {
                // Errors that are not OdError types reach the native side only as their ToString
                // text.
                DOMAINMODEL_Globals.throw_native_exception_string(ex4.ToString());
            }
        }

        private int SwigDirectorMethoddrawableType() {
            // Casts to the OdGiDrawable view so the call resolves to that type's drawableType, and
            // converts the result to int for the native signature.
            return (int)((OdGiDrawable)this).drawableType();
        }

        private bool SwigDirectorMethodisPersistent() {
            return ((OdGiDrawable)this).isPersistent();
        }

        private IntPtr SwigDirectorMethodid() {
            // Wrapped in an immediately invoked Func so the try/catch can sit inside an expression
            // that returns a value. In each catch the throw after the native helper gives that
            // path an exit, since it returns no IntPtr.
            return new Func<IntPtr>(delegate {
                try {
                    HandleRef handleRef = OdDbStub.getCPtr(((OdGiDrawable)this).id());

                    return handleRef.Handle;
                }
                catch (OdEdEmptyInput ex) {
                    DOMAINMODEL_Globals.throw_native_OdError(ex);

                    throw ex;
                }
                catch (OdEdOtherInput ex2) {
                    DOMAINMODEL_Globals.throw_native_OdError(ex2);

                    throw ex2;
                }
                catch (OdError ex3) {
                    DOMAINMODEL_Globals.throw_native_OdError(ex3);

                    throw ex3;
                }
                catch (Exception ex4) {
                    DOMAINMODEL_Globals.throw_native_exception_string(ex4.ToString());

                    throw ex4;
                }
            })();
        }

        /// <summary>
        /// Wraps the incoming cache pointer and stores it through the OdGiDrawable view. Failures
        /// are routed to the native side the same way as in copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
            try {
                ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
            }
            catch (OdEdEmptyInput ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch (OdEdOtherInput ex2) {
                DOMAINMODEL_Globals.throw_native_OdError(ex2);
            }
            catch (OdError ex3) {
                DOMAINMODEL_Globals.throw_native_OdError(ex3);
            }
            catch (Exception ex4) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex4.ToString());
            }
        }

        private IntPtr SwigDirectorMethodgsNode() {
            // A null cache from gsNode becomes a zero pointer through getCPtr.
            return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
        }

        private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
            try {
                // Forwards a native viewport-draw request to the managed subViewportDraw with a
                // wrapper around the given pointer.
                this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
            }
            catch (OdEdEmptyInput ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch (OdEdOtherInput ex2) {
                DOMAINMODEL_Globals.throw_native_OdError(ex2);
            }
            catch (OdError ex3) {
                DOMAINMODEL_Globals.throw_native_OdError(ex3);
            }
            catch (Exception ex4) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex4.ToString());
            }
        }

        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
            // Returns the managed flags unchanged as uint for the native side. An exception here
            // has no catch block in this method.
            return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
        }

        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return ((OdGiDrawable)this).subRegenSupportFlags();
        }

        private IntPtr SwigDirectorMethodowningModel() {
            // The owning model is read through the OdDAI_OdDAIObjectSDAI view of this object and
            // returned as a raw handle.
            return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
        }

        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            // The name-based and definition-based isInstanceOf and isKindOf callbacks map to
            // separate delegate slots, 12 to 15, matching the type arrays below.
            return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
        }

        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
            // Wraps the native entity definition pointer before the managed overload is called.
            return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
        }

        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
        }

        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
            return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// The entity definition is returned as a raw handle for native use.
        /// </summary>
        private IntPtr SwigDirectorMethodgetInstanceType() {
            return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
        }

        private IntPtr SwigDirectorMethodgetAttr(string attrName) {
            // Same immediately invoked Func pattern as id, so an exception from a getAttr override
            // is handed to the native side instead of unwinding through native frames.
            return new Func<IntPtr>(delegate {
                try {
                    HandleRef handleRef = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));

                    return handleRef.Handle;
                }
                catch (OdEdEmptyInput ex) {
                    DOMAINMODEL_Globals.throw_native_OdError(ex);

                    throw ex;
                }
                catch (OdEdOtherInput ex2) {
                    DOMAINMODEL_Globals.throw_native_OdError(ex2);

                    throw ex2;
                }
                catch (OdError ex3) {
                    DOMAINMODEL_Globals.throw_native_OdError(ex3);

                    throw ex3;
                }
                catch (Exception ex4) {
                    DOMAINMODEL_Globals.throw_native_exception_string(ex4.ToString());

                    throw ex4;
                }
            })();
        }

        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
            return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
        }

        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
            // Unlike the other callbacks, the attribute wrapper is created with true as its first
            // GetRXObject flag, as in the putAttr overload below.
            return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
        }

        /// <summary>
        /// Runs the managed override that sets inverse references. Exceptions are routed as in
        /// copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
            try {
                setInverseCounterParts();
            }
            catch (OdEdEmptyInput ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch (OdEdOtherInput ex2) {
                DOMAINMODEL_Globals.throw_native_OdError(ex2);
            }
            catch (OdError ex3) {
                DOMAINMODEL_Globals.throw_native_OdError(ex3);
            }
            catch (Exception ex4) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex4.ToString());
            }
        }

        /// <summary>
        /// Same routing for clearing inverse references.
        /// </summary>
        private void SwigDirectorMethodresetInverseCounterParts() {
            try {
                resetInverseCounterParts();
            }
            catch (OdEdEmptyInput ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch (OdEdOtherInput ex2) {
                DOMAINMODEL_Globals.throw_native_OdError(ex2);
            }
            catch (OdError ex3) {
                DOMAINMODEL_Globals.throw_native_OdError(ex3);
            }
            catch (Exception ex4) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex4.ToString());
            }
        }

        private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
            // The value pointer from native code is wrapped without copying its contents, and the
            // managed putAttr result is returned as the native success flag.
            return putAttr(explicitAttrName, new OdRxValue(val, false));
        }

        private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
            // Explicit-attribute overload: both the attribute definition and the value are wrapped
            // from their native pointers before the call.
            return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
        }

        /// <summary>
        /// Routes exceptions from an unsetAttr override to the native side, as copyFrom does.
        /// </summary>
        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
            try {
                unsetAttr(explicitAttrName);
            }
            catch (OdEdEmptyInput ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch (OdEdOtherInput ex2) {
                DOMAINMODEL_Globals.throw_native_OdError(ex2);
            }
            catch (OdError ex3) {
                DOMAINMODEL_Globals.throw_native_OdError(ex3);
            }
            catch (Exception ex4) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex4.ToString());
            }
        }

        private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
            // Converts the managed comparison result to int for the native delegate signature.
            return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Copies late-bound data from the other instance, with errors routed to the native side.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
            try {
                copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
            }
            catch (OdEdEmptyInput ex) {
                DOMAINMODEL_Globals.throw_native_OdError(ex);
            }
            catch (OdEdOtherInput ex2) {
                DOMAINMODEL_Globals.throw_native_OdError(ex2);
            }
            catch (OdError ex3) {
                DOMAINMODEL_Globals.throw_native_OdError(ex3);
            }
            catch (Exception ex4) {
                DOMAINMODEL_Globals.throw_native_exception_string(ex4.ToString());
            }
        }

        private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
            // Returns the managed result of the early copy directly. This callback has no catch
            // block.
            return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
            // Returns the handle of the dynamic attribute key collection. A null collection
            // becomes a zero pointer.
            return new Func<IntPtr>(delegate {
                try {
                    HandleRef handleRef = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());

                    return handleRef.Handle;
                }
                catch (OdEdEmptyInput ex) {
                    DOMAINMODEL_Globals.throw_native_OdError(ex);

                    throw ex;
                }
                catch (OdEdOtherInput ex2) {
                    DOMAINMODEL_Globals.throw_native_OdError(ex2);

                    throw ex2;
                }
                catch (OdError ex3) {
                    DOMAINMODEL_Globals.throw_native_OdError(ex3);

                    throw ex3;
                }
                catch (Exception ex4) {
                    DOMAINMODEL_Globals.throw_native_exception_string(ex4.ToString());

                    throw ex4;
                }
            })();
        }
        /// <summary>
        /// Points to the native object as this class's type, separate from the upcast handle held
        /// by the base. It is zero once disposed.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Each delegate field holds one callback passed to native code. Keeping them as fields
        /// keeps them reachable as long as the instance is, which callbacks passed to native code
        /// require.
        /// </summary>
        private SwigDelegateDomainmodel_TargetCurve_0 swigDelegate0;
        private SwigDelegateDomainmodel_TargetCurve_1 swigDelegate1;
        private SwigDelegateDomainmodel_TargetCurve_2 swigDelegate2;
        private SwigDelegateDomainmodel_TargetCurve_3 swigDelegate3;
        private SwigDelegateDomainmodel_TargetCurve_4 swigDelegate4;
        private SwigDelegateDomainmodel_TargetCurve_5 swigDelegate5;
        private SwigDelegateDomainmodel_TargetCurve_6 swigDelegate6;
        private SwigDelegateDomainmodel_TargetCurve_7 swigDelegate7;
        private SwigDelegateDomainmodel_TargetCurve_8 swigDelegate8;
        private SwigDelegateDomainmodel_TargetCurve_9 swigDelegate9;
        private SwigDelegateDomainmodel_TargetCurve_10 swigDelegate10;
        private SwigDelegateDomainmodel_TargetCurve_11 swigDelegate11;
        private SwigDelegateDomainmodel_TargetCurve_12 swigDelegate12;
        private SwigDelegateDomainmodel_TargetCurve_13 swigDelegate13;
        private SwigDelegateDomainmodel_TargetCurve_14 swigDelegate14;
        private SwigDelegateDomainmodel_TargetCurve_15 swigDelegate15;
        private SwigDelegateDomainmodel_TargetCurve_16 swigDelegate16;
        private SwigDelegateDomainmodel_TargetCurve_17 swigDelegate17;
        private SwigDelegateDomainmodel_TargetCurve_18 swigDelegate18;
        private SwigDelegateDomainmodel_TargetCurve_19 swigDelegate19;
        private SwigDelegateDomainmodel_TargetCurve_20 swigDelegate20;
        private SwigDelegateDomainmodel_TargetCurve_21 swigDelegate21;
        private SwigDelegateDomainmodel_TargetCurve_22 swigDelegate22;
        private SwigDelegateDomainmodel_TargetCurve_23 swigDelegate23;
        private SwigDelegateDomainmodel_TargetCurve_24 swigDelegate24;
        private SwigDelegateDomainmodel_TargetCurve_25 swigDelegate25;
        private SwigDelegateDomainmodel_TargetCurve_26 swigDelegate26;
        private SwigDelegateDomainmodel_TargetCurve_27 swigDelegate27;
        private SwigDelegateDomainmodel_TargetCurve_28 swigDelegate28;
        private object locker = new object();

        /// <summary>
        /// Parameter-type lists used by GetMethod to pick one exact overload per delegate slot,
        /// with the same index as the slot. An empty array selects the parameterless overload.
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
        /// Native callback signatures. Index n matches swigDelegate n, swigMethodTypes n and its
        /// argument position in director_connect. Object arguments and results cross the boundary
        /// as IntPtr, and names as string.
        /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_TargetCurve_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateDomainmodel_TargetCurve_1();
        public delegate void SwigDelegateDomainmodel_TargetCurve_2(IntPtr pSource);
        public delegate int SwigDelegateDomainmodel_TargetCurve_3();
        public delegate bool SwigDelegateDomainmodel_TargetCurve_4();
        public delegate IntPtr SwigDelegateDomainmodel_TargetCurve_5();
        public delegate void SwigDelegateDomainmodel_TargetCurve_6(IntPtr pGsNode);
        public delegate IntPtr SwigDelegateDomainmodel_TargetCurve_7();
        public delegate void SwigDelegateDomainmodel_TargetCurve_8(IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_TargetCurve_9(IntPtr vd);
        public delegate uint SwigDelegateDomainmodel_TargetCurve_10();
        public delegate IntPtr SwigDelegateDomainmodel_TargetCurve_11();
        public delegate bool SwigDelegateDomainmodel_TargetCurve_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_TargetCurve_13(IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_TargetCurve_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_TargetCurve_15(IntPtr entityDef);
        public delegate IntPtr SwigDelegateDomainmodel_TargetCurve_16();
        public delegate IntPtr SwigDelegateDomainmodel_TargetCurve_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_TargetCurve_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_TargetCurve_19(IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_TargetCurve_20();
        public delegate void SwigDelegateDomainmodel_TargetCurve_21();
        public delegate bool SwigDelegateDomainmodel_TargetCurve_22(string explicitAttrName, IntPtr val);
        public delegate bool SwigDelegateDomainmodel_TargetCurve_23(IntPtr explicitAttr, IntPtr val);
        public delegate void SwigDelegateDomainmodel_TargetCurve_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_TargetCurve_25(IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_TargetCurve_26(IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_TargetCurve_27(IntPtr otherInstance);
        public delegate IntPtr SwigDelegateDomainmodel_TargetCurve_28();
    }
}
