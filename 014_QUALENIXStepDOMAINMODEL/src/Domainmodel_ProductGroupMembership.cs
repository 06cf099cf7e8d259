/*
 * Wraps a native product-group-membership entity instance for .NET. Each public method forwards to
 * a native export in DOMAINMODEL_GlobalsPINVOKE, passing the stored native handle. It wraps any
 * returned pointer and rethrows an exception the native side left pending. Instances come from the
 * public constructor or the static createObject and cast factories. The parameterless constructor
 * also connects a director: one delegate for each virtual method a C# subclass overrides, so
 * native code can call back into that override. The same reflection test, over fixed
 * parameter-type arrays, picks both the delegates to register and the native entry point each
 * forwarding override calls.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;
    using QUALENIX.Sdai.sdai;
    
    /// <summary>
    /// Every native call below is followed by a SWIGPendingException check. The native side records
    /// a failure instead of unwinding through managed frames, and the check turns that record into
    /// a managed exception before a possibly meaningless result is used.
    /// </summary>
    public class Domainmodel_ProductGroupMembership : Domainmodel_OdDOMAINMODELInstance {
      /// <summary>
      /// Native pointer typed for this class, kept apart from the upcast pointer the base class
      /// holds. All calls specific to this class pass it, and Dispose sets it to zero once the
      /// native object is gone.
      /// </summary>
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      /// <summary>
      /// Fields 0 to 28 hold the director delegates built in SwigDirectorConnect, one per virtual
      /// slot. Native code keeps only function pointers to them, so each must stay reachable from a
      /// field for as long as the native object can call back. A slot whose method is not
      /// overridden stays null.
      /// </summary>
      private SwigDelegateDomainmodel_ProductGroupMembership_0 swigDelegate0;
      private SwigDelegateDomainmodel_ProductGroupMembership_1 swigDelegate1;
      private SwigDelegateDomainmodel_ProductGroupMembership_2 swigDelegate2;
      private SwigDelegateDomainmodel_ProductGroupMembership_3 swigDelegate3;
      private SwigDelegateDomainmodel_ProductGroupMembership_4 swigDelegate4;
      private SwigDelegateDomainmodel_ProductGroupMembership_5 swigDelegate5;
      private SwigDelegateDomainmodel_ProductGroupMembership_6 swigDelegate6;
      private SwigDelegateDomainmodel_ProductGroupMembership_7 swigDelegate7;
      private SwigDelegateDomainmodel_ProductGroupMembership_8 swigDelegate8;
      private SwigDelegateDomainmodel_ProductGroupMembership_9 swigDelegate9;
      private SwigDelegateDomainmodel_ProductGroupMembership_10 swigDelegate10;
      private SwigDelegateDomainmodel_ProductGroupMembership_11 swigDelegate11;
      private SwigDelegateDomainmodel_ProductGroupMembership_12 swigDelegate12;
      private SwigDelegateDomainmodel_ProductGroupMembership_13 swigDelegate13;
      private SwigDelegateDomainmodel_ProductGroupMembership_14 swigDelegate14;
      private SwigDelegateDomainmodel_ProductGroupMembership_15 swigDelegate15;
      private SwigDelegateDomainmodel_ProductGroupMembership_16 swigDelegate16;
      private SwigDelegateDomainmodel_ProductGroupMembership_17 swigDelegate17;
      private SwigDelegateDomainmodel_ProductGroupMembership_18 swigDelegate18;
      private SwigDelegateDomainmodel_ProductGroupMembership_19 swigDelegate19;
      private SwigDelegateDomainmodel_ProductGroupMembership_20 swigDelegate20;
      private SwigDelegateDomainmodel_ProductGroupMembership_21 swigDelegate21;
      private SwigDelegateDomainmodel_ProductGroupMembership_22 swigDelegate22;
      private SwigDelegateDomainmodel_ProductGroupMembership_23 swigDelegate23;
      private SwigDelegateDomainmodel_ProductGroupMembership_24 swigDelegate24;
      private SwigDelegateDomainmodel_ProductGroupMembership_25 swigDelegate25;
      private SwigDelegateDomainmodel_ProductGroupMembership_26 swigDelegate26;
      private SwigDelegateDomainmodel_ProductGroupMembership_27 swigDelegate27;
      private SwigDelegateDomainmodel_ProductGroupMembership_28 swigDelegate28;
      
      private object locker = new object();
      
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public Domainmodel_ProductGroupMembership(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static HandleRef getCPtr(Domainmodel_ProductGroupMembership obj) {
        // A null wrapper maps to a zero handle, so callers can pass a missing object to native
        // code without a null check of their own.
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Runs under a lock on the instance so concurrent Dispose calls cannot both delete the
      /// native object. The ownership flag is cleared before the delete and the handle is zeroed
      /// afterwards, so any later call finds a zero handle and skips the delete. A wrapper that
      /// does not own its pointer only drops the handle. The base Dispose runs in every case,
      /// including when the handle was already zero.
      /// </summary>
      protected override void Dispose(bool disposing) {
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ProductGroupMembership(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          base.Dispose(disposing);
        }
      }
      
      /// <summary>
      /// Static accessor for the runtime class descriptor of this entity type. It is declared new
      /// because each class in the hierarchy exposes its own descriptor under the same name.
      /// </summary>
      public static new OdRxClass desc() {
        OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_desc(), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override OdRxClass isA() {
        // If a C# subclass overrides isA, the explicit native entry is called, which runs this
        // class's own native implementation. Calling the virtual entry instead would dispatch back
        // through the director into the override, so an override that calls base.isA() would
        // recurse without end. Without an override, the ordinary virtual entry is used.
        OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_isASwigExplicitDomainmodel_ProductGroupMembership(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_isA(swigCPtr), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override OdRxObject queryX(OdRxClass protocolClass) {
        // Uses the same override test as isA, keyed on the single OdRxClass parameter in
        // swigMethodTypes0, to pick the explicit or the virtual native entry. The protocol class
        // goes down as its native handle, and a null argument becomes a zero handle through
        // getCPtr.
        OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_queryXSwigExplicitDomainmodel_ProductGroupMembership(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static new void initEntity(OdDAI_Entity entity) {
        // Static call on an entity definition, forwarded by its native handle. No instance of this
        // class is involved.
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_initEntity(OdDAI_Entity.getCPtr(entity));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      public new static Domainmodel_ProductGroupMembership createObject(OdDAI_Model model) {
        // Creates the native instance inside the given model. The true flag in the middle position
        // is the one that differs from the descriptor lookups above, which pass false there.
        Domainmodel_ProductGroupMembership ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProductGroupMembership>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static new Domainmodel_ProductGroupMembership cast(OdRxObject pObj) {
        // Converts a generic runtime object to this type on the native side, and wraps the pointer
        // that comes back.
        Domainmodel_ProductGroupMembership ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProductGroupMembership>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_cast(OdRxObject.getCPtr(pObj)), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public Domainmodel_IdentifierSelect Id() {
        // Returns a new select wrapper created with ownership true. Disposing the returned object
        // therefore releases its native copy, independently of this instance.
        Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_Id(swigCPtr), true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public Domainmodel_ProductGroupMembershipSelect Member() {
        // Same ownership rule as Id: the returned select wrapper owns its native object.
        Domainmodel_ProductGroupMembershipSelect ret = new Domainmodel_ProductGroupMembershipSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_Member(swigCPtr), true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public OdDAIObjectId getOfGroup() {
        // The returned object id is wrapped with ownership false. Disposing it does not delete the
        // native object it refers to.
        OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_getOfGroup(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void setOfGroup(OdDAIObjectId OfGroup) {
        // Stores the group reference by passing the id's native handle.
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_setOfGroup(swigCPtr, OdDAIObjectId.getCPtr(OfGroup));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Allocates a native object owned by this wrapper, then checks for a pending native error
      /// before any director work starts. SwigDirectorConnect must run after swigCPtr is set,
      /// because it hands that handle to native code. It builds the delegates that the following
      /// DelegateHolder call receives together with this instance.
      /// </summary>
      public Domainmodel_ProductGroupMembership() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ProductGroupMembership(), true) {
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        SwigDirectorConnect();
        DelegateHolder.OnHoldSwigDirectorDelegates(this);
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mmngr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
        mmngr.GetCurrentTransaction();
      }

      public override OdRxValue getAttr(string attrName) {
        // The attribute value wrapper is created with ownership false. The native side keeps
        // ownership of the value behind the returned OdRxValue.
        OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_getAttrSwigExplicitDomainmodel_ProductGroupMembership(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_getAttr(swigCPtr, attrName), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override OdDAI_Entity getInstanceType() {
        // Dispatch follows the same override test as isA, here using the empty parameter list in
        // swigMethodTypes16.
        OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_getInstanceTypeSwigExplicitDomainmodel_ProductGroupMembership(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_getInstanceType(swigCPtr), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override bool putAttr(string explicitAttrName, OdRxValue val) {
        // The test uses the (string, OdRxValue) signature in swigMethodTypes22, so only an
        // override of that exact overload counts. The OdDAI_ExplicitAttribute overload of putAttr
        // does not affect this choice.
        bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_putAttrSwigExplicitDomainmodel_ProductGroupMembership(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override bool testAttr(string explicitAttrName) {
        // Checks the string-keyed overload only, via swigMethodTypes18. The OdDAI_Attribute
        // overload is tested separately through swigMethodTypes19 in SwigDirectorConnect.
        bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_testAttrSwigExplicitDomainmodel_ProductGroupMembership(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_testAttr(swigCPtr, explicitAttrName);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override void unsetAttr(string explicitAttrName) {
        // Has no result, so the two native entries are chosen with if/else rather than a
        // conditional expression. The pending-error check still follows either branch.
        if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_unsetAttrSwigExplicitDomainmodel_ProductGroupMembership(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_unsetAttr(swigCPtr, explicitAttrName);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Static lookup on a raw pointer that needs no wrapper. It is protected, so only this class
      /// and its subclasses can call it.
      /// </summary>
      protected new static string getRealClassName(IntPtr ptr) {
        string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_getRealClassName(ptr);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public new static Domainmodel_ProductGroupMembership createObject() {
        // Parameterless factory using the second native overload, which takes no model argument.
        // The result is wrapped with the same flags as createObject(model).
        Domainmodel_ProductGroupMembership ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProductGroupMembership>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_createObject__SWIG_1(), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    /// <summary>
    /// Builds a delegate only for slots whose method a C# subclass overrides. For a plain instance
    /// every test is false and all 29 fields stay null. The argument order of director_connect must
    /// match delegate indices 0 to 28. Overloads sharing a name, such as isInstanceOf at 12 and 13
    /// or putAttr at 22 and 23, are told apart only by their parameter-type arrays.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_ProductGroupMembership_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_ProductGroupMembership_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_ProductGroupMembership_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_ProductGroupMembership_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_ProductGroupMembership_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_ProductGroupMembership_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_ProductGroupMembership_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_ProductGroupMembership_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_ProductGroupMembership_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_ProductGroupMembership_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_ProductGroupMembership_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_ProductGroupMembership_11(SwigDirectorMethodowningModel);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_ProductGroupMembership_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_ProductGroupMembership_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_ProductGroupMembership_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_ProductGroupMembership_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_ProductGroupMembership_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_ProductGroupMembership_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_ProductGroupMembership_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_ProductGroupMembership_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_ProductGroupMembership_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_ProductGroupMembership_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_ProductGroupMembership_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_ProductGroupMembership_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_ProductGroupMembership_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_ProductGroupMembership_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_ProductGroupMembership_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_ProductGroupMembership_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_ProductGroupMembership_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembership_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Looks up the method with exactly the given parameter types on the runtime type, across
    /// public and non-public instance members. The answer is true only when the declaring type
    /// derives from this class. Example: in a subclass that overrides isA, DeclaringType is that
    /// subclass and the test is true. On a plain instance, DeclaringType is this class, and a type
    /// is not a subclass of itself, so the test is false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ProductGroupMembership));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Callback from native code: wraps the incoming pointer, calls the possibly overridden queryX,
    /// and returns the raw handle of the result for native use.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the handle of the descriptor that the managed isA yields, so a subclass override
    /// decides the type native code sees.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Every managed exception is caught here, because an exception must not unwind through native
    /// frames. OdEdEmptyInput, OdEdOtherInput and OdError are handed to throw_native_OdError. Any
    /// other exception is passed on as its ToString text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The value drawableType returns is cast to int because the delegate slot marshals a plain
    /// integer.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((OdGiDrawable)this).drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return ((OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// Unlike the void callbacks, this one must return a value on every path. After reporting the
    /// error to native code, each catch rethrows the exception so no path falls through without a
    /// result.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      try {
      HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
      return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// Void callback: errors are reported to native code in the same catch order as copyFrom, and
    /// nothing is rethrown.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        ((OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// No try block here, so an exception thrown by gsNode is not converted for native code the way
    /// copyFrom's errors are.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// The viewport-draw pointer is wrapped and passed to subViewportDraw. Failures are forwarded
    /// to native code as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the flags unchanged as uint, matching the marshalled type of delegate slot 9.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return ((OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((OdGiDrawable)this).subRegenSupportFlags();
    }

    private IntPtr SwigDirectorMethodowningModel() {
      // Returns the handle of the model that owningModel yields.
      return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    /// <summary>
    /// String-keyed overload of isInstanceOf, bound to delegate slot 12.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    /// <summary>
    /// Entity-definition overload, bound to slot 13. The native pointer is wrapped as OdDAI_Entity
    /// before the call.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// String-keyed isKindOf, bound to slot 14.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    /// <summary>
    /// Entity-definition isKindOf, bound to slot 15.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Exposes the entity definition that getInstanceType returns as a raw handle for native code.
    /// </summary>
    private IntPtr SwigDirectorMethodgetInstanceType() {
      return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }

    /// <summary>
    /// Value-returning callback: errors are reported to native code and then rethrown, as in
    /// SwigDirectorMethodid.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      try {
      HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// String overload of testAttr, bound to slot 18.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    /// <summary>
    /// OdDAI_Attribute overload, bound to slot 19. Here the second GetRXObject argument is true,
    /// unlike the false used by most other callbacks.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      return ((OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Void callback that reports every failure to native code without rethrowing it.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        this.setInverseCounterParts();
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Same error handling as setInverseCounterParts, for the reset counterpart.
    /// </summary>
    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        this.resetInverseCounterParts();
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The incoming value is wrapped with ownership false, so the managed wrapper does not delete
    /// the value that native code passed in.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      return this.putAttr(explicitAttrName, new OdRxValue(val, false));
    }

    /// <summary>
    /// Explicit-attribute overload, bound to slot 23. As in testAttr__SWIG_1, the attribute is
    /// wrapped with true as the second argument, and the value with ownership false.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
    }

    /// <summary>
    /// Forwards failures of the string-keyed unsetAttr to native code without rethrowing them.
    /// </summary>
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        this.unsetAttr(explicitAttrName);
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The result of comparedToLateImpl is cast to int for delegate slot 25.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Void callback that reports failures to native code in the same order as the other void
    /// callbacks.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the boolean result of copyFromEarlyImpl directly, without catching exceptions.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Value-returning callback: errors are reported to native code and then rethrown so every path
    /// ends in a return or a throw.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      try {
      HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// Delegate signatures for slots 0 to 28, with object parameters flattened to IntPtr and enums
    /// to int or uint. Each one must match the director method assigned to it in
    /// SwigDirectorConnect and the order director_connect expects.
    /// </summary>
    public new delegate IntPtr SwigDelegateDomainmodel_ProductGroupMembership_0(IntPtr protocolClass);
    public new delegate IntPtr SwigDelegateDomainmodel_ProductGroupMembership_1();
    public new delegate void SwigDelegateDomainmodel_ProductGroupMembership_2(IntPtr pSource);
    public new delegate int SwigDelegateDomainmodel_ProductGroupMembership_3();
    public new delegate bool SwigDelegateDomainmodel_ProductGroupMembership_4();
    public new delegate IntPtr SwigDelegateDomainmodel_ProductGroupMembership_5();
    public new delegate void SwigDelegateDomainmodel_ProductGroupMembership_6(IntPtr pGsNode);
    public new delegate IntPtr SwigDelegateDomainmodel_ProductGroupMembership_7();
    public new delegate void SwigDelegateDomainmodel_ProductGroupMembership_8(IntPtr arg0);
    public new delegate uint SwigDelegateDomainmodel_ProductGroupMembership_9(IntPtr vd);
    public new delegate uint SwigDelegateDomainmodel_ProductGroupMembership_10();
    public new delegate IntPtr SwigDelegateDomainmodel_ProductGroupMembership_11();
    public new delegate bool SwigDelegateDomainmodel_ProductGroupMembership_12(string entityName);
    public new delegate bool SwigDelegateDomainmodel_ProductGroupMembership_13(IntPtr entityDef);
    public new delegate bool SwigDelegateDomainmodel_ProductGroupMembership_14(string entityName);
    public new delegate bool SwigDelegateDomainmodel_ProductGroupMembership_15(IntPtr entityDef);
    public new delegate IntPtr SwigDelegateDomainmodel_ProductGroupMembership_16();
    public new delegate IntPtr SwigDelegateDomainmodel_ProductGroupMembership_17(string attrName);
    public new delegate bool SwigDelegateDomainmodel_ProductGroupMembership_18(string explicitAttrName);
    public new delegate bool SwigDelegateDomainmodel_ProductGroupMembership_19(IntPtr attribute);
    public new delegate void SwigDelegateDomainmodel_ProductGroupMembership_20();
    public new delegate void SwigDelegateDomainmodel_ProductGroupMembership_21();
    public new delegate bool SwigDelegateDomainmodel_ProductGroupMembership_22(string explicitAttrName, IntPtr val);
    public new delegate bool SwigDelegateDomainmodel_ProductGroupMembership_23(IntPtr explicitAttr, IntPtr val);
    public new delegate void SwigDelegateDomainmodel_ProductGroupMembership_24(string explicitAttrName);
    public new delegate int SwigDelegateDomainmodel_ProductGroupMembership_25(IntPtr otherInstance);
    public new delegate void SwigDelegateDomainmodel_ProductGroupMembership_26(IntPtr otherInstance);
    public new delegate bool SwigDelegateDomainmodel_ProductGroupMembership_27(IntPtr otherInstance);
    public new delegate IntPtr SwigDelegateDomainmodel_ProductGroupMembership_28();

    /// <summary>
    /// Exact parameter types for each slot, used by SwigDerivedClassHasMethod. Array i belongs with
    /// delegate i. An empty array selects the parameterless overload, and a wrong type would make
    /// an overload's override go undetected.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[]{  };
    private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[]{  };
    private static Type[] swigMethodTypes4 = new Type[]{  };
    private static Type[] swigMethodTypes5 = new Type[]{  };
    private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
    private static Type[] swigMethodTypes7 = new Type[]{  };
    private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
    private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdGiViewportDraw) };
    private static Type[] swigMethodTypes10 = new Type[]{  };
    private static Type[] swigMethodTypes11 = new Type[]{  };
    private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDAI_Entity) };
    private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
    private static Type[] swigMethodTypes16 = new Type[]{  };
    private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDAI_Attribute) };
    private static Type[] swigMethodTypes20 = new Type[]{  };
    private static Type[] swigMethodTypes21 = new Type[]{  };
    private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
    private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
    private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes28 = new Type[]{  };
    }
}
