/*
 * Wraps a native evaluated-characteristic entity instance so that .NET code can read and change
 * it. Each public method passes the native pointer held in swigCPtr to a
 * DOMAINMODEL_GlobalsPINVOKE entry, then checks whether the native side left an exception pending
 * and rethrows it. Virtual members support .NET subclasses. The public parameterless constructor
 * creates an owned native object and calls SwigDirectorConnect, which registers one delegate for
 * each virtual the subclass overrides, so native calls come back through the SwigDirectorMethod
 * callbacks into that override. When such a virtual is called from .NET, SwigDerivedClassHasMethod
 * picks the native explicit entry for subclasses, so the call reaches the native implementation
 * instead of dispatching back into the override. Dispose deletes the native object only while this
 * wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;
    
    
    /// <summary>
    ///    <para>Corresponding C++ class: <c>::Domainmodel_EvaluatedCharacteristic</c></para>
    /// <para>(SWIG class: <c>OdDomainmodel_EvaluatedCharacteristic</c>)</para>
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class Domainmodel_EvaluatedCharacteristic : Domainmodel_OdDOMAINMODELInstance {
        
        /// <summary>
        /// Native pointer for this exact class, as passed to the constructor; the base class
        /// receives the upcast form instead. Being a HandleRef, it keeps this wrapper reachable
        /// until a platform invoke call that uses it returns. Dispose sets it to a zero handle,
        /// after which every instance method passes a null pointer.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// Slot 0 of 29 director delegates (0 to 28), each bound to the SwigDirectorMethod callback
        /// with the same index. Only SwigDirectorConnect assigns these fields, and only when a
        /// subclass overrides the matching virtual, so on a plain instance all of them stay null.
        /// Holding them in fields keeps each delegate reachable for as long as this wrapper is,
        /// which matters while native code can still call into it.
        /// </summary>
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_0 swigDelegate0;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_1 swigDelegate1;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_2 swigDelegate2;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_3 swigDelegate3;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_4 swigDelegate4;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_5 swigDelegate5;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_6 swigDelegate6;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_7 swigDelegate7;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_8 swigDelegate8;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_9 swigDelegate9;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_10 swigDelegate10;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_11 swigDelegate11;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_12 swigDelegate12;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_13 swigDelegate13;
        
        /// <summary>
        /// Slot 14 and slot 15 both serve isKindOf; the string overload uses 14 and the
        /// OdDAI_Entity overload uses 15, as chosen by swigMethodTypes14 and swigMethodTypes15.
        /// </summary>
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_14 swigDelegate14;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_15 swigDelegate15;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_16 swigDelegate16;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_17 swigDelegate17;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_18 swigDelegate18;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_19 swigDelegate19;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_20 swigDelegate20;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_21 swigDelegate21;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_22 swigDelegate22;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_23 swigDelegate23;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_24 swigDelegate24;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_25 swigDelegate25;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_26 swigDelegate26;
        
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_27 swigDelegate27;
        
        /// <summary>
        /// Last slot, 28, is for getDynamicAttributesKeyData; its index matches swigMethodTypes28
        /// and the last argument passed to director_connect.
        /// </summary>
        private SwigDelegateDomainmodel_EvaluatedCharacteristic_28 swigDelegate28;
        
        private object locker = new object();
        
        /// <summary>
        /// Wraps an existing native object. The pointer is upcast natively before the base
        /// constructor gets it, because the base sub-object's address can differ from cPtr, and
        /// each wrapper layer keeps the pointer that suits its own native type. cMemoryOwn decides
        /// whether Dispose deletes the object. This constructor does not call SwigDirectorConnect,
        /// so a wrapper built here never routes native virtual calls back into .NET.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_EvaluatedCharacteristic(IntPtr cPtr, bool cMemoryOwn) : 
                base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Hides the base class's getCPtr for this type and returns this class's own pointer, not
        /// the upcast one. A null wrapper yields a zero handle, so passing null to a native entry
        /// passes a null pointer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        new public static HandleRef getCPtr(Domainmodel_EvaluatedCharacteristic obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs under lock(this), so concurrent Dispose calls on the same wrapper run one after
        /// another and cannot both reach the delete.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                // A zero handle means the wrapper is already disposed, so the native release is
                // skipped and only base.Dispose runs.
                if ((swigCPtr.Handle != IntPtr.Zero)) {
                    if (swigCMemOwn) {
                        // The ownership flag is cleared before the delete, and the flag is shared
                        // with the base class. Even if the delete throws, a later Dispose will not
                        // free the native object a second time.
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_EvaluatedCharacteristic(swigCPtr);
                    }
                    // Non-owning wrappers also lose their pointer here, so a disposed wrapper
                    // never hands a dangling pointer to later calls.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Called in every case, including a second Dispose, so the base class can release
                // its own upcast handle and state.
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::desc</c>
        ///  <para>C++ Signature: OdRxClass * (void); </para>
        /// </summary>
        /// <returns>Realization of the <see cref="QUALENIX.Kernel.TD_RootIntegrated.OdRxClass"/> </returns>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            // Static, so no instance pointer is involved. The native class descriptor comes back
            // as a raw pointer and Helpers.GetRXObject turns it into an OdRxClass wrapper.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass retValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_desc(), false, true);
            // Native entries record a failure as a pending exception instead of throwing across
            // the boundary. This check rethrows it in .NET, so a value produced by a failed call
            // is never returned.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::isA</c>
        ///  <para>C++ Signature: virtual OdRxClass * isA(); </para>
        /// </summary>
        /// <returns>Realization of the <see cref="QUALENIX.Kernel.TD_RootIntegrated.OdRxClass"/> </returns>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            // When this object is a .NET subclass that overrides isA, the SwigExplicit entry calls
            // the native class's own isA non-virtually. A base.isA() call from the override
            // therefore does not loop back into it through the director. A plain instance uses the
            // ordinary virtual entry.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass retValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_isASwigExplicitDomainmodel_EvaluatedCharacteristic(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_isA(swigCPtr), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::queryX</c>
        ///  <para>C++ Signature: virtual void * queryX(OdRxClass * protocolClass); </para>
        /// </summary>
        /// <param name="protocolClass">Realization of the <see cref="QUALENIX.Kernel.TD_RootIntegrated.OdRxClass"/> [in]</param>
        /// <returns>Realization of the <see cref="QUALENIX.Kernel.TD_RootIntegrated.OdRxObject"/> </returns>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            // Makes the same explicit or virtual choice as isA, using the one-parameter signature
            // in swigMethodTypes0. protocolClass is converted with OdRxClass.getCPtr, so null
            // becomes a null pointer. The result is wrapped as a generic OdRxObject.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject retValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_queryXSwigExplicitDomainmodel_EvaluatedCharacteristic(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::initEntity</c>
        ///  <para>C++ Signature: static void initEntity(OdDAI_Entity * entity); </para>
        /// </summary>
        /// <param name="entity">Realization of the <see cref="QUALENIX.Sdai.sdai.OdDAI_Entity"/> [in]</param>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
            // Static setup entry that takes an entity definition; it uses no instance pointer and
            // returns nothing, so a pending exception is the only sign of failure.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::createObject</c>
        ///  <para>C++ Signature: static Domainmodel_EvaluatedCharacteristic * createObject(OdDAI_Model * model); </para>
        /// </summary>
        /// <param name="model">Realization of the <see cref="QUALENIX.Sdai.sdai.OdDAI_Model"/> [in]</param>
        /// <returns>Realization of the <see cref="DOMAINMODEL.Domainmodel_EvaluatedCharacteristic"/> </returns>
        public static Domainmodel_EvaluatedCharacteristic createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
            // Creates the native object inside the given model through the __SWIG_0 overload; the
            // parameterless createObject uses __SWIG_1. The wrapper comes from
            // Helpers.GetRXObject, not from the public constructor, so this method connects no
            // director delegates.
            Domainmodel_EvaluatedCharacteristic retValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EvaluatedCharacteristic>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::cast</c>
        ///  <para>C++ Signature: static Domainmodel_EvaluatedCharacteristic * cast(OdRxObject * pObj); </para>
        /// </summary>
        /// <param name="pObj">Realization of the <see cref="QUALENIX.Kernel.TD_RootIntegrated.OdRxObject"/> [in]</param>
        /// <returns>Realization of the <see cref="DOMAINMODEL.Domainmodel_EvaluatedCharacteristic"/> </returns>
        public static Domainmodel_EvaluatedCharacteristic cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            // Leaves the type test to the native cast and returns its pointer wrapped as this
            // class. pObj is converted with OdRxObject.getCPtr, so passing null passes a null
            // pointer.
            Domainmodel_EvaluatedCharacteristic retValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EvaluatedCharacteristic>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::Id</c>
        ///  <para>C++ Signature: OdDOMAINMODELIdentifierSelect * Id(); </para>
        /// </summary>
        /// <returns>Realization of the <see cref="DOMAINMODEL.Domainmodel_IdentifierSelect"/> </returns>
        public Domainmodel_IdentifierSelect Id() {
            // The select wrapper is built with ownership true, so disposing it deletes the native
            // object it points to. Each call builds a new wrapper, and each one needs its own
            // disposal.
            Domainmodel_IdentifierSelect retValue = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_Id(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::Name</c>
        ///  <para>C++ Signature: OdDOMAINMODELDescriptorSelect * Name(); </para>
        /// </summary>
        /// <returns>Realization of the <see cref="DOMAINMODEL.Domainmodel_DescriptorSelect"/> </returns>
        public Domainmodel_DescriptorSelect Name() {
            // Same ownership rule as Id. Name and Description return the same DescriptorSelect
            // type but use separate native entries, so the two results are never interchangeable.
            Domainmodel_DescriptorSelect retValue = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_Name(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::Description</c>
        ///  <para>C++ Signature: OdDOMAINMODELDescriptorSelect * Description(); </para>
        /// </summary>
        /// <returns>Realization of the <see cref="DOMAINMODEL.Domainmodel_DescriptorSelect"/> </returns>
        public Domainmodel_DescriptorSelect Description() {
            // Owning wrapper, as for Name; the caller disposes it.
            Domainmodel_DescriptorSelect retValue = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_Description(swigCPtr), true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::getClassifiedAs</c>
        ///  <para>C++ Signature: void getClassifiedAs(OdDAIObjectIds & ClassifiedAs); </para>
        /// </summary>
        /// <param name="ClassifiedAs">Realization of the <see cref="QUALENIX.Sdai.sdai.OdDAIObjectIds"/> [out]</param>
        public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
            // The parameter is marked [out]. The caller creates the collection and native code
            // fills it, so it must be created before the call. Unlike most calls here, only the
            // raw Handle of its HandleRef is passed.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::classifiedAs</c>
        ///  <para>C++ Signature: OdDAI_SetOfOdDAIObjectId * classifiedAs(); </para>
        /// </summary>
        /// <returns>Realization of the <see cref="QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId"/> </returns>
        public new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
            // Hides a base member of the same name. The set comes back through a non-owning
            // wrapper, so disposing it leaves the native set alone. getClassifiedAs instead fills
            // a collection the caller owns.
            QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_classifiedAs(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::getActualCharacteristic</c>
        ///  <para>C++ Signature: OdDAIObjectId * getActualCharacteristic(); </para>
        /// </summary>
        /// <returns>Realization of the <see cref="QUALENIX.Sdai.sdai.OdDAIObjectId"/> </returns>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getActualCharacteristic() {
            // Non-owning OdDAIObjectId wrapper, so disposing it does not release the native id.
            QUALENIX.Sdai.sdai.OdDAIObjectId retValue = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_getActualCharacteristic(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::setActualCharacteristic</c>
        ///  <para>C++ Signature: void setActualCharacteristic(OdDAIObjectId * ActualCharacteristic); </para>
        /// </summary>
        /// <param name="ActualCharacteristic">Realization of the <see cref="QUALENIX.Sdai.sdai.OdDAIObjectId"/> [in]</param>
        public void setActualCharacteristic(QUALENIX.Sdai.sdai.OdDAIObjectId ActualCharacteristic) {
            // The id is converted with OdDAIObjectId.getCPtr and its pointer is passed through.
            // getActualCharacteristic reads the same attribute back.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_setActualCharacteristic(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ActualCharacteristic));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::getEvaluationResult</c>
        ///  <para>C++ Signature: EvaluationResultEnum getEvaluationResult(); </para>
        /// </summary>
        /// <returns>Realization of the <see cref="DOMAINMODEL.Domainmodel_EvaluationResultEnum"/> </returns>
        public Domainmodel_EvaluationResultEnum getEvaluationResult() {
            // The native int is cast without a range check. If native code returns a number that
            // Domainmodel_EvaluationResultEnum does not declare, the result is an undeclared enum
            // value and no exception is raised.
            Domainmodel_EvaluationResultEnum retValue = (Domainmodel_EvaluationResultEnum)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_getEvaluationResult(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::setEvaluationResult</c>
        ///  <para>C++ Signature: void setEvaluationResult(Domainmodel_EvaluationResultEnum EvaluationResult); </para>
        /// </summary>
        /// <param name="EvaluationResult">Realization of the <see cref="DOMAINMODEL.Domainmodel_EvaluationResultEnum"/> [in]</param>
        public void setEvaluationResult(Domainmodel_EvaluationResultEnum EvaluationResult) {
            // The cast to int passes any enum value through unchecked, including values outside
            // the declared members; only the native setter can reject them.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_setEvaluationResult(swigCPtr, (int)EvaluationResult);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::getEvaluationStatus</c>
        ///  <para>C++ Signature: EvaluationStatusEnum getEvaluationStatus(); </para>
        /// </summary>
        /// <returns>Realization of the <see cref="DOMAINMODEL.Domainmodel_EvaluationStatusEnum"/> </returns>
        public Domainmodel_EvaluationStatusEnum getEvaluationStatus() {
            // Unchecked int-to-enum cast, as in getEvaluationResult.
            Domainmodel_EvaluationStatusEnum retValue = (Domainmodel_EvaluationStatusEnum)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_getEvaluationStatus(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::setEvaluationStatus</c>
        ///  <para>C++ Signature: void setEvaluationStatus(Domainmodel_EvaluationStatusEnum EvaluationStatus); </para>
        /// </summary>
        /// <param name="EvaluationStatus">Realization of the <see cref="DOMAINMODEL.Domainmodel_EvaluationStatusEnum"/> [in]</param>
        public void setEvaluationStatus(Domainmodel_EvaluationStatusEnum EvaluationStatus) {
            // Enum sent as int without a range check, as in setEvaluationResult.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_setEvaluationStatus(swigCPtr, (int)EvaluationStatus);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::getPlannedCharacteristic</c>
        ///  <para>C++ Signature: OdDAIObjectId * getPlannedCharacteristic(); </para>
        /// </summary>
        /// <returns>Realization of the <see cref="QUALENIX.Sdai.sdai.OdDAIObjectId"/> </returns>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getPlannedCharacteristic() {
            // Non-owning id wrapper, as for getActualCharacteristic.
            QUALENIX.Sdai.sdai.OdDAIObjectId retValue = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_getPlannedCharacteristic(swigCPtr), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::setPlannedCharacteristic</c>
        ///  <para>C++ Signature: void setPlannedCharacteristic(OdDAIObjectId * PlannedCharacteristic); </para>
        /// </summary>
        /// <param name="PlannedCharacteristic">Realization of the <see cref="QUALENIX.Sdai.sdai.OdDAIObjectId"/> [in]</param>
        public void setPlannedCharacteristic(QUALENIX.Sdai.sdai.OdDAIObjectId PlannedCharacteristic) {
            // Pairs with getPlannedCharacteristic; the id's pointer is passed as is.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_setPlannedCharacteristic(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(PlannedCharacteristic));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Creates a new native object owned by this wrapper and sets it up so subclasses can
        /// override virtuals. The order is fixed: the native object and swigCPtr must exist before
        /// SwigDirectorConnect can pass the pointer to director_connect.
        /// </summary>
        public Domainmodel_EvaluatedCharacteristic() : 
                this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_EvaluatedCharacteristic(), true) {
            // If native creation failed, this throws before any delegates are built or registered.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Only overridden virtuals get delegates here, so a direct instance of this class
            // registers 29 null slots.
            SwigDirectorConnect();
            // Runs after SwigDirectorConnect, so the delegate fields it may inspect on this
            // instance are already set.
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::getAttr</c>
        ///  <para>C++ Signature: virtual OdRxValue getAttr(const char * attrName); </para>
        /// </summary>
        /// <param name="attrName">
        /// <para>C++ Signature: const char * </para>
        /// </param>
        /// <returns>
        /// <para>C++ Signature: OdRxValue (by value) </para>
        /// Realization of the <see cref="QUALENIX.Kernel.TD_RootIntegrated.OdRxValue"/> 
        /// </returns>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
            // The value is wrapped as non-owning. As in the other wrappers, a pending-exception
            // check follows this call.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxValue retValue = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_getAttrSwigExplicitDomainmodel_EvaluatedCharacteristic(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_getAttr(swigCPtr, attrName), false);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::getInstanceType</c>
        ///  <para>C++ Signature: virtual OdDAI_Entity * getInstanceType(); </para>
        /// </summary>
        /// <returns>Realization of the <see cref="QUALENIX.Sdai.sdai.OdDAI_Entity"/> </returns>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
            // Same explicit or virtual choice as isA, with the empty signature in
            // swigMethodTypes16. The entity definition is wrapped through Helpers.GetRXObject.
            QUALENIX.Sdai.sdai.OdDAI_Entity retValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_getInstanceTypeSwigExplicitDomainmodel_EvaluatedCharacteristic(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_getInstanceType(swigCPtr), false, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::putAttr</c>
        ///  <para>C++ Signature: virtual bool putAttr(const char * explicitAttrName,OdRxValue & val); </para>
        /// </summary>
        /// <param name="explicitAttrName">
        /// <para>C++ Signature: const char * </para>
        /// </param>
        /// <param name="val">Realization of the <see cref="QUALENIX.Kernel.TD_RootIntegrated.OdRxValue"/> [in]</param>
        /// <returns></returns>
        public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
            // swigMethodTypes22 matches only the (string, OdRxValue) overload. An override of the
            // OdDAI_ExplicitAttribute overload, slot 23, does not switch this call to the explicit
            // entry. The bool comes straight from the native call.
            bool retValue = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_putAttrSwigExplicitDomainmodel_EvaluatedCharacteristic(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::testAttr</c>
        ///  <para>C++ Signature: virtual bool testAttr(const char * explicitAttrName); </para>
        /// </summary>
        /// <param name="explicitAttrName">
        /// <para>C++ Signature: const char * </para>
        /// </param>
        /// <returns></returns>
        public override bool testAttr(string explicitAttrName) {
            // Checks only the string overload, slot 18; slot 19 covers the OdDAI_Attribute
            // overload. The bool is the native answer.
            bool retValue = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_testAttrSwigExplicitDomainmodel_EvaluatedCharacteristic(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_testAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::unsetAttr</c>
        ///  <para>C++ Signature: virtual void unsetAttr(const char * explicitAttrName); </para>
        /// </summary>
        /// <param name="explicitAttrName">
        /// <para>C++ Signature: const char * </para>
        /// </param>
        public override void unsetAttr(string explicitAttrName) {
            // The method returns nothing, so the choice between the explicit and virtual entries
            // is an if/else rather than a conditional expression.
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_unsetAttrSwigExplicitDomainmodel_EvaluatedCharacteristic(swigCPtr, explicitAttrName);
            else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_unsetAttr(swigCPtr, explicitAttrName);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::getRealClassName</c>
        ///  <para>C++ Signature: static const char * getRealClassName(void * ptr); </para>
        /// </summary>
        /// <param name="ptr">
        /// <para>C++ Signature: void * </para>
        /// </param>
        /// <returns>
        /// <para>C++ Signature: const char * </para>
        /// </returns>
        protected static string getRealClassName(IntPtr ptr) {
            // Takes a raw pointer, so no wrapper or null check is involved. The native const char*
            // result is marshalled into a .NET string.
            string retValue = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_getRealClassName(ptr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }
        
        /// <summary>
        /// Corresponding C++ API: <c>::Domainmodel_EvaluatedCharacteristic::createObject</c>
        ///  <para>C++ Signature: static Domainmodel_EvaluatedCharacteristic * createObject(void); </para>
        /// </summary>
        /// <returns>Realization of the <see cref="DOMAINMODEL.Domainmodel_EvaluatedCharacteristic"/> </returns>
        public static Domainmodel_EvaluatedCharacteristic createObject() {
            // Parameterless native factory, overload __SWIG_1; like createObject(model), it builds
            // the wrapper through Helpers.GetRXObject and connects no delegates.
            Domainmodel_EvaluatedCharacteristic retValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EvaluatedCharacteristic>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_createObject__SWIG_1(), true, true);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return retValue;
        }
        
        /// <summary>
        /// For each of 29 native virtuals, asks whether this object's runtime type overrides it
        /// and, if so, binds the matching SwigDirectorMethod callback to its slot. It then
        /// registers all slots with the native object in one call. A subclass overriding only isA
        /// gets just swigDelegate1 set; the other 28 fields stay null and are passed as null.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_8(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_10(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_11(SwigDirectorMethodowningModel);
            // isInstanceOf has two slots: 12 for the string overload and 13 for the OdDAI_Entity
            // overload. Overriding one overload fills only its own slot, because the lookup
            // matches exact parameter types.
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_12(SwigDirectorMethodisInstanceOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_13(SwigDirectorMethodisInstanceOf__SWIG_1);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_14(SwigDirectorMethodisKindOf__SWIG_0);
            if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_15(SwigDirectorMethodisKindOf__SWIG_1);
            if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_16(SwigDirectorMethodgetInstanceType);
            if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_17(SwigDirectorMethodgetAttr);
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_18(SwigDirectorMethodtestAttr);
            // Second testAttr slot, keyed by an OdDAI_Attribute parameter; the string overload
            // uses slot 18.
            if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_19(SwigDirectorMethodtestAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_20(SwigDirectorMethodsetInverseCounterParts);
            if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_21(SwigDirectorMethodresetInverseCounterParts);
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_22(SwigDirectorMethodputAttr);
            // Slot 23 is the OdDAI_ExplicitAttribute overload of putAttr; its callback wraps both
            // pointers before calling it.
            if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_23(SwigDirectorMethodputAttr__SWIG_1);
            if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_24(SwigDirectorMethodunsetAttr);
            if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_25(SwigDirectorMethodcomparedToLateImpl);
            if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_26(SwigDirectorMethodcopyFromLateImpl);
            if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_27(SwigDirectorMethodcopyFromEarlyImpl);
            if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateDomainmodel_EvaluatedCharacteristic_28(SwigDirectorMethodgetDynamicAttributesKeyData);
            // The argument order must follow slot numbers 0 to 28, because native code matches
            // each delegate by position. Reordering these arguments would bind callbacks to the
            // wrong virtuals.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvaluatedCharacteristic_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }
        
        /// <summary>
        /// Finds the most-derived declaration of methodName with exactly the given parameter types
        /// and reports whether it lies in a strict subclass. Example: for a subclass Foo that
        /// overrides isA, GetType() is Foo, the lookup returns Foo.isA, its DeclaringType is Foo,
        /// and Foo.IsSubclassOf(this class) is true. For a plain instance the declaring type is
        /// this class or a base, and the answer is false.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
            // Public and non-public instance methods are both searched, and the exact parameter
            // array separates overloads such as the two putAttr signatures.
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            // IsSubclassOf is strict, so a method declared by this class itself counts as not
            // overridden.
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_EvaluatedCharacteristic));
            return hasDerivedMethod;
        }
        
        /// <summary>
        /// Native code calls this when it invokes queryX on a connected subclass. The raw pointer
        /// is wrapped, the virtual queryX runs the override, and the result's handle goes back.
        /// There is no catch here, so an exception from the override is not converted for native
        /// code.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }
        
        /// <summary>
        /// Returns the raw handle of the class the override reports; OdRxClass.getCPtr turns a null
        /// result into a zero handle.
        /// </summary>
        private IntPtr SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
        }
        
        /// <summary>
        /// Callbacks that return nothing catch every exception and hand it to native code through
        /// throw_native_OdError or throw_native_exception_string, so nothing propagates out of the
        /// callback. OdEdEmptyInput and OdEdOtherInput are caught before OdError, so each reaches
        /// throw_native_OdError as its own type.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
            try {
                this.copyFrom(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                DOMAINMODEL_Globals.throw_native_OdError(e);
            } catch (System.Exception e) {
                // Any other exception reaches native code only as its ToString text, so its .NET
                // type is lost.
                DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            }
        }
        
        /// <summary>
        /// The enum returned by the override crosses as its int value.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            return (int)this.drawableType();
        }
        
        private bool SwigDirectorMethodisPersistent() {
            return this.isPersistent();
        }
        
        /// <summary>
        /// The try/catch sits in a lambda that is invoked at once and yields the IntPtr. After
        /// handing the exception to native code, each catch rethrows it, because a lambda that
        /// returns a value cannot end a catch without returning or throwing.
        /// </summary>
        private IntPtr SwigDirectorMethodid() {
            return new System.Func<IntPtr>(() => {
                        try {
                            return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()).Handle;
                        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exceptionValue) {
                            DOMAINMODEL_Globals.throw_native_OdError(exceptionValue);
                            // Rethrown after forwarding, so unlike the void callbacks this one
                            // does not swallow the exception.
                            throw exceptionValue;
                        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exceptionValue) {
                            DOMAINMODEL_Globals.throw_native_OdError(exceptionValue);
                            throw exceptionValue;
                        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exceptionValue) {
                            DOMAINMODEL_Globals.throw_native_OdError(exceptionValue);
                            throw exceptionValue;
                        } catch (System.Exception exceptionValue) {
                            DOMAINMODEL_Globals.throw_native_exception_string(exceptionValue.ToString());
                            throw exceptionValue;
                        }
                    }
                    )();
        }
        
        /// <summary>
        /// Wraps the cache pointer, calls the override, and forwards any exception, using the same
        /// catch order as copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
            try {
                this.setGsNode(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
        /// Returns the handle of the cache object the override reports; null becomes a zero handle.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
        }
        
        /// <summary>
        /// The viewport-draw pointer is wrapped before the override runs; exceptions are forwarded
        /// as in copyFrom.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
            try {
                this.subViewportDraw(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
        /// The flags are returned to native code unchanged as a uint.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
            return this.subViewportDrawLogicalFlags(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }
        
        /// <summary>
        /// Unchanged uint passthrough with no exception handling.
        /// </summary>
        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return this.subRegenSupportFlags();
        }
        
        /// <summary>
        /// Returns the handle of the model the override reports, converted with
        /// OdDAI_Model.getCPtr.
        /// </summary>
        private IntPtr SwigDirectorMethodowningModel() {
            return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
        }
        
        /// <summary>
        /// String overload; the name is passed through as marshalled.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
            return this.isInstanceOf(entityName);
        }
        
        /// <summary>
        /// Entity overload; the pointer is wrapped as OdDAI_Entity before the override sees it.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
            return this.isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }
        
        /// <summary>
        /// String overload of isKindOf, slot 14.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
            return this.isKindOf(entityName);
        }
        
        /// <summary>
        /// Entity overload of isKindOf, slot 15, with the same wrapping as isInstanceOf.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
            return this.isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }
        
        /// <summary>
        /// Native code calls this only for a subclass that overrides getInstanceType. Calling
        /// getInstanceType here reaches that override, which differs from the .NET-side path chosen
        /// by SwigDerivedClassHasMethod.
        /// </summary>
        private IntPtr SwigDirectorMethodgetInstanceType() {
            return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
        }
        
        /// <summary>
        /// Returns the raw pointer of the OdRxValue wrapper the override produced, with the same
        /// forward-then-rethrow handling as the id callback.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAttr(string attrName) {
            return new System.Func<IntPtr>(() => {
                        try {
                            return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
                        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exceptionValue) {
                            DOMAINMODEL_Globals.throw_native_OdError(exceptionValue);
                            throw exceptionValue;
                        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exceptionValue) {
                            DOMAINMODEL_Globals.throw_native_OdError(exceptionValue);
                            throw exceptionValue;
                        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exceptionValue) {
                            DOMAINMODEL_Globals.throw_native_OdError(exceptionValue);
                            throw exceptionValue;
                        } catch (System.Exception exceptionValue) {
                            DOMAINMODEL_Globals.throw_native_exception_string(exceptionValue.ToString());
                            throw exceptionValue;
                        }
                    }
                    )();
        }
        
        /// <summary>
        /// String overload of testAttr, with the result passed straight back.
        /// </summary>
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
            return this.testAttr(explicitAttrName);
        }
        
        /// <summary>
        /// Unlike the neighbouring callbacks, this one passes true as the second
        /// Helpers.GetRXObject argument when it wraps the attribute pointer.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
            return this.testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing; exceptions are forwarded and swallowed, as in
        /// copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
            try {
                this.setInverseCounterParts();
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
        /// Same shape as setInverseCounterParts.
        /// </summary>
        private void SwigDirectorMethodresetInverseCounterParts() {
            try {
                this.resetInverseCounterParts();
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
        /// The value is wrapped with ownership false, so disposing that wrapper inside the override
        /// does not delete the native value.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
            return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }
        
        /// <summary>
        /// Both pointers are wrapped, and the value again as non-owning.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
            return this.putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }
        
        /// <summary>
        /// Forwards and swallows exceptions, as for the other void callbacks.
        /// </summary>
        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
            try {
                this.unsetAttr(explicitAttrName);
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
        /// The override's comparison result is converted to int for native code.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
            return (int)this.comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }
        
        /// <summary>
        /// Wraps the other instance and forwards any exception from the override.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
            try {
                this.copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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
        /// Returns the override's bool with no exception handling.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
            return this.copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }
        
        /// <summary>
        /// Returns the handle of the attribute key collection, with the same forward-then-rethrow
        /// handling as the id callback.
        /// </summary>
        private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
            return new System.Func<IntPtr>(() => {
                        try {
                            return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
                        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exceptionValue) {
                            DOMAINMODEL_Globals.throw_native_OdError(exceptionValue);
                            throw exceptionValue;
                        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exceptionValue) {
                            DOMAINMODEL_Globals.throw_native_OdError(exceptionValue);
                            throw exceptionValue;
                        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exceptionValue) {
                            DOMAINMODEL_Globals.throw_native_OdError(exceptionValue);
                            throw exceptionValue;
                        } catch (System.Exception exceptionValue) {
                            DOMAINMODEL_Globals.throw_native_exception_string(exceptionValue.ToString());
                            throw exceptionValue;
                        }
                    }
                    )();
        }
        
        /// <summary>
        /// Exact parameter lists, one per director slot, so that SwigDerivedClassHasMethod can find
        /// the intended overload by reflection. Each index matches a delegate slot and
        /// SwigDirectorConnect check. A subclass method whose parameters differ even slightly is
        /// not found as an override.
        /// </summary>
        private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
        /// <summary>
        /// An empty array matches only a parameterless overload of the named method.
        /// </summary>
        private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {};
        private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
        private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {};
        private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {};
        private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {};
        private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
        private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {};
        private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
        private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
        private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {};
        private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {};
        /// <summary>
        /// Arrays 12 and 13 differ only in string versus OdDAI_Entity, which is how the two
        /// isInstanceOf slots stay apart; 14 and 15 do the same for isKindOf.
        /// </summary>
        private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {typeof(string)};
        private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
        private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] {typeof(string)};
        private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
        private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {};
        private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] {typeof(string)};
        private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] {typeof(string)};
        private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
        private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {};
        private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {};
        /// <summary>
        /// Arrays 22 and 23 separate the two putAttr overloads by their first parameter type.
        /// </summary>
        private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] {typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
        private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
        private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] {typeof(string)};
        private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
        private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
        private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
        private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {};
        /// <summary>
        /// Native-facing callback signatures. Objects cross as IntPtr, names as string, enums as
        /// int and flags as uint. The numeric suffix names the slot; the list is sorted as text, so
        /// _10 follows _1.
        /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_EvaluatedCharacteristic_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateDomainmodel_EvaluatedCharacteristic_1();
        /// <summary>
        /// Slot 10 returns the regeneration flags as uint.
        /// </summary>
        public delegate uint SwigDelegateDomainmodel_EvaluatedCharacteristic_10();
        public delegate IntPtr SwigDelegateDomainmodel_EvaluatedCharacteristic_11();
        public delegate bool SwigDelegateDomainmodel_EvaluatedCharacteristic_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_EvaluatedCharacteristic_13(IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_EvaluatedCharacteristic_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_EvaluatedCharacteristic_15(IntPtr entityDef);
        public delegate IntPtr SwigDelegateDomainmodel_EvaluatedCharacteristic_16();
        public delegate IntPtr SwigDelegateDomainmodel_EvaluatedCharacteristic_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_EvaluatedCharacteristic_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_EvaluatedCharacteristic_19(IntPtr attribute);
        /// <summary>
        /// Slot 2 is copyFrom and returns nothing.
        /// </summary>
        public delegate void SwigDelegateDomainmodel_EvaluatedCharacteristic_2(IntPtr pSource);
        public delegate void SwigDelegateDomainmodel_EvaluatedCharacteristic_20();
        public delegate void SwigDelegateDomainmodel_EvaluatedCharacteristic_21();
        public delegate bool SwigDelegateDomainmodel_EvaluatedCharacteristic_22(string explicitAttrName, IntPtr val);
        public delegate bool SwigDelegateDomainmodel_EvaluatedCharacteristic_23(IntPtr explicitAttr, IntPtr val);
        public delegate void SwigDelegateDomainmodel_EvaluatedCharacteristic_24(string explicitAttrName);
        /// <summary>
        /// Slot 25 returns the comparison result as int.
        /// </summary>
        public delegate int SwigDelegateDomainmodel_EvaluatedCharacteristic_25(IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_EvaluatedCharacteristic_26(IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_EvaluatedCharacteristic_27(IntPtr otherInstance);
        public delegate IntPtr SwigDelegateDomainmodel_EvaluatedCharacteristic_28();
        /// <summary>
        /// Slot 3 returns the drawable type as int.
        /// </summary>
        public delegate int SwigDelegateDomainmodel_EvaluatedCharacteristic_3();
        public delegate bool SwigDelegateDomainmodel_EvaluatedCharacteristic_4();
        public delegate IntPtr SwigDelegateDomainmodel_EvaluatedCharacteristic_5();
        public delegate void SwigDelegateDomainmodel_EvaluatedCharacteristic_6(IntPtr pGsNode);
        public delegate IntPtr SwigDelegateDomainmodel_EvaluatedCharacteristic_7();
        public delegate void SwigDelegateDomainmodel_EvaluatedCharacteristic_8(IntPtr arg0);
        /// <summary>
        /// Slot 9 takes the viewport-draw pointer and returns flags as uint.
        /// </summary>
        public delegate uint SwigDelegateDomainmodel_EvaluatedCharacteristic_9(IntPtr vd);
    }
}
