/*
 * Exposes a native inverse-attribute dictionary object to managed code through a wrapper that
 * holds its native pointer and forwards each call across P/Invoke to sdai_GlobalsPINVOKE. After
 * every native call the wrapper checks SWIGPendingException and rethrows any error the native side
 * recorded, so failures surface as managed exceptions instead of bad return values. Objects built
 * with the parameterless constructor are also wired for callbacks: SwigDirectorConnect hands the
 * native object one delegate per virtual method that a managed subclass overrides, and each
 * SwigDirectorMethod converts raw pointers to wrappers, calls the override and converts the result
 * back. Reflection over the runtime type, through SwigDerivedClassHasMethod and the static
 * swigMethodTypes arrays, decides both which callbacks are connected and which native entry point
 * the virtual wrappers call.
 */
namespace QUALENIX.Sdai.sdai {
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;
    
    public class OdDAI_InverseAttribute : OdDAI_Attribute {
        /// <summary>
        /// Pointer to the native object as this class sees it. The base class gets the upcast
        /// pointer instead, so the two may differ under multiple inheritance. Dispose resets it to
        /// zero once the native object is released.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        
        /// <summary>
        /// One field per native virtual slot. Each stays null unless the runtime type overrides the
        /// matching method. Keeping the delegates in fields keeps them reachable for as long as
        /// this wrapper is, which native code that stores and later invokes them depends on.
        /// </summary>
        private SwigDelegateOdDAI_InverseAttribute_0 swigDelegate0;
        private SwigDelegateOdDAI_InverseAttribute_1 swigDelegate1;
        private SwigDelegateOdDAI_InverseAttribute_2 swigDelegate2;
        private SwigDelegateOdDAI_InverseAttribute_3 swigDelegate3;
        private SwigDelegateOdDAI_InverseAttribute_4 swigDelegate4;
        private SwigDelegateOdDAI_InverseAttribute_5 swigDelegate5;
        private SwigDelegateOdDAI_InverseAttribute_6 swigDelegate6;
        private SwigDelegateOdDAI_InverseAttribute_7 swigDelegate7;
        private SwigDelegateOdDAI_InverseAttribute_8 swigDelegate8;
        private SwigDelegateOdDAI_InverseAttribute_9 swigDelegate9;
        private SwigDelegateOdDAI_InverseAttribute_10 swigDelegate10;
        private SwigDelegateOdDAI_InverseAttribute_11 swigDelegate11;
        private SwigDelegateOdDAI_InverseAttribute_12 swigDelegate12;
        private SwigDelegateOdDAI_InverseAttribute_13 swigDelegate13;
        private SwigDelegateOdDAI_InverseAttribute_14 swigDelegate14;
        private SwigDelegateOdDAI_InverseAttribute_15 swigDelegate15;
        private SwigDelegateOdDAI_InverseAttribute_16 swigDelegate16;
        private SwigDelegateOdDAI_InverseAttribute_17 swigDelegate17;
        private SwigDelegateOdDAI_InverseAttribute_18 swigDelegate18;
        private SwigDelegateOdDAI_InverseAttribute_19 swigDelegate19;
        private SwigDelegateOdDAI_InverseAttribute_20 swigDelegate20;
        private SwigDelegateOdDAI_InverseAttribute_21 swigDelegate21;
        private SwigDelegateOdDAI_InverseAttribute_22 swigDelegate22;

        /// <summary>
        /// Created per instance but never taken here; Dispose locks on this instead.
        /// </summary>
        private object locker = new object();
        
        /// <summary>
        /// Wraps an existing native pointer without creating anything. cMemoryOwn decides whether
        /// Dispose deletes the native object, so pass true only when this wrapper is to be its sole
        /// owner.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDAI_InverseAttribute(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
            // Stored after the base constructor has run, so base initialisation cannot use this
            // field.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns a zero handle for a null wrapper, so callers can pass null straight into native
        /// calls as a null pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_InverseAttribute obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs under lock(this) so two threads disposing at once cannot both delete the native
        /// object.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock (this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    // The ownership flag is cleared before the delete call, so a second Dispose on
                    // the same wrapper skips the delete even though swigCPtr is also reset below.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        sdai_GlobalsPINVOKE.delete_OdDAI_InverseAttribute(swigCPtr);
                    }
                    // Zeroing the handle makes later Dispose calls skip this block. base.Dispose
                    // still runs every time, including when the handle was already zero.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Asks the native runtime-type system to cast pObj. A null pObj is passed as a zero
        /// pointer. Any error recorded natively is rethrown after the call.
        /// </summary>
        public static OdDAI_InverseAttribute cast(OdRxObject pObj) {
            OdDAI_InverseAttribute ret = Helpers.GetRXObject<OdDAI_InverseAttribute>(sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_cast(OdRxObject.getCPtr(pObj)), true, true);        
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the native class descriptor for the type itself; no instance is needed.
        /// </summary>
        public static OdRxClass desc() {
            OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_desc(), false, true);        
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// When the runtime type declares its own isA with the parameter list in swigMethodTypes1,
        /// the explicit native entry point is called instead of the virtual one. A base call from
        /// such an override then reaches the native implementation rather than being dispatched
        /// back into the managed override.
        /// </summary>
        public override OdRxClass isA() {
            OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_isASwigExplicitOdDAI_InverseAttribute(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_isA(swigCPtr)), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same dispatch choice as isA, keyed on a derived queryX(OdRxClass). A null protocolClass
        /// is passed as a zero pointer.
        /// </summary>
        public override OdRxObject queryX(OdRxClass protocolClass) {
            OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_queryXSwigExplicitOdDAI_InverseAttribute(swigCPtr, OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Chains to the pointer constructor with a new native object and ownership set to true, so
        /// swigCPtr is already valid when SwigDirectorConnect runs below. Connecting before that
        /// would hand the delegates to a null native pointer.
        /// </summary>
        public OdDAI_InverseAttribute() : this(sdai_GlobalsPINVOKE.new_OdDAI_InverseAttribute(), true) {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
        
            // Registers this instance with DelegateHolder right after its delegates exist, then
            // fetches the memory manager's current transaction. The transaction value is not
            // stored.
            DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_InverseAttribute>(this);
            MemoryManager memMgr = MemoryManager.GetMemoryManager();
            memMgr.GetCurrentTransaction();

        }

        /// <summary>
        /// Full overload: every property of the inverse attribute is passed to native code at once.
        /// Null entities or a null inverted attribute become zero pointers.
        /// </summary>
        public static OdDAI_InverseAttribute createObject(string name, OdDAI_Entity parentEntity, OdDAI_Entity domain, OdDAI_ExplicitAttribute invertedAttr, int minCardinality, int maxCardinality, bool duplicates) {
            OdDAI_InverseAttribute ret = Helpers.GetRXObject<OdDAI_InverseAttribute>(sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_createObject__SWIG_0(name, OdDAI_Entity.getCPtr(parentEntity), OdDAI_Entity.getCPtr(domain), OdDAI_ExplicitAttribute.getCPtr(invertedAttr), minCardinality, maxCardinality, duplicates), true, true);        
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same as the full overload but omits duplicates, leaving that value to the native
        /// overload.
        /// </summary>
        public static OdDAI_InverseAttribute createObject(string name, OdDAI_Entity parentEntity, OdDAI_Entity domain, OdDAI_ExplicitAttribute invertedAttr, int minCardinality, int maxCardinality) {
            OdDAI_InverseAttribute ret = Helpers.GetRXObject<OdDAI_InverseAttribute>(sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_createObject__SWIG_1(name, OdDAI_Entity.getCPtr(parentEntity), OdDAI_Entity.getCPtr(domain), OdDAI_ExplicitAttribute.getCPtr(invertedAttr), minCardinality, maxCardinality), true, true);        
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Omits maxCardinality and duplicates, which the native overload then supplies.
        /// </summary>
        public static OdDAI_InverseAttribute createObject(string name, OdDAI_Entity parentEntity, OdDAI_Entity domain, OdDAI_ExplicitAttribute invertedAttr, int minCardinality) {
            OdDAI_InverseAttribute ret = Helpers.GetRXObject<OdDAI_InverseAttribute>(sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_createObject__SWIG_2(name, OdDAI_Entity.getCPtr(parentEntity), OdDAI_Entity.getCPtr(domain), OdDAI_ExplicitAttribute.getCPtr(invertedAttr), minCardinality), true, true);        
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Supplies only the name and the three related definitions; the native overload supplies
        /// both cardinalities and duplicates.
        /// </summary>
        public static OdDAI_InverseAttribute createObject(string name, OdDAI_Entity parentEntity, OdDAI_Entity domain, OdDAI_ExplicitAttribute invertedAttr) {
            OdDAI_InverseAttribute ret = Helpers.GetRXObject<OdDAI_InverseAttribute>(sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_createObject__SWIG_3(name, OdDAI_Entity.getCPtr(parentEntity), OdDAI_Entity.getCPtr(domain), OdDAI_ExplicitAttribute.getCPtr(invertedAttr)), true, true);        
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the entity wrapper that the native object reports as its domain.
        /// </summary>
        public OdDAI_Entity domain() {
            OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_domain(swigCPtr), false, true);        
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the inverse attribute that the native object reports for redeclaring, wrapped
        /// the same way as domain.
        /// </summary>
        public OdDAI_InverseAttribute redeclaring() {
            OdDAI_InverseAttribute ret = Helpers.GetRXObject<OdDAI_InverseAttribute>(sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_redeclaring(swigCPtr), false, true);        
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the explicit attribute that the native object reports as inverted by this one.
        /// </summary>
        public OdDAI_ExplicitAttribute invertedAttr() {
            OdDAI_ExplicitAttribute ret = Helpers.GetRXObject<OdDAI_ExplicitAttribute>(sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_invertedAttr(swigCPtr), false, true);        
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Reads the value straight from the native object; no range check is made on this side.
        /// </summary>
        public int minCardinality() {
            var ret = sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_minCardinality(swigCPtr);        
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int maxCardinality() {
            var ret = sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_maxCardinality(swigCPtr);        
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool duplicates() {
            var ret = sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_duplicates(swigCPtr);        
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Dispatch choice as for isA, keyed on a derived getAttr(string).
        /// </summary>
        public override OdRxValue getAttr(string attrName) {
            // The returned OdRxValue does not own the native value.
            OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes19) ? sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_getAttrSwigExplicitOdDAI_InverseAttribute(swigCPtr, attrName) : sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_getAttr(swigCPtr, attrName)), false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override OdDAI_AttributeType getAttributeType() {
            // The native side returns an integer that is cast to OdDAI_AttributeType without
            // checking that it names a defined member.
            var ret = (SwigDerivedClassHasMethod("getAttributeType", swigMethodTypes22) ? sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_getAttributeTypeSwigExplicitOdDAI_InverseAttribute(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_getAttributeType(swigCPtr));        
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (OdDAI_AttributeType)ret;
        }

        public bool isAggregate() {
            var ret = sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_isAggregate(swigCPtr);        
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The wrapper is built with false, like the OdRxValue in getAttr, so it does not own the
        /// native array.
        /// </summary>
        public OdArray_const_OdDAI_Entity__p_OdObjectsAllocator redeclaredIn() {
            OdArray_const_OdDAI_Entity__p_OdObjectsAllocator ret = new OdArray_const_OdDAI_Entity__p_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_redeclaredIn(swigCPtr), false);        
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// A null entity is passed as a zero pointer; the result comes from the native check.
        /// </summary>
        public bool isRedeclaredIn(OdDAI_Entity entity) {
            var ret = sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_isRedeclaredIn(swigCPtr, OdDAI_Entity.getCPtr(entity));        
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Takes a raw pointer rather than a wrapper, so it can be used before any managed wrapper
        /// exists for that object.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string ret = sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_getRealClassName(ptr);        
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Parameterless overload: creates the native object with all properties supplied by native
        /// code. Ownership is passed to the wrapper as in the other createObject overloads.
        /// </summary>
        public static OdDAI_InverseAttribute createObject() {
            OdDAI_InverseAttribute ret = Helpers.GetRXObject<OdDAI_InverseAttribute>(sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_createObject__SWIG_4(), true, true);        
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each check pairs a method name with its parameter-type array, so overloads such as the
        /// two isInstanceOf forms are told apart by signature. Slots the subclass does not override
        /// stay null, which tells native code to keep its own implementation.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateOdDAI_InverseAttribute_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateOdDAI_InverseAttribute_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateOdDAI_InverseAttribute_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateOdDAI_InverseAttribute_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateOdDAI_InverseAttribute_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateOdDAI_InverseAttribute_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateOdDAI_InverseAttribute_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateOdDAI_InverseAttribute_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateOdDAI_InverseAttribute_8(SwigDirectorMethodsubSetAttributes);
            if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateOdDAI_InverseAttribute_9(SwigDirectorMethodsubWorldDraw);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateOdDAI_InverseAttribute_10(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateOdDAI_InverseAttribute_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateOdDAI_InverseAttribute_12(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateOdDAI_InverseAttribute_13(SwigDirectorMethodowningModel);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateOdDAI_InverseAttribute_14(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateOdDAI_InverseAttribute_15(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateOdDAI_InverseAttribute_16(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateOdDAI_InverseAttribute_17(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateOdDAI_InverseAttribute_18(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateOdDAI_InverseAttribute_19(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateOdDAI_InverseAttribute_20(SwigDirectorMethodtestAttr__SWIG_0);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateOdDAI_InverseAttribute_21(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("getAttributeType", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateOdDAI_InverseAttribute_22(SwigDirectorMethodgetAttributeType);

            // The 23 delegates are passed in index order 0 to 22, and that order must match the
            // native connect signature. Adding or reordering a slot means changing the delegate
            // type, field, type array, check and argument together.
            sdai_GlobalsPINVOKE.OdDAI_InverseAttribute_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
        }

        /// <summary>
        /// GetMethod with explicit parameter types finds the most derived public or non-public
        /// instance method with exactly that signature. IsSubclassOf is false for the class itself,
        /// so on a plain OdDAI_InverseAttribute every check returns false. If class MyAttr derives
        /// from it and overrides isA(), DeclaringType is MyAttr and the result is true.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_InverseAttribute));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Native callback signatures. Object arguments and results travel as IntPtr, enum results
        /// as int or uint, and names as string. The index in each delegate's name is the slot
        /// number used in SwigDirectorConnect.
        /// </summary>
        public delegate IntPtr SwigDelegateOdDAI_InverseAttribute_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateOdDAI_InverseAttribute_1();
        public delegate void SwigDelegateOdDAI_InverseAttribute_2(IntPtr pSource);
        public delegate int SwigDelegateOdDAI_InverseAttribute_3();
        public delegate bool SwigDelegateOdDAI_InverseAttribute_4();
        public delegate IntPtr SwigDelegateOdDAI_InverseAttribute_5();
        public delegate void SwigDelegateOdDAI_InverseAttribute_6(IntPtr arg0);
        public delegate IntPtr SwigDelegateOdDAI_InverseAttribute_7();
        public delegate uint SwigDelegateOdDAI_InverseAttribute_8(IntPtr arg0);
        public delegate bool SwigDelegateOdDAI_InverseAttribute_9(IntPtr arg0);
        public delegate void SwigDelegateOdDAI_InverseAttribute_10(IntPtr arg0);
        public delegate uint SwigDelegateOdDAI_InverseAttribute_11(IntPtr vd);
        public delegate uint SwigDelegateOdDAI_InverseAttribute_12();
        public delegate IntPtr SwigDelegateOdDAI_InverseAttribute_13();
        public delegate bool SwigDelegateOdDAI_InverseAttribute_14(string entityName);
        public delegate bool SwigDelegateOdDAI_InverseAttribute_15(IntPtr entityDef);
        public delegate bool SwigDelegateOdDAI_InverseAttribute_16(string entityName);
        public delegate bool SwigDelegateOdDAI_InverseAttribute_17(IntPtr entityDef);
        public delegate IntPtr SwigDelegateOdDAI_InverseAttribute_18();
        public delegate IntPtr SwigDelegateOdDAI_InverseAttribute_19(string attrName);
        public delegate bool SwigDelegateOdDAI_InverseAttribute_20(string attrName);
        public delegate bool SwigDelegateOdDAI_InverseAttribute_21(IntPtr attribute);
        public delegate int SwigDelegateOdDAI_InverseAttribute_22();

        /// <summary>
        /// Parameter lists matching the delegate indices. They are used by SwigDirectorConnect and
        /// by the virtual wrappers above: 0 for queryX, 1 for isA, 19 for getAttr and 22 for
        /// getAttributeType.
        /// </summary>
        static Type[] swigMethodTypes0 = new System.Type[] { typeof(OdRxClass) };
        static Type[] swigMethodTypes1 = new System.Type[] {  };
        static Type[] swigMethodTypes2 = new System.Type[] { typeof(OdRxObject) };
        static Type[] swigMethodTypes3 = new System.Type[] {  };
        static Type[] swigMethodTypes4 = new System.Type[] {  };
        static Type[] swigMethodTypes5 = new System.Type[] {  };
        static Type[] swigMethodTypes6 = new System.Type[] { typeof(OdGsCache) };
        static Type[] swigMethodTypes7 = new System.Type[] {  };
        static Type[] swigMethodTypes8 = new System.Type[] { typeof(OdGiDrawableTraits) };
        static Type[] swigMethodTypes9 = new System.Type[] { typeof(OdGiWorldDraw) };
        static Type[] swigMethodTypes10 = new System.Type[] { typeof(OdGiViewportDraw) };
        static Type[] swigMethodTypes11 = new System.Type[] { typeof(OdGiViewportDraw) };
        static Type[] swigMethodTypes12 = new System.Type[] {  };
        static Type[] swigMethodTypes13 = new System.Type[] {  };
        static Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
        static Type[] swigMethodTypes15 = new System.Type[] { typeof(OdDAI_Entity) };
        static Type[] swigMethodTypes16 = new System.Type[] { typeof(string) };
        static Type[] swigMethodTypes17 = new System.Type[] { typeof(OdDAI_Entity) };
        static Type[] swigMethodTypes18 = new System.Type[] {  };
        static Type[] swigMethodTypes19 = new System.Type[] { typeof(string) };
        static Type[] swigMethodTypes20 = new System.Type[] { typeof(string) };
        static Type[] swigMethodTypes21 = new System.Type[] { typeof(OdDAI_Attribute) };
        static Type[] swigMethodTypes22 = new System.Type[] {  };

        /// <summary>
        /// Wraps the incoming pointer, calls the possibly overridden queryX, and returns the raw
        /// handle of the result. A null result becomes a zero pointer through getCPtr.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
            OdRxClass recheckProtocolClass = Helpers.GetRXObject<OdRxClass>(protocolClass, false, false);
            return OdRxObject.getCPtr(this.queryX(recheckProtocolClass)).Handle;
        }

        /// <summary>
        /// Returns the class descriptor from the managed override as a raw handle; a null result
        /// becomes a zero pointer.
        /// </summary>
        private IntPtr SwigDirectorMethodisA() {
            return OdRxClass.getCPtr(this.isA()).Handle;
        }

        /// <summary>
        /// The callback returns nothing, so errors cannot travel back as a value. Each exception is
        /// instead handed to a native rethrow helper: OdError kinds as errors, anything else as its
        /// ToString() text.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
            try {
                OdRxObject recheckPSource = Helpers.GetRXObject<OdRxObject>(pSource, false, false);
                this.copyFrom(recheckPSource);
            } catch (OdEdEmptyInput ex1) {
                sdai_Globals.throw_native_OdError(ex1);
            } catch (OdEdOtherInput ex1) {
                sdai_Globals.throw_native_OdError(ex1);
            } catch (OdError ex1) {
                sdai_Globals.throw_native_OdError(ex1);
            } catch (Exception ex) {
                sdai_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Cast to int because the native callback expects the enum's integer value.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            return (int) this.drawableType();
        }

        private bool SwigDirectorMethodisPersistent() {
            return this.isPersistent();
        }

        /// <summary>
        /// Wrapped in a Func so that each catch can report the error natively and then throw. A
        /// lambda returning IntPtr must return or throw on every path, so the throw is what lets
        /// the catches compile.
        /// </summary>
        private IntPtr SwigDirectorMethodid() {
            Func<IntPtr> retToObj = () => {
                try {
                    // A null id from the override becomes a zero pointer.
                    HandleRef ret = OdDbStub.getCPtr(this.id());
                    return ret.Handle;
                } catch (OdEdEmptyInput ex1) {
                    sdai_Globals.throw_native_OdError(ex1);
                    throw ex1;
                } catch (OdEdOtherInput ex1) {
                    sdai_Globals.throw_native_OdError(ex1);
                    throw ex1;
                } catch (OdError ex1) {
                    sdai_Globals.throw_native_OdError(ex1);
                    throw ex1;
                } catch (Exception ex) {
                    sdai_Globals.throw_native_exception_string(ex.ToString());
                    throw ex;
                }
            };
            return retToObj();
        }

        /// <summary>
        /// Same error routing as copyFrom: the incoming cache pointer is wrapped, then passed to
        /// the managed setGsNode.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
            try {
                OdGsCache recheckArg0 = Helpers.GetRXObject<OdGsCache>(arg0, false, false);
                this.setGsNode(recheckArg0);
            } catch (OdEdEmptyInput ex1) {
                sdai_Globals.throw_native_OdError(ex1);
            } catch (OdEdOtherInput ex1) {
                sdai_Globals.throw_native_OdError(ex1);
            } catch (OdError ex1) {
                sdai_Globals.throw_native_OdError(ex1);
            } catch (Exception ex) {
                sdai_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the handle of whatever gsNode yields; null becomes a zero pointer.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
            return OdGsCache.getCPtr(this.gsNode()).Handle;
        }

        /// <summary>
        /// Wraps the traits pointer and returns the override's flags unchanged as uint.
        /// </summary>
        private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
            OdGiDrawableTraits recheckArg0 = Helpers.GetRXObject<OdGiDrawableTraits>(arg0, false, false);
            return this.subSetAttributes(recheckArg0);
        }

        /// <summary>
        /// Wraps the draw context pointer and passes the override's boolean straight back to native
        /// code.
        /// </summary>
        private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
            OdGiWorldDraw recheckArg0 = Helpers.GetRXObject<OdGiWorldDraw>(arg0, false, false);
            return this.subWorldDraw(recheckArg0);
        }

        /// <summary>
        /// Void callback, so errors are routed to native code the same way as in copyFrom.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
            try {
                OdGiViewportDraw recheckArg0 = Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false);
                this.subViewportDraw(recheckArg0);
            } catch (OdEdEmptyInput ex1) {
                sdai_Globals.throw_native_OdError(ex1);
            } catch (OdEdOtherInput ex1) {
                sdai_Globals.throw_native_OdError(ex1);
            } catch (OdError ex1) {
                sdai_Globals.throw_native_OdError(ex1);
            } catch (Exception ex) {
                sdai_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Wraps the viewport draw pointer and returns the override's flags unchanged.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
            OdGiViewportDraw recheckVd = Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false);
            return this.subViewportDrawLogicalFlags(recheckVd);
        }

        /// <summary>
        /// Passes the override's flags unchanged to native code.
        /// </summary>
        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return this.subRegenSupportFlags();
        }

        /// <summary>
        /// Returns the handle of the owning model; null becomes a zero pointer.
        /// </summary>
        private IntPtr SwigDirectorMethodowningModel() {
            return OdDAI_Model.getCPtr(this.owningModel()).Handle;
        }

        /// <summary>
        /// String overload; the name is passed to the managed method as received.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            return this.isInstanceOf(entityName);
        }

        /// <summary>
        /// Pointer overload: the entity pointer is wrapped before calling isInstanceOf, which the
        /// type array in slot 15 tells apart from the string form in slot 14.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
            OdDAI_Entity recheckEntityDef = Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false);
            return this.isInstanceOf(recheckEntityDef);
        }

        /// <summary>
        /// String form of isKindOf, slot 16.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            return this.isKindOf(entityName);
        }

        /// <summary>
        /// Entity form of isKindOf, slot 17, wrapped the same way as isInstanceOf.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
            OdDAI_Entity recheckEntityDef = Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false);
            return this.isKindOf(recheckEntityDef);
        }

        /// <summary>
        /// Returns the handle of the instance type entity; null becomes a zero pointer.
        /// </summary>
        private IntPtr SwigDirectorMethodgetInstanceType() {
            return OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
        }

        /// <summary>
        /// Uses the same Func-and-rethrow structure as the id callback, because a value must be
        /// returned or an exception thrown on every path.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAttr(string attrName) {
            Func<IntPtr> retToObj = () => {
                try {
                    // The handle of the managed OdRxValue returned by getAttr is passed back to
                    // native code as a raw pointer.
                    HandleRef ret = OdRxValue.getCPtr(this.getAttr(attrName));
                    return ret.Handle;
                } catch (OdEdEmptyInput ex1) {
                    sdai_Globals.throw_native_OdError(ex1);
                    throw ex1;
                } catch (OdEdOtherInput ex1) {
                    sdai_Globals.throw_native_OdError(ex1);
                    throw ex1;
                } catch (OdError ex1) {
                    sdai_Globals.throw_native_OdError(ex1);
                    throw ex1;
                } catch (Exception ex) {
                    sdai_Globals.throw_native_exception_string(ex.ToString());
                    throw ex;
                }
            };
            return retToObj();
        }

        /// <summary>
        /// String overload of testAttr, slot 20.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
            return this.testAttr(attrName);
        }

        /// <summary>
        /// Unlike the other callbacks, the attribute pointer is wrapped with true as the second
        /// argument to GetRXObject.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
            OdDAI_Attribute recheckAttribute = Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false);
            return this.testAttr(recheckAttribute);
        }

        /// <summary>
        /// Cast to int so the enum crosses back as the integer the native callback expects;
        /// getAttributeType above reverses this cast.
        /// </summary>
        private int SwigDirectorMethodgetAttributeType() {
            return (int) this.getAttributeType();
        }

    }

}
