/*
 * Wraps a native domain-model object for .NET: each instance holds a handle to the native object,
 * and the members pass calls through DOMAINMODEL_GlobalsPINVOKE, then turn any exception the
 * native side left pending into a managed throw. Relating and Related are read and written as
 * object ids, while ClassifiedAs and Description expose further attributes. A managed subclass can
 * override virtual members: the default constructor builds a native object, uses reflection to
 * find which methods the subclass overrides, and hands delegates for those to the native side. The
 * native side then calls back through the SwigDirectorMethod helpers, which wrap raw pointers,
 * call the override and return raw pointers. Dispose frees the native object only when this
 * wrapper owns it.
 */
using System;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Step.DOMAINMODEL {

    /// <summary>
    /// The native object is reached through swigCPtr. Overridable members choose between two native
    /// entry points, depending on whether the runtime type overrides them.
    /// </summary>
    public  class Domainmodel_ChangeElementSequence : Domainmodel_OdDOMAINMODELInstance {
      /// <summary>
      /// Handle to the native object as this type. It is kept apart from the base class's handle
      /// because the base receives an upcast pointer, which need not be the same address. Dispose
      /// sets it to IntPtr.Zero, and that zero value is how later calls and a second Dispose see
      /// that the object is gone.
      /// </summary>
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    
      /// <summary>
      /// Wraps an existing native pointer. The base constructor receives the pointer after
      /// SWIGUpcast, so the base class sees its own view of the object, while this class keeps the
      /// raw pointer. cMemoryOwn decides whether Dispose deletes the native object.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public Domainmodel_ChangeElementSequence(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }
    
      /// <summary>
      /// Gives other wrappers and P/Invoke calls the raw handle of a wrapper. A null wrapper
      /// becomes a HandleRef with IntPtr.Zero, so passing null reaches the native side as a null
      /// pointer and not as a managed exception.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ChangeElementSequence obj) {
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }
    
      /// <summary>
      /// Runs under lock(this) so that two threads disposing at once cannot both delete the native
      /// object. Calling it a second time does nothing here, because the handle is already zero,
      /// but base.Dispose still runs each time.
      /// </summary>
      protected  override  void Dispose(bool disposing) {
        lock(this) {
            if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                // swigCMemOwn is cleared before the native delete so that a call re-entering
                // Dispose sees the wrapper as no longer owning and cannot free the same object
                // twice. Wrappers built with cMemoryOwn false leave the native object alive.
                if (swigCMemOwn) {
                  swigCMemOwn = false;
                  DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ChangeElementSequence(swigCPtr);
                }
                // The handle is set to zero whether or not this wrapper owned the object, so a
                // wrapper that only borrowed the object also stops using it after Dispose.
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
            base.Dispose(disposing);
        }
      }

      /// <summary>
      /// Returns the native class descriptor for this type, without needing an instance. Like every
      /// native call in this class, it checks SWIGPendingException afterwards, so a native error
      /// surfaces as a managed exception and not as a bad return value.
      /// </summary>
      public static OdRxClass desc() {
        global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_desc();
        OdRxClass ret = Helpers.GetRXObject<OdRxClass>(cPtr, false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// When the runtime type is a subclass that overrides isA, the call goes to the SwigExplicit
      /// entry point, which runs this class's native implementation directly. A base.isA() call
      /// from the override therefore does not bounce back into the override through the callback.
      /// Otherwise the ordinary virtual entry point is used.
      /// </summary>
      public override OdRxClass isA() {
        global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_isASwigExplicitDomainmodel_ChangeElementSequence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_isA(swigCPtr);
        OdRxClass ret = Helpers.GetRXObject<OdRxClass>(cPtr, false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Uses the same choice of entry point as isA, decided by swigMethodTypes0, the parameter
      /// list (OdRxClass). A null protocolClass is passed on as a zero handle through
      /// OdRxClass.getCPtr.
      /// </summary>
      public override OdRxObject queryX(OdRxClass protocolClass) {
        global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_queryXSwigExplicitDomainmodel_ChangeElementSequence(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass));
        OdRxObject ret = Helpers.GetRXObject<OdRxObject>(cPtr, false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Static setup call that passes the given entity definition to the native side. It creates
      /// no wrapper and returns no result, so failures appear only through the pending-exception
      /// check.
      /// </summary>
      public static void initEntity(OdDAI_Entity entity) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_initEntity(OdDAI_Entity.getCPtr(entity));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Creates a new native instance in the given model. It passes true as the second GetRXObject
      /// argument, as cast does, whereas desc and isA pass false.
      /// </summary>
      public static Domainmodel_ChangeElementSequence createObject(OdDAI_Model model) {
        global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_createObject__SWIG_0(OdDAI_Model.getCPtr(model));
        Domainmodel_ChangeElementSequence ret = Helpers.GetRXObject<Domainmodel_ChangeElementSequence>(cPtr, true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a general OdRxObject wrapper to this type through the native cast.
      /// </summary>
      public static Domainmodel_ChangeElementSequence cast(OdRxObject pObj) {
        global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_cast(OdRxObject.getCPtr(pObj));
        Domainmodel_ChangeElementSequence ret = Helpers.GetRXObject<Domainmodel_ChangeElementSequence>(cPtr, true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Unlike classifiedAs and the id getters, this wraps its result with ownership true, so
      /// disposing the returned Domainmodel_DescriptorSelect also frees the native value it holds.
      /// </summary>
      public Domainmodel_DescriptorSelect Description() {
        Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_Description(swigCPtr), true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Returns nothing. The native call receives the raw pointer of the caller's collection, so
      /// the caller must create the collection beforehand and read the result from it afterwards.
      /// </summary>
      public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      public OdDAI_SetOfOdDAIObjectId classifiedAs() {
        // The result is wrapped without ownership (false), so the set is not freed when the
        // wrapper is disposed.
        OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_classifiedAs(swigCPtr), false);
        // A failed native read throws here, before the non-owning wrapper is returned.
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The returned id wraps native memory with ownership false, so disposing it does not free
      /// the id that the native object stores.
      /// </summary>
      public OdDAIObjectId getRelating() {
        OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_getRelating(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Writes the Relating reference. A null id becomes a zero handle through getCPtr, and any
      /// native rejection comes back through the pending-exception check.
      /// </summary>
      public void setRelating(OdDAIObjectId Relating) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Mirrors getRelating for the Related reference, with the same non-owning wrapper.
      /// </summary>
      public OdDAIObjectId getRelated() {
        OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_getRelated(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Mirrors setRelating for the Related reference.
      /// </summary>
      public void setRelated(OdDAIObjectId Related) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_setRelated(swigCPtr, OdDAIObjectId.getCPtr(Related));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// This is the constructor that managed subclasses use. It creates a fresh native object that
      /// this wrapper owns, and only then wires up the callbacks: SwigDirectorConnect needs
      /// swigCPtr to be set, and it needs GetType() to return the subclass. DelegateHolder receives
      /// the instance after the delegate fields have been filled in.
      /// </summary>
      public Domainmodel_ChangeElementSequence() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ChangeElementSequence(), true) {
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        SwigDirectorConnect();
        DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ChangeElementSequence>(this);
        MemoryManager.GetMemoryManager().GetCurrentTransaction();
      }

      /// <summary>
      /// Callback delegates indexed 0 to 28, one per overridable native method. Each stays null
      /// unless the subclass overrides the matching method. They are stored in fields because
      /// native code keeps only function pointers, and a delegate that the garbage collector
      /// reclaims would leave the native side calling freed code.
      /// </summary>
      private SwigDelegateDomainmodel_ChangeElementSequence_0 swigDelegate0;
      private SwigDelegateDomainmodel_ChangeElementSequence_1 swigDelegate1;
      private SwigDelegateDomainmodel_ChangeElementSequence_2 swigDelegate2;
      private SwigDelegateDomainmodel_ChangeElementSequence_3 swigDelegate3;
      private SwigDelegateDomainmodel_ChangeElementSequence_4 swigDelegate4;
      private SwigDelegateDomainmodel_ChangeElementSequence_5 swigDelegate5;
      private SwigDelegateDomainmodel_ChangeElementSequence_6 swigDelegate6;
      private SwigDelegateDomainmodel_ChangeElementSequence_7 swigDelegate7;
      private SwigDelegateDomainmodel_ChangeElementSequence_8 swigDelegate8;
      private SwigDelegateDomainmodel_ChangeElementSequence_9 swigDelegate9;
      private SwigDelegateDomainmodel_ChangeElementSequence_10 swigDelegate10;
      private SwigDelegateDomainmodel_ChangeElementSequence_11 swigDelegate11;
      private SwigDelegateDomainmodel_ChangeElementSequence_12 swigDelegate12;
      private SwigDelegateDomainmodel_ChangeElementSequence_13 swigDelegate13;
      private SwigDelegateDomainmodel_ChangeElementSequence_14 swigDelegate14;
      private SwigDelegateDomainmodel_ChangeElementSequence_15 swigDelegate15;
      private SwigDelegateDomainmodel_ChangeElementSequence_16 swigDelegate16;
      private SwigDelegateDomainmodel_ChangeElementSequence_17 swigDelegate17;
      private SwigDelegateDomainmodel_ChangeElementSequence_18 swigDelegate18;
      private SwigDelegateDomainmodel_ChangeElementSequence_19 swigDelegate19;
      private SwigDelegateDomainmodel_ChangeElementSequence_20 swigDelegate20;
      private SwigDelegateDomainmodel_ChangeElementSequence_21 swigDelegate21;
      private SwigDelegateDomainmodel_ChangeElementSequence_22 swigDelegate22;
      private SwigDelegateDomainmodel_ChangeElementSequence_23 swigDelegate23;
      private SwigDelegateDomainmodel_ChangeElementSequence_24 swigDelegate24;
      private SwigDelegateDomainmodel_ChangeElementSequence_25 swigDelegate25;
      private SwigDelegateDomainmodel_ChangeElementSequence_26 swigDelegate26;
      private SwigDelegateDomainmodel_ChangeElementSequence_27 swigDelegate27;
      private SwigDelegateDomainmodel_ChangeElementSequence_28 swigDelegate28;

      private object locker = new object();

      /// <summary>
      /// Uses the same override check as isA, with swigMethodTypes17 (string). The explicit variant
      /// keeps base.getAttr from a subclass on this class's native implementation.
      /// </summary>
      public override OdRxValue getAttr(string attrName) {
        // The value is wrapped with ownership false.
        OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_getAttrSwigExplicitDomainmodel_ChangeElementSequence(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_getAttr(swigCPtr, attrName), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Returns the entity definition describing this instance's type, and picks its entry point
      /// through swigMethodTypes16, the empty parameter list.
      /// </summary>
      public override OdDAI_Entity getInstanceType() {
        global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_getInstanceTypeSwigExplicitDomainmodel_ChangeElementSequence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_getInstanceType(swigCPtr);
        OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(cPtr, false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Stores val under the named explicit attribute. The check against swigMethodTypes22
      /// (string, OdRxValue) matches only this overload, not the one taking OdDAI_ExplicitAttribute
      /// (swigMethodTypes23). The bool comes straight from the native call.
      /// </summary>
      public override bool putAttr(string explicitAttrName, OdRxValue val) {
        bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_putAttrSwigExplicitDomainmodel_ChangeElementSequence(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Reports whether the named attribute is set. Only the string overload (swigMethodTypes18)
      /// is checked here. The OdDAI_Attribute overload reaches managed code only through callback
      /// 19.
      /// </summary>
      public override bool testAttr(string explicitAttrName) {
        bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_testAttrSwigExplicitDomainmodel_ChangeElementSequence(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_testAttr(swigCPtr, explicitAttrName);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Clears the named attribute. Because nothing is returned, the choice of entry point is
      /// written as an if/else and not as a conditional expression.
      /// </summary>
      public override void unsetAttr(string explicitAttrName) {
        if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_unsetAttrSwigExplicitDomainmodel_ChangeElementSequence(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_unsetAttr(swigCPtr, explicitAttrName);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Static native lookup that takes a raw pointer, so it can be asked about a pointer before
      /// any wrapper exists for it.
      /// </summary>
      protected static string getRealClassName(global::System.IntPtr ptr) {
        string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_getRealClassName(ptr);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Same as createObject(model) but without a model, so the native object is created without
      /// one.
      /// </summary>
      public static Domainmodel_ChangeElementSequence createObject() {
        global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_createObject__SWIG_1();
        Domainmodel_ChangeElementSequence ret = Helpers.GetRXObject<Domainmodel_ChangeElementSequence>(cPtr, true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Runs once, from the default constructor. For each of the 29 overridable methods it creates
      /// a delegate only if the subclass overrides that method, then hands all 29 to the native
      /// side in index order in a single call. For example, a subclass overriding only
      /// getAttr(string) gets swigDelegate17 set, and the other 28 are passed as null.
      /// </summary>
      private void SwigDirectorConnect() {
        if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
          swigDelegate0 = new SwigDelegateDomainmodel_ChangeElementSequence_0(SwigDirectorMethodqueryX);
        if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
          swigDelegate1 = new SwigDelegateDomainmodel_ChangeElementSequence_1(SwigDirectorMethodisA);
        if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
          swigDelegate2 = new SwigDelegateDomainmodel_ChangeElementSequence_2(SwigDirectorMethodcopyFrom);
        if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
          swigDelegate3 = new SwigDelegateDomainmodel_ChangeElementSequence_3(SwigDirectorMethoddrawableType);
        if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
          swigDelegate4 = new SwigDelegateDomainmodel_ChangeElementSequence_4(SwigDirectorMethodisPersistent);
        if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
          swigDelegate5 = new SwigDelegateDomainmodel_ChangeElementSequence_5(SwigDirectorMethodid);
        if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
          swigDelegate6 = new SwigDelegateDomainmodel_ChangeElementSequence_6(SwigDirectorMethodsetGsNode);
        if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
          swigDelegate7 = new SwigDelegateDomainmodel_ChangeElementSequence_7(SwigDirectorMethodgsNode);
        if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
          swigDelegate8 = new SwigDelegateDomainmodel_ChangeElementSequence_8(SwigDirectorMethodsubViewportDraw);
        if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
          swigDelegate9 = new SwigDelegateDomainmodel_ChangeElementSequence_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
        if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
          swigDelegate10 = new SwigDelegateDomainmodel_ChangeElementSequence_10(SwigDirectorMethodsubRegenSupportFlags);
        if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
          swigDelegate11 = new SwigDelegateDomainmodel_ChangeElementSequence_11(SwigDirectorMethodowningModel);
        // isInstanceOf has two overloads, told apart by swigMethodTypes12 (string) and
        // swigMethodTypes13 (OdDAI_Entity). Each gets its own delegate, so a subclass may override
        // one overload without the other.
        if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
          swigDelegate12 = new SwigDelegateDomainmodel_ChangeElementSequence_12(SwigDirectorMethodisInstanceOf__SWIG_0);
        if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
          swigDelegate13 = new SwigDelegateDomainmodel_ChangeElementSequence_13(SwigDirectorMethodisInstanceOf__SWIG_1);
        // The same split applies to isKindOf: swigMethodTypes14 is the name form and
        // swigMethodTypes15 the entity form.
        if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
          swigDelegate14 = new SwigDelegateDomainmodel_ChangeElementSequence_14(SwigDirectorMethodisKindOf__SWIG_0);
        if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
          swigDelegate15 = new SwigDelegateDomainmodel_ChangeElementSequence_15(SwigDirectorMethodisKindOf__SWIG_1);
        if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
          swigDelegate16 = new SwigDelegateDomainmodel_ChangeElementSequence_16(SwigDirectorMethodgetInstanceType);
        if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
          swigDelegate17 = new SwigDelegateDomainmodel_ChangeElementSequence_17(SwigDirectorMethodgetAttr);
        // The testAttr index 18 is the string overload, and index 19 is the OdDAI_Attribute
        // overload handled by SwigDirectorMethodtestAttr__SWIG_1.
        if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
          swigDelegate18 = new SwigDelegateDomainmodel_ChangeElementSequence_18(SwigDirectorMethodtestAttr);
        if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
          swigDelegate19 = new SwigDelegateDomainmodel_ChangeElementSequence_19(SwigDirectorMethodtestAttr__SWIG_1);
        if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
          swigDelegate20 = new SwigDelegateDomainmodel_ChangeElementSequence_20(SwigDirectorMethodsetInverseCounterParts);
        if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
          swigDelegate21 = new SwigDelegateDomainmodel_ChangeElementSequence_21(SwigDirectorMethodresetInverseCounterParts);
        // The putAttr index 22 is the (string, OdRxValue) overload, and index 23 is the
        // (OdDAI_ExplicitAttribute, OdRxValue) one.
        if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
          swigDelegate22 = new SwigDelegateDomainmodel_ChangeElementSequence_22(SwigDirectorMethodputAttr);
        if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
          swigDelegate23 = new SwigDelegateDomainmodel_ChangeElementSequence_23(SwigDirectorMethodputAttr__SWIG_1);
        if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
          swigDelegate24 = new SwigDelegateDomainmodel_ChangeElementSequence_24(SwigDirectorMethodunsetAttr);
        if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
          swigDelegate25 = new SwigDelegateDomainmodel_ChangeElementSequence_25(SwigDirectorMethodcomparedToLateImpl);
        if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
          swigDelegate26 = new SwigDelegateDomainmodel_ChangeElementSequence_26(SwigDirectorMethodcopyFromLateImpl);
        if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
          swigDelegate27 = new SwigDelegateDomainmodel_ChangeElementSequence_27(SwigDirectorMethodcopyFromEarlyImpl);
        if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
          swigDelegate28 = new SwigDelegateDomainmodel_ChangeElementSequence_28(SwigDirectorMethodgetDynamicAttributesKeyData);

        // The order of the arguments must match the native connect signature slot by slot. Moving
        // or dropping a delegate would route native callbacks to the wrong managed method.
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ChangeElementSequence_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
      }

      /// <summary>
      /// Looks up the method with exactly the given parameter types, among public and non-public
      /// instance members of the runtime type. It returns true only when that method is declared in
      /// a strict subclass. For a plain Domainmodel_ChangeElementSequence, GetType() is this class
      /// itself, and IsSubclassOf is false for a type compared with itself, so every check is
      /// false. Inherited members such as drawableType that no subclass overrides report a base
      /// type as their declarer, which also gives false.
      /// </summary>
      private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
        System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName,
            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic |
                System.Reflection.BindingFlags.Instance, null, methodTypes, null);
        bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ChangeElementSequence));
        return hasDerivedMethod;
      }

      /// <summary>
      /// Called from native code when a managed override of queryX exists. It wraps the incoming
      /// pointer, lets virtual dispatch reach the override, and returns the result's raw handle; a
      /// null result becomes IntPtr.Zero through getCPtr. It has no try block, so exceptions from
      /// the override are not converted here.
      /// </summary>
      private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
        return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
      }

      /// <summary>
      /// Returns the raw handle of the descriptor produced by the managed isA override.
      /// </summary>
      private global::System.IntPtr SwigDirectorMethodisA() {
        return OdRxClass.getCPtr(isA()).Handle;
      }

      /// <summary>
      /// Exceptions from the override are caught from most specific to most general and re-raised
      /// on the native side through throw_native_OdError. Any other System.Exception reaches the
      /// native side only as its ToString() text. Nothing is rethrown in managed code, because the
      /// method returns nothing.
      /// </summary>
      private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
        try {
          this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
        } catch (OdEdEmptyInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
        } catch (OdEdOtherInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
        } catch (OdError ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
        } catch (global::System.Exception ex) {
          DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        }
      }

      /// <summary>
      /// The enum result is cast to int because the callback delegate (type 3) returns int.
      /// </summary>
      private int SwigDirectorMethoddrawableType() {
        return (int)((OdGiDrawable)this).drawableType();
      }

      /// <summary>
      /// The cast selects the OdGiDrawable member for the call, and the bool is returned unchanged.
      /// </summary>
      private bool SwigDirectorMethodisPersistent() {
        return ((OdGiDrawable)this).isPersistent();
      }

      /// <summary>
      /// Forwards exceptions to the native side like copyFrom does, but each catch also rethrows in
      /// managed code, since a method returning IntPtr must either return or throw on every path.
      /// </summary>
      private global::System.IntPtr SwigDirectorMethodid() {
        try {
          return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
        } catch (OdEdEmptyInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (OdEdOtherInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (OdError ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (global::System.Exception ex) {
          DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
          throw ex;
        }
      }

      /// <summary>
      /// Same exception forwarding as copyFrom. The incoming pointer is wrapped as an OdGsCache
      /// before the OdGiDrawable member is called.
      /// </summary>
      private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
        try {
          ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
        } catch (OdEdEmptyInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
        } catch (OdEdOtherInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
        } catch (OdError ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
        } catch (global::System.Exception ex) {
          DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        }
      }

      /// <summary>
      /// A null gsNode() result reaches the native side as IntPtr.Zero through getCPtr.
      /// </summary>
      private global::System.IntPtr SwigDirectorMethodgsNode() {
        return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
      }

      /// <summary>
      /// Wraps the native viewport-draw pointer and calls the subclass's subViewportDraw,
      /// forwarding any exception as copyFrom does.
      /// </summary>
      private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
        try {
          this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
        } catch (OdEdEmptyInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
        } catch (OdEdOtherInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
        } catch (OdError ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
        } catch (global::System.Exception ex) {
          DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        }
      }

      /// <summary>
      /// Returns the flags from the override unchanged, and the raw uint crosses back to native
      /// code as it is. It has no exception forwarding.
      /// </summary>
      private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
        return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
      }

      /// <summary>
      /// Has no arguments and returns the override's flags unchanged.
      /// </summary>
      private uint SwigDirectorMethodsubRegenSupportFlags() {
        return ((OdGiDrawable)this).subRegenSupportFlags();
      }

      /// <summary>
      /// Returns the raw handle of the owning model. A null model becomes IntPtr.Zero.
      /// </summary>
      private global::System.IntPtr SwigDirectorMethodowningModel() {
        return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
      }

      /// <summary>
      /// Overload taking the entity name as a string, used for callback slot 12.
      /// </summary>
      private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
        return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
      }

      /// <summary>
      /// Overload taking an entity definition, used for slot 13. The pointer is wrapped with false,
      /// false, as the other plain arguments are.
      /// </summary>
      private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
        return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
      }

      /// <summary>
      /// Name form of isKindOf, used for slot 14.
      /// </summary>
      private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
        return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
      }

      /// <summary>
      /// Entity form of isKindOf, used for slot 15.
      /// </summary>
      private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
        return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
      }

      /// <summary>
      /// Returns the raw handle of the entity definition reported by the override.
      /// </summary>
      private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
        return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
      }

      /// <summary>
      /// Because it returns a pointer, each catch rethrows after forwarding, as in
      /// SwigDirectorMethodid. The returned handle points at the value the override returned, and
      /// no copy is made here.
      /// </summary>
      private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
        try {
          return OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
        } catch (OdEdEmptyInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (OdEdOtherInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (OdError ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (global::System.Exception ex) {
          DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
          throw ex;
        }
      }

      /// <summary>
      /// String form of testAttr, used for slot 18. It has no exception forwarding.
      /// </summary>
      private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
        return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
      }

      /// <summary>
      /// The attribute pointer is wrapped with true as the second GetRXObject argument, whereas
      /// most other callback arguments use false. putAttr__SWIG_1 does the same.
      /// </summary>
      private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
        return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
      }

      /// <summary>
      /// Called from native code to run the subclass's setInverseCounterParts, forwarding
      /// exceptions as copyFrom does.
      /// </summary>
      private void SwigDirectorMethodsetInverseCounterParts() {
        try {
          setInverseCounterParts();
        } catch (OdEdEmptyInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
        } catch (OdEdOtherInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
        } catch (OdError ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
        } catch (global::System.Exception ex) {
          DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        }
      }

      /// <summary>
      /// The counterpart of the previous callback for resetInverseCounterParts, with the same
      /// exception handling.
      /// </summary>
      private void SwigDirectorMethodresetInverseCounterParts() {
        try {
          resetInverseCounterParts();
        } catch (OdEdEmptyInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
        } catch (OdEdOtherInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
        } catch (OdError ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
        } catch (global::System.Exception ex) {
          DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        }
      }

      /// <summary>
      /// The incoming value is wrapped with ownership false, so the managed wrapper never frees the
      /// value that the native caller still owns.
      /// </summary>
      private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
        return putAttr(explicitAttrName, new OdRxValue(val, false));
      }

      /// <summary>
      /// The attribute pointer is wrapped with true, as in testAttr__SWIG_1, and the value is
      /// wrapped without ownership. The bool result is passed straight back.
      /// </summary>
      private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
        return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
      }

      /// <summary>
      /// Forwards exceptions like copyFrom. Calling the public unsetAttr here reaches the subclass
      /// override through virtual dispatch.
      /// </summary>
      private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
        try {
          unsetAttr(explicitAttrName);
        } catch (OdEdEmptyInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
        } catch (OdEdOtherInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
        } catch (OdError ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
        } catch (global::System.Exception ex) {
          DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        }
      }

      /// <summary>
      /// The comparison result is converted to int for the delegate (slot 25).
      /// </summary>
      private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
        return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
      }

      /// <summary>
      /// Wraps the other instance and calls the override, forwarding exceptions like copyFrom.
      /// </summary>
      private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
        try {
          copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
        } catch (OdEdEmptyInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
        } catch (OdEdOtherInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
        } catch (OdError ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
        } catch (global::System.Exception ex) {
          DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        }
      }

      /// <summary>
      /// Unlike copyFromLateImpl, this returns the override's bool directly and has no exception
      /// forwarding.
      /// </summary>
      private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
        return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
      }

      /// <summary>
      /// Returns the raw handle of the key collection, with the same forward-then-rethrow handling
      /// as getAttr.
      /// </summary>
      private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
        try {
          return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
        } catch (OdEdEmptyInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (OdEdOtherInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (OdError ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (global::System.Exception ex) {
          DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
          throw ex;
        }
      }

      /// <summary>
      /// Callback signatures seen by native code. Index N here matches swigDelegateN,
      /// swigMethodTypesN and argument N of director_connect. Managed objects cross the boundary as
      /// IntPtr, and strings, bool, int and uint cross as they are.
      /// </summary>
      public delegate global::System.IntPtr SwigDelegateDomainmodel_ChangeElementSequence_0(global::System.IntPtr protocolClass);
      public delegate global::System.IntPtr SwigDelegateDomainmodel_ChangeElementSequence_1();
      public delegate void SwigDelegateDomainmodel_ChangeElementSequence_2(global::System.IntPtr pSource);
      public delegate int SwigDelegateDomainmodel_ChangeElementSequence_3();
      public delegate bool SwigDelegateDomainmodel_ChangeElementSequence_4();
      public delegate global::System.IntPtr SwigDelegateDomainmodel_ChangeElementSequence_5();
      public delegate void SwigDelegateDomainmodel_ChangeElementSequence_6(global::System.IntPtr pGsNode);
      public delegate global::System.IntPtr SwigDelegateDomainmodel_ChangeElementSequence_7();
      public delegate void SwigDelegateDomainmodel_ChangeElementSequence_8(global::System.IntPtr arg0);
      public delegate uint SwigDelegateDomainmodel_ChangeElementSequence_9(global::System.IntPtr vd);
      public delegate uint SwigDelegateDomainmodel_ChangeElementSequence_10();
      public delegate global::System.IntPtr SwigDelegateDomainmodel_ChangeElementSequence_11();
      public delegate bool SwigDelegateDomainmodel_ChangeElementSequence_12(string entityName);
      public delegate bool SwigDelegateDomainmodel_ChangeElementSequence_13(global::System.IntPtr entityDef);
      public delegate bool SwigDelegateDomainmodel_ChangeElementSequence_14(string entityName);
      public delegate bool SwigDelegateDomainmodel_ChangeElementSequence_15(global::System.IntPtr entityDef);
      public delegate global::System.IntPtr SwigDelegateDomainmodel_ChangeElementSequence_16();
      public delegate global::System.IntPtr SwigDelegateDomainmodel_ChangeElementSequence_17(string attrName);
      public delegate bool SwigDelegateDomainmodel_ChangeElementSequence_18(string explicitAttrName);
      public delegate bool SwigDelegateDomainmodel_ChangeElementSequence_19(global::System.IntPtr attribute);
      public delegate void SwigDelegateDomainmodel_ChangeElementSequence_20();
      public delegate void SwigDelegateDomainmodel_ChangeElementSequence_21();
      public delegate bool SwigDelegateDomainmodel_ChangeElementSequence_22(string explicitAttrName, global::System.IntPtr val);
      public delegate bool SwigDelegateDomainmodel_ChangeElementSequence_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
      public delegate void SwigDelegateDomainmodel_ChangeElementSequence_24(string explicitAttrName);
      public delegate int SwigDelegateDomainmodel_ChangeElementSequence_25(global::System.IntPtr otherInstance);
      public delegate void SwigDelegateDomainmodel_ChangeElementSequence_26(global::System.IntPtr otherInstance);
      public delegate bool SwigDelegateDomainmodel_ChangeElementSequence_27(global::System.IntPtr otherInstance);
      public delegate global::System.IntPtr SwigDelegateDomainmodel_ChangeElementSequence_28();

      /// <summary>
      /// Parameter type lists that SwigDerivedClassHasMethod passes to GetMethod, one per callback
      /// index. Being static, they are set up before any instance constructor uses them. An empty
      /// array matches only the parameterless overload, and entries with the same name, such as 22
      /// and 23, differ only in their first type.
      /// </summary>
      private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{ typeof(OdRxClass) };
      private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{  };
      private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{ typeof(OdRxObject) };
      private static global::System.Type[] swigMethodTypes3 = new global::System.Type[]{  };
      private static global::System.Type[] swigMethodTypes4 = new global::System.Type[]{  };
      private static global::System.Type[] swigMethodTypes5 = new global::System.Type[]{  };
      private static global::System.Type[] swigMethodTypes6 = new global::System.Type[]{ typeof(OdGsCache) };
      private static global::System.Type[] swigMethodTypes7 = new global::System.Type[]{  };
      private static global::System.Type[] swigMethodTypes8 = new global::System.Type[]{ typeof(OdGiViewportDraw) };
      private static global::System.Type[] swigMethodTypes9 = new global::System.Type[]{ typeof(OdGiViewportDraw) };
      private static global::System.Type[] swigMethodTypes10 = new global::System.Type[]{  };
      private static global::System.Type[] swigMethodTypes11 = new global::System.Type[]{  };
      private static global::System.Type[] swigMethodTypes12 = new global::System.Type[]{ typeof(string) };
      private static global::System.Type[] swigMethodTypes13 = new global::System.Type[]{ typeof(OdDAI_Entity) };
      private static global::System.Type[] swigMethodTypes14 = new global::System.Type[]{ typeof(string) };
      private static global::System.Type[] swigMethodTypes15 = new global::System.Type[]{ typeof(OdDAI_Entity) };
      private static global::System.Type[] swigMethodTypes16 = new global::System.Type[]{  };
      private static global::System.Type[] swigMethodTypes17 = new global::System.Type[]{ typeof(string) };
      private static global::System.Type[] swigMethodTypes18 = new global::System.Type[]{ typeof(string) };
      private static global::System.Type[] swigMethodTypes19 = new global::System.Type[]{ typeof(OdDAI_Attribute) };
      private static global::System.Type[] swigMethodTypes20 = new global::System.Type[]{  };
      private static global::System.Type[] swigMethodTypes21 = new global::System.Type[]{  };
      private static global::System.Type[] swigMethodTypes22 = new global::System.Type[]{ typeof(string), typeof(OdRxValue) };
      private static global::System.Type[] swigMethodTypes23 = new global::System.Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
      private static global::System.Type[] swigMethodTypes24 = new global::System.Type[]{ typeof(string) };
      private static global::System.Type[] swigMethodTypes25 = new global::System.Type[]{ typeof(OdDAI_ApplicationInstance) };
      private static global::System.Type[] swigMethodTypes26 = new global::System.Type[]{ typeof(OdDAI_ApplicationInstance) };
      private static global::System.Type[] swigMethodTypes27 = new global::System.Type[]{ typeof(OdDAI_ApplicationInstance) };
      private static global::System.Type[] swigMethodTypes28 = new global::System.Type[]{  };
    }
}
