/*
 * Wraps a native transformation entity (rotation matrix, scale and translation vector) for .NET.
 * Each public call passes swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point and then rethrows
 * any exception the native side left pending. An instance either wraps an existing native object
 * (pointer constructor, createObject, cast) or creates a new one with the default constructor. The
 * default constructor also connects a SWIG director, so native code can call back into C#
 * overrides. SwigDerivedClassHasMethod links both directions: the overridable wrappers use it to
 * choose between two native entries, and SwigDirectorConnect uses it to register only the
 * callbacks a subclass supplies. Dispose deletes the native object at most once, and only while
 * this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The base constructor receives the pointer after the native upcast, while this class keeps
    /// the original pointer in swigCPtr. Calls made through the base and calls made here therefore
    /// reach the same native object through differently typed pointers.
    /// </summary>
    public class Domainmodel_CartesianTransformation : Domainmodel_OdDOMAINMODELInstance {
        /// <summary>
        /// Native pointer for this exact class, passed first to every
        /// Domainmodel_CartesianTransformation_* entry point. Dispose replaces it with IntPtr.Zero,
        /// and from then on getCPtr hands out that zero handle. Wrapping it in a HandleRef keeps
        /// this wrapper reachable for the length of each P/Invoke call.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// There is one field for each overridable native virtual, and index N matches delegate
        /// type N and swigMethodTypesN. SwigDirectorConnect fills only the fields whose method a
        /// subclass overrides and leaves the rest null. Keeping the delegates in fields keeps them
        /// alive while native code holds their function pointers, because the garbage collector
        /// does not see references held by native code.
        /// </summary>
        private SwigDelegateDomainmodel_CartesianTransformation_0 swigDelegate0;
        private SwigDelegateDomainmodel_CartesianTransformation_1 swigDelegate1;
        private SwigDelegateDomainmodel_CartesianTransformation_2 swigDelegate2;
        private SwigDelegateDomainmodel_CartesianTransformation_3 swigDelegate3;
        private SwigDelegateDomainmodel_CartesianTransformation_4 swigDelegate4;
        private SwigDelegateDomainmodel_CartesianTransformation_5 swigDelegate5;
        private SwigDelegateDomainmodel_CartesianTransformation_6 swigDelegate6;
        private SwigDelegateDomainmodel_CartesianTransformation_7 swigDelegate7;
        private SwigDelegateDomainmodel_CartesianTransformation_8 swigDelegate8;
        private SwigDelegateDomainmodel_CartesianTransformation_9 swigDelegate9;
        private SwigDelegateDomainmodel_CartesianTransformation_10 swigDelegate10;
        private SwigDelegateDomainmodel_CartesianTransformation_11 swigDelegate11;
        private SwigDelegateDomainmodel_CartesianTransformation_12 swigDelegate12;
        private SwigDelegateDomainmodel_CartesianTransformation_13 swigDelegate13;
        private SwigDelegateDomainmodel_CartesianTransformation_14 swigDelegate14;
        private SwigDelegateDomainmodel_CartesianTransformation_15 swigDelegate15;
        private SwigDelegateDomainmodel_CartesianTransformation_16 swigDelegate16;
        private SwigDelegateDomainmodel_CartesianTransformation_17 swigDelegate17;
        private SwigDelegateDomainmodel_CartesianTransformation_18 swigDelegate18;
        private SwigDelegateDomainmodel_CartesianTransformation_19 swigDelegate19;
        private SwigDelegateDomainmodel_CartesianTransformation_20 swigDelegate20;
        private SwigDelegateDomainmodel_CartesianTransformation_21 swigDelegate21;
        private SwigDelegateDomainmodel_CartesianTransformation_22 swigDelegate22;
        private SwigDelegateDomainmodel_CartesianTransformation_23 swigDelegate23;
        private SwigDelegateDomainmodel_CartesianTransformation_24 swigDelegate24;
        private SwigDelegateDomainmodel_CartesianTransformation_25 swigDelegate25;
        private SwigDelegateDomainmodel_CartesianTransformation_26 swigDelegate26;
        private SwigDelegateDomainmodel_CartesianTransformation_27 swigDelegate27;
        private SwigDelegateDomainmodel_CartesianTransformation_28 swigDelegate28;
        
        /// <summary>
        /// Hidden from IntelliSense because it adopts a raw pointer. cMemoryOwn is handed to the
        /// base constructor, and Dispose later deletes the native object only while swigCMemOwn is
        /// true. The base receives the pointer converted by the native upcast helper, while this
        /// class stores the unconverted one.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_CartesianTransformation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_SWIGUpcast(cPtr), cMemoryOwn) {
            this.swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Returns obj's native handle for use as a P/Invoke argument. A null obj yields a
        /// HandleRef around IntPtr.Zero instead of throwing, so callers can forward an optional
        /// wrapper without checking it first. A disposed obj also yields a zero handle, because
        /// Dispose has replaced its swigCPtr.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_CartesianTransformation obj) {
            if (obj != null) {
                return obj.swigCPtr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// The lock on this wrapper stops two threads from both deleting the native object.
        /// swigCMemOwn is cleared before delete_ is called, so a second entry finds the flag false
        /// and skips the delete. That second entry may be another thread after the lock is
        /// released, or a same-thread re-entry, which C# locks allow. A wrapper that does not own
        /// its object only forgets the pointer. base.Dispose runs in every case, including when the
        /// handle was already zero.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if ((this.swigCPtr.Handle != IntPtr.Zero)) {
                    if (this.swigCMemOwn) {
                        this.swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CartesianTransformation(this.swigCPtr);
                    }
                    // Zeroing the handle makes a repeated Dispose skip this whole block, and makes
                    // getCPtr return a zero handle from now on.
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Static, so it needs no instance and never goes through the director. It reports the
        /// descriptor registered for this native class. isA, by contrast, reports one for a
        /// particular object and may be answered by a C# override.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_desc(), false, true);
            // Errors raised in native code are recorded in SWIGPendingException instead of
            // crossing the P/Invoke boundary. This check rethrows such an error as a C# exception
            // before the wrapped result reaches the caller.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// When a C# subclass overrides isA, the call goes to the SwigExplicit entry, which runs
        /// the native implementation directly. The plain entry dispatches virtually, through the
        /// director and back into the override, so a subclass calling base.isA() would recurse
        /// without end. Example: MyTransform overrides isA and returns base.isA(). Inside base.isA
        /// the check finds MyTransform.isA, takes the explicit entry, and the native implementation
        /// answers after one level.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1))? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_isASwigExplicitDomainmodel_CartesianTransformation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_isA(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// queryX chooses its entry the same way isA does, using swigMethodTypes0 as the signature
        /// to look up. protocolClass is converted with OdRxClass.getCPtr before either entry is
        /// called.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0))? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_queryXSwigExplicitDomainmodel_CartesianTransformation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Static and declared new, so it hides the base class's initEntity rather than overriding
        /// it. Which version runs depends on the type named at the call site. It passes the
        /// entity's native pointer to the native initializer and returns nothing.
        /// </summary>
        new public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Creates a native instance for the given model through native overload SWIG_0 and wraps
        /// it. The parameterless createObject further down uses overload SWIG_1 instead. Unlike
        /// desc, isA and queryX, this asks GetRXObject for the wrapper with true as its first flag.
        /// </summary>
        new public static Domainmodel_CartesianTransformation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
            Domainmodel_CartesianTransformation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CartesianTransformation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Asks native code to cast pObj to this class and wraps whatever pointer comes back, using
        /// the same flags as createObject. pObj is converted with OdRxObject.getCPtr first. The
        /// result for an object of another type is decided by the native cast and by GetRXObject,
        /// not here.
        /// </summary>
        new public static Domainmodel_CartesianTransformation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            Domainmodel_CartesianTransformation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CartesianTransformation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The caller allocates the two-dimensional array and passes it in. The method returns
        /// void, so the native result reaches the caller only through the RotationMatrix argument.
        /// </summary>
        public void getRotationMatrix(QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray2d RotationMatrix) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_getRotationMatrix(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray2d.getCPtr(RotationMatrix));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Each call builds a new OdDAI_List_OdDAI_Aggr__p wrapper around the pointer the native
        /// accessor returns. It passes false as the second constructor argument, the same position
        /// where this class's own constructor takes cMemoryOwn.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAI_List_OdDAI_Aggr__p rotationMatrix() {
            QUALENIX.Sdai.sdai.OdDAI_List_OdDAI_Aggr__p ret = new QUALENIX.Sdai.sdai.OdDAI_List_OdDAI_Aggr__p(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_rotationMatrix(swigCPtr), false);
            return ret;
        }
        
        /// <summary>
        /// getScale and setScale are not virtual and have no director path. They read and write the
        /// native value through swigCPtr, so a C# subclass cannot change what native code sees when
        /// it reads the scale.
        /// </summary>
        public double getScale() {
            double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_getScale(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Scale is passed on unchanged, with no check on this side. An error raised by the native
        /// setter surfaces through the pending-exception check that follows.
        /// </summary>
        public void setScale(double Scale) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_setScale(swigCPtr, Scale);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Same pattern as getRotationMatrix, but with a one-dimensional OdDoubleValuesArray that
        /// the caller supplies and that receives the result.
        /// </summary>
        public void getTranslationVector(QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray TranslationVector) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_getTranslationVector(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray.getCPtr(TranslationVector));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Counterpart of rotationMatrix for the translation list. Every call creates a new
        /// OdDAI_ListOfDouble wrapper over the native pointer, with false as its second argument.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAI_ListOfDouble translationVector() {
            QUALENIX.Sdai.sdai.OdDAI_ListOfDouble ret = new QUALENIX.Sdai.sdai.OdDAI_ListOfDouble(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_translationVector(swigCPtr), false);
            return ret;
        }
        
        /// <summary>
        /// The order here matters. The chained constructor creates the native object and sets
        /// swigCPtr, with true so this wrapper owns it. SwigDirectorConnect needs that pointer to
        /// hand delegates to native code. DelegateHolder is called last, once the delegate fields
        /// have been filled.
        /// </summary>
        public Domainmodel_CartesianTransformation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CartesianTransformation(), true) {
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Registers callbacks only for methods a C# subclass overrides. For an instance of
            // this exact class, every check fails and all 29 delegates stay null.
            SwigDirectorConnect();
            // Receives the fully connected instance, so it sees the final contents of every
            // swigDelegate field.
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_CartesianTransformation>(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }
        
        /// <summary>
        /// getAttr chooses its entry as isA does, using swigMethodTypes17. The native value that
        /// comes back is wrapped in a new OdRxValue with false as its second argument.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_getAttrSwigExplicitDomainmodel_CartesianTransformation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_getAttr(swigCPtr, attrName)), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Same explicit-or-virtual choice, looked up with the parameterless swigMethodTypes16. The
        /// returned entity is wrapped with the same flags as isA.
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
            QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_getInstanceTypeSwigExplicitDomainmodel_CartesianTransformation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_getInstanceType(swigCPtr)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// This checks swigMethodTypes22, the string-named overload, specifically. An override of
        /// only the OdDAI_ExplicitAttribute overload (swigMethodTypes23) therefore does not switch
        /// this method to the explicit entry.
        /// </summary>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
            bool ret = ((SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_putAttrSwigExplicitDomainmodel_CartesianTransformation(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Likewise bound to the string overload through swigMethodTypes18. Overriding only the
        /// OdDAI_Attribute overload (swigMethodTypes19) leaves this call on the virtual entry.
        /// </summary>
        public override bool testAttr(string explicitAttrName) {
            bool ret = ((SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_testAttrSwigExplicitDomainmodel_CartesianTransformation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_testAttr(swigCPtr, explicitAttrName));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Because unsetAttr returns void, the choice is made with if/else rather than a
        /// conditional expression. The lookup uses swigMethodTypes24.
        /// </summary>
        public override void unsetAttr(string explicitAttrName) {
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_unsetAttrSwigExplicitDomainmodel_CartesianTransformation(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_unsetAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Static, and takes a raw pointer rather than a wrapper, so it can be called on a native
        /// object that has no C# wrapper yet. The class name string comes from native code.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Parameterless factory that uses native overload SWIG_1 and wraps the result exactly as
        /// createObject(model) does.
        /// </summary>
        new public static Domainmodel_CartesianTransformation createObject() {
            Domainmodel_CartesianTransformation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CartesianTransformation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_createObject__SWIG_1(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Checks each of the 29 native virtuals, indices 0 to 28, and builds a delegate only when
        /// the runtime type overrides that method. It then passes all 29 fields, null or not, to
        /// director_connect. Arguments are positional, so swigDelegateN must stay in slot N.
        /// isInstanceOf, isKindOf, testAttr and putAttr each appear twice because they are
        /// overloaded, and the two entries differ only in their swigMethodTypes array.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_CartesianTransformation_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_CartesianTransformation_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_CartesianTransformation_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_CartesianTransformation_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_CartesianTransformation_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_CartesianTransformation_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_CartesianTransformation_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_CartesianTransformation_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_CartesianTransformation_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_CartesianTransformation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_CartesianTransformation_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_CartesianTransformation_11(SwigDirectorMethodowningModel);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_CartesianTransformation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_CartesianTransformation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_CartesianTransformation_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_CartesianTransformation_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_CartesianTransformation_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_CartesianTransformation_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_CartesianTransformation_18(SwigDirectorMethodtestAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_CartesianTransformation_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_CartesianTransformation_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_CartesianTransformation_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_CartesianTransformation_22(SwigDirectorMethodputAttr);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_CartesianTransformation_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_CartesianTransformation_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_CartesianTransformation_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_CartesianTransformation_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_CartesianTransformation_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_CartesianTransformation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CartesianTransformation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }
        
        /// <summary>
        /// Looks up methodName on the runtime type, including non-public instance methods, with
        /// exactly the parameter types in methodTypes. It reports whether the method found is
        /// declared in a class derived from this one. For a plain
        /// Domainmodel_CartesianTransformation the method is declared here or in a base, and
        /// IsSubclassOf returns false for the type itself, so the answer is false. Example: a
        /// subclass overrides getAttr(string), GetMethod returns that override, its DeclaringType
        /// is the subclass, and the result is true. The reflection runs on every call, including
        /// every call of an overridable wrapper.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CartesianTransformation));
            return hasDerivedMethod;
        }
        
        /// <summary>
        /// Director entry for queryX. The raw protocolClass pointer is wrapped with GetRXObject
        /// flags false, false, the C# override runs, and the handle of its result is returned to
        /// native code.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }
        
        /// <summary>
        /// Returns to native code the raw handle of the OdRxClass produced by the C# isA override.
        /// </summary>
        private IntPtr SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }
        
        /// <summary>
        /// Void callbacks catch every exception and pass it to native code through
        /// DOMAINMODEL_Globals, rather than letting it unwind through native frames. OdEdEmptyInput
        /// and OdEdOtherInput are caught before OdError. Each catch passes e with its own static
        /// type, so a different throw_native_OdError overload can be chosen for each. Any other
        /// exception is reduced to its ToString() text.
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
        /// The enum returned by the override is cast to int because delegate type 3 returns int.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            return (int)drawableType();
        }
        
        /// <summary>
        /// Passes the override's bool straight back, with no argument conversion and no catch.
        /// </summary>
        private bool SwigDirectorMethodisPersistent() {
            return isPersistent();
        }
        
        /// <summary>
        /// Value-returning callbacks run their body in an immediately invoked Func&lt;IntPtr&gt;
        /// that uses the same catch clauses as copyFrom. After reporting the error natively, each
        /// catch rethrows e, because every path of a value-returning body must return or throw. On
        /// success the OdDbStub handle from id() is returned.
        /// </summary>
        private IntPtr SwigDirectorMethodid() {
            return new System.Func<IntPtr>(() => { try { HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }).Invoke();
        }
        
        /// <summary>
        /// The native pointer is wrapped as OdGsCache before the override runs, and errors are
        /// handled as in copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
            try {
              setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
        /// Returns the raw handle of the OdGsCache that the override reports.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
        }
        
        /// <summary>
        /// arg0 is wrapped as OdGiViewportDraw before the override runs, and errors are handled as
        /// in copyFrom.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
            try {
              subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
        /// vd is wrapped as OdGiViewportDraw, and the override's uint flags are returned unchanged.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
            return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }
        
        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return subRegenSupportFlags();
        }
        
        /// <summary>
        /// Returns the raw handle of the OdDAI_Model that the override names as owner.
        /// </summary>
        private IntPtr SwigDirectorMethodowningModel() {
            return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
        }
        
        /// <summary>
        /// isInstanceOf has two director entries. This one receives the entity name as a string.
        /// The next receives a native entity pointer, wrapped as OdDAI_Entity. Each calls the
        /// matching C# overload.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            return isInstanceOf(entityName);
        }
        
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
            return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }
        
        /// <summary>
        /// Same split as isInstanceOf: the name-based isKindOf overload is here, and the
        /// OdDAI_Entity one follows.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            return isKindOf(entityName);
        }
        
        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
            return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }
        
        /// <summary>
        /// Returns the raw handle of the OdDAI_Entity the override reports as this instance's type.
        /// </summary>
        private IntPtr SwigDirectorMethodgetInstanceType() {
            return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
        }
        
        /// <summary>
        /// Uses the Func pattern from id. It returns the handle of the OdRxValue produced by the
        /// getAttr override, and reports and rethrows any error.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAttr(string attrName) {
            return new System.Func<IntPtr>(() => { try { HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }).Invoke();
        }
        
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
            return testAttr(explicitAttrName);
        }
        
        /// <summary>
        /// The attribute pointer is wrapped with true as the first GetRXObject flag, unlike most
        /// other callbacks here, which pass false.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
            return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }
        
        /// <summary>
        /// No arguments to convert; errors are handled with the catch pattern used in copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
            try {
              setInverseCounterParts();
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
        /// Same shape as setInverseCounterParts, calling the reset override instead.
        /// </summary>
        private void SwigDirectorMethodresetInverseCounterParts() {
            try {
              resetInverseCounterParts();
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
        /// The native value pointer is wrapped in a new OdRxValue with false as its second
        /// argument, as in getAttr, before the string overload of putAttr sees it.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
            return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }
        
        /// <summary>
        /// Both arguments are wrapped. The attribute uses true as the first GetRXObject flag, as in
        /// testAttr__SWIG_1, and the value is wrapped as in the string overload.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
            return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }
        
        /// <summary>
        /// Errors from the unsetAttr override are reported to native code with the catch pattern
        /// used in copyFrom.
        /// </summary>
        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
            try {
              unsetAttr(explicitAttrName);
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
        /// otherInstance is wrapped as OdDAI_ApplicationInstance, and the override's result is cast
        /// to int for delegate type 25.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
            return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }
        
        /// <summary>
        /// Wraps otherInstance as OdDAI_ApplicationInstance and applies the catch pattern used in
        /// copyFrom.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
            try {
              copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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
        /// Returns the override's bool directly after wrapping otherInstance, with no catch.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
            return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }
        
        /// <summary>
        /// Uses the Func pattern from id, returning the handle of the OdDAI_AttributeKeyCollection
        /// produced by the override.
        /// </summary>
        private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
            return new System.Func<IntPtr>(() => { try { HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }).Invoke();
        }
        
        /// <summary>
        /// Signatures of the callbacks native code invokes. Managed wrapper types travel as IntPtr,
        /// and strings stay strings. Slot N pairs with the field swigDelegateN and the array
        /// swigMethodTypesN.
        /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_CartesianTransformation_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateDomainmodel_CartesianTransformation_1();
        public delegate void SwigDelegateDomainmodel_CartesianTransformation_2(IntPtr pSource);
        public delegate int SwigDelegateDomainmodel_CartesianTransformation_3();
        public delegate bool SwigDelegateDomainmodel_CartesianTransformation_4();
        public delegate IntPtr SwigDelegateDomainmodel_CartesianTransformation_5();
        public delegate void SwigDelegateDomainmodel_CartesianTransformation_6(IntPtr pGsNode);
        public delegate IntPtr SwigDelegateDomainmodel_CartesianTransformation_7();
        public delegate void SwigDelegateDomainmodel_CartesianTransformation_8(IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_CartesianTransformation_9(IntPtr vd);
        public delegate uint SwigDelegateDomainmodel_CartesianTransformation_10();
        public delegate IntPtr SwigDelegateDomainmodel_CartesianTransformation_11();
        public delegate bool SwigDelegateDomainmodel_CartesianTransformation_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_CartesianTransformation_13(IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_CartesianTransformation_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_CartesianTransformation_15(IntPtr entityDef);
        public delegate IntPtr SwigDelegateDomainmodel_CartesianTransformation_16();
        public delegate IntPtr SwigDelegateDomainmodel_CartesianTransformation_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_CartesianTransformation_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_CartesianTransformation_19(IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_CartesianTransformation_20();
        public delegate void SwigDelegateDomainmodel_CartesianTransformation_21();
        public delegate bool SwigDelegateDomainmodel_CartesianTransformation_22(string explicitAttrName, IntPtr val);
        public delegate bool SwigDelegateDomainmodel_CartesianTransformation_23(IntPtr explicitAttr, IntPtr val);
        public delegate void SwigDelegateDomainmodel_CartesianTransformation_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_CartesianTransformation_25(IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_CartesianTransformation_26(IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_CartesianTransformation_27(IntPtr otherInstance);
        public delegate IntPtr SwigDelegateDomainmodel_CartesianTransformation_28();
        
        /// <summary>
        /// Static parameter-type arrays, shared by all instances, that let
        /// SwigDerivedClassHasMethod select one exact overload. An empty array matches the
        /// parameterless method of that name.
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
        /// <summary>
        /// swigMethodTypes12 and 14 (string) against 13 and 15 (OdDAI_Entity) are what tell the two
        /// isInstanceOf and the two isKindOf overloads apart.
        /// </summary>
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
        /// <summary>
        /// The first parameter type, string or OdDAI_ExplicitAttribute, is the only difference
        /// between the two putAttr signatures in slots 22 and 23.
        /// </summary>
        private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
        private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static Type[] swigMethodTypes28 = new Type[] {  };
        
        private object locker = new object();
    }
}
