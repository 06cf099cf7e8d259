/*
 * Wraps a native date-time assignment object for managed callers and lets managed subclasses
 * override its native virtual methods. Wrappers are made by the public constructors, the two
 * createObject overloads and cast. Each wrapper holds a HandleRef to the native object and passes
 * it to DOMAINMODEL_GlobalsPINVOKE entry points, and most of those calls are followed by a check
 * that rethrows any error the native side left pending. Calls into native virtuals take one of two
 * paths: an explicit entry point when the runtime type overrides the method, or the plain entry
 * point otherwise. In the other direction, the public parameterless constructor registers one
 * delegate per overridden virtual, so native code calls back into the SwigDirectorMethod handlers,
 * which wrap the pointers, run the managed override and hand back its result or error.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
    /// <summary>
    /// A managed subclass can override the virtual members below, and native code reaches those
    /// overrides once the parameterless constructor has connected them through SwigDirectorConnect.
    /// </summary>
    public class Domainmodel_DateTimeAssignment : Domainmodel_OdDOMAINMODELInstance {
      /// <summary>
      /// Teardown runs under a lock on this instance, so two threads disposing at once cannot both
      /// see a live, owned handle and delete it twice.
      /// </summary>
      protected override void Dispose(bool disposing) {
        lock(this) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              // Ownership is cleared before the native delete, so the delete is attempted at most
              // once for this wrapper.
              swigCMemOwn = false;
              // Only an owning wrapper deletes; a wrapper built with cMemoryOwn false leaves the
              // native object alive and only forgets its pointer.
              DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DateTimeAssignment(swigCPtr);
            }
            // Zeroing the handle makes later Dispose calls skip this block and makes getCPtr on
            // this wrapper return a zero handle.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          // The base class holds its own upcast pointer from the constructor and receives the rest
          // of the teardown here, whether or not this class deleted anything.
          base.Dispose(disposing);
        }
      }
      /// <summary>
      /// Static, so it returns the class descriptor of this type rather than of a runtime instance;
      /// isA gives the per-instance answer.
      /// </summary>
      new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
        // GetRXObject gets false as its second argument here, as in isA and queryX, while
        // createObject and cast pass true. If the native call left an error pending, it is
        // rethrown as a managed exception and the result is dropped.
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
      }

      /// <summary>
      /// The type test picks the explicit entry point when a subclass declares isA itself. The
      /// explicit call runs this class's native isA directly. The plain call dispatches virtually
      /// on the native side, and with the subclass's director callback connected, it would lead
      /// straight back into the subclass override and recurse. This is what lets an override call
      /// base.isA() without looping.
      /// </summary>
      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_isASwigExplicitDomainmodel_DateTimeAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_isA(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
      }

      /// <summary>
      /// Follows the same choice as isA, keyed by swigMethodTypes0, so only an override with an
      /// OdRxClass parameter counts; protocolClass crosses as its native handle.
      /// </summary>
      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_queryXSwigExplicitDomainmodel_DateTimeAssignment(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
      }

      /// <summary>
      /// Static; hands the entity's native pointer to this type's native initEntity, with no
      /// instance involved.
      /// </summary>
      new public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Creates a new native object in the given model. The returned wrapper gets true as
      /// GetRXObject's second argument, unlike desc, isA and queryX. The parameterless overload
      /// further down uses the other native factory.
      /// </summary>
      public static Domainmodel_DateTimeAssignment createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
        Domainmodel_DateTimeAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DateTimeAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
      }

      /// <summary>
      /// Converts an OdRxObject to this wrapper type through the native cast, passing true as the
      /// second argument, as createObject does.
      /// </summary>
      new public static Domainmodel_DateTimeAssignment cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
        Domainmodel_DateTimeAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DateTimeAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
      }

      /// <summary>
      /// Each call builds a fresh Domainmodel_IdentifierSelect with true as its second constructor
      /// argument, the position that is cMemoryOwn in this class's own constructor.
      /// </summary>
      public Domainmodel_IdentifierSelect Id() {
        Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_Id(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
      }

      /// <summary>
      /// Same pattern as Id, with a descriptor select value.
      /// </summary>
      public Domainmodel_DescriptorSelect Description() {
        Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_Description(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
      }

      /// <summary>
      /// Fills the caller-supplied collection instead of returning one; only the collection's raw
      /// pointer crosses to native code.
      /// </summary>
      public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Returns a new set wrapper built with false as its second argument, unlike the select
      /// accessors, which pass true; getClassifiedAs is the variant that writes into a caller's
      /// collection.
      /// </summary>
      new public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
        QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_classifiedAs(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
      }

      /// <summary>
      /// Same pattern as Id, returning a class select value.
      /// </summary>
      public Domainmodel_ClassSelect Role() {
        Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_Role(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
      }

      /// <summary>
      /// The date comes back from native code as a plain string; no parsing or format check happens
      /// in this wrapper.
      /// </summary>
      public string getAssignedDate() {
        string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_getAssignedDate(swigCPtr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
      }

      /// <summary>
      /// The string is passed to native code as given; this wrapper does no checking of its format.
      /// </summary>
      public void setAssignedDate(string AssignedDate) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_setAssignedDate(swigCPtr, AssignedDate);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Same pattern as Id; each call returns a new select wrapper.
      /// </summary>
      public Domainmodel_DateTimeAssignmentSelect AssignedTo() {
        Domainmodel_DateTimeAssignmentSelect ret = new Domainmodel_DateTimeAssignmentSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_AssignedTo(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
      }

      /// <summary>
      /// Builds a fresh native object owned by this wrapper, through the (IntPtr, bool) constructor
      /// with cMemoryOwn true. The body's steps run in order. First, a pending native error is
      /// rethrown, so callbacks are never connected to a failed object. Then SwigDirectorConnect
      /// registers the overrides, and after that the object is handed to
      /// DelegateHolder.OnHoldSwigDirectorDelegates.
      /// </summary>
      public Domainmodel_DateTimeAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DateTimeAssignment(), true) {
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();SwigDirectorConnect();QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      }

      /// <summary>
      /// Looks up an attribute by name with the same explicit-or-plain dispatch as isA, keyed on
      /// swigMethodTypes17. The OdRxValue is built with false as its second argument, as the
      /// director putAttr handlers also do.
      /// </summary>
      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_getAttrSwigExplicitDomainmodel_DateTimeAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_getAttr(swigCPtr, attrName)), false);
        // Here the pending-error check sits on its own line, with the same effect as elsewhere.
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Same dispatch as isA, keyed on swigMethodTypes16.
      /// </summary>
      public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
        QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_getInstanceTypeSwigExplicitDomainmodel_DateTimeAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_getInstanceType(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
      }

      /// <summary>
      /// Chooses by swigMethodTypes22, so only an override of putAttr(string, OdRxValue) switches
      /// to the explicit entry point; overriding just the OdDAI_ExplicitAttribute overload does
      /// not.
      /// </summary>
      public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
        bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_putAttrSwigExplicitDomainmodel_DateTimeAssignment(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
      }

      /// <summary>
      /// Same selection for testAttr(string), keyed on swigMethodTypes18; the OdDAI_Attribute
      /// overload is tracked separately by swigMethodTypes19.
      /// </summary>
      public override bool testAttr(string explicitAttrName) {
        bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_testAttrSwigExplicitDomainmodel_DateTimeAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_testAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
      }

      /// <summary>
      /// Same selection as isA, written as if/else because there is no result to assign.
      /// </summary>
      public override void unsetAttr(string explicitAttrName) {
        if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_unsetAttrSwigExplicitDomainmodel_DateTimeAssignment(swigCPtr, explicitAttrName);else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_unsetAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Works from a raw pointer alone, without needing a wrapper instance for it.
      /// </summary>
      protected static new string getRealClassName(IntPtr ptr) {
        string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
      }

      /// <summary>
      /// Parameterless overload: creates the native object through the second native factory, with
      /// no model argument, and wraps it the same way as createObject(model).
      /// </summary>
      public static Domainmodel_DateTimeAssignment createObject() {
        Domainmodel_DateTimeAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DateTimeAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
      }

      /// <summary>
      /// Native pointer typed as this class, separate from the upcast pointer the base class
      /// receives; the HandleRef keeps this wrapper reachable during each P/Invoke call that takes
      /// it.
      /// </summary>
      private HandleRef swigCPtr;

      private object locker = new object();
      /// <summary>
      /// Wraps an existing native pointer. The base receives the pointer converted by SWIGUpcast
      /// while this class stores the original, since two class views of one native object need not
      /// share an address. cMemoryOwn goes to the base, and Dispose checks swigCMemOwn before
      /// deleting.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public Domainmodel_DateTimeAssignment(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      /// <summary>
      /// Accepts null: a null wrapper yields a zero handle, so callers can pass an absent object to
      /// native code without their own check.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static new HandleRef getCPtr(Domainmodel_DateTimeAssignment obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
      /// <summary>
      /// For each of the 29 virtual methods, a delegate is created only when the runtime type
      /// overrides it, and the rest stay null. All 29 fields then go to native code in one call, by
      /// position, so their order there must match the index order used throughout.
      /// </summary>
      private void SwigDirectorConnect() {
        // Example: for a subclass deriving straight from this class that overrides only
        // getAttr(string), only swigDelegate17 is set, and native code gets 28 null delegates and
        // one pointing at SwigDirectorMethodgetAttr.
        if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
          swigDelegate0 = new SwigDelegateDomainmodel_DateTimeAssignment_0(SwigDirectorMethodqueryX);
        if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
          swigDelegate1 = new SwigDelegateDomainmodel_DateTimeAssignment_1(SwigDirectorMethodisA);
        if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
          swigDelegate2 = new SwigDelegateDomainmodel_DateTimeAssignment_2(SwigDirectorMethodcopyFrom);
        if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
          swigDelegate3 = new SwigDelegateDomainmodel_DateTimeAssignment_3(SwigDirectorMethoddrawableType);
        if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
          swigDelegate4 = new SwigDelegateDomainmodel_DateTimeAssignment_4(SwigDirectorMethodisPersistent);
        if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
          swigDelegate5 = new SwigDelegateDomainmodel_DateTimeAssignment_5(SwigDirectorMethodid);
        if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
          swigDelegate6 = new SwigDelegateDomainmodel_DateTimeAssignment_6(SwigDirectorMethodsetGsNode);
        if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
          swigDelegate7 = new SwigDelegateDomainmodel_DateTimeAssignment_7(SwigDirectorMethodgsNode);
        if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
          swigDelegate8 = new SwigDelegateDomainmodel_DateTimeAssignment_8(SwigDirectorMethodsubViewportDraw);
        if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
          swigDelegate9 = new SwigDelegateDomainmodel_DateTimeAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
        if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
          swigDelegate10 = new SwigDelegateDomainmodel_DateTimeAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
        if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
          swigDelegate11 = new SwigDelegateDomainmodel_DateTimeAssignment_11(SwigDirectorMethodowningModel);
        // isInstanceOf is checked twice, once per overload: swigMethodTypes12 matches the string
        // form and swigMethodTypes13 the OdDAI_Entity form, so each overload is detected and
        // connected on its own; isKindOf, testAttr and putAttr below work the same way.
        if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
          swigDelegate12 = new SwigDelegateDomainmodel_DateTimeAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
        if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
          swigDelegate13 = new SwigDelegateDomainmodel_DateTimeAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
        if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
          swigDelegate14 = new SwigDelegateDomainmodel_DateTimeAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
        if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
          swigDelegate15 = new SwigDelegateDomainmodel_DateTimeAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
        if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
          swigDelegate16 = new SwigDelegateDomainmodel_DateTimeAssignment_16(SwigDirectorMethodgetInstanceType);
        if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
          swigDelegate17 = new SwigDelegateDomainmodel_DateTimeAssignment_17(SwigDirectorMethodgetAttr);
        if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
          swigDelegate18 = new SwigDelegateDomainmodel_DateTimeAssignment_18(SwigDirectorMethodtestAttr);
        if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
          swigDelegate19 = new SwigDelegateDomainmodel_DateTimeAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
        if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
          swigDelegate20 = new SwigDelegateDomainmodel_DateTimeAssignment_20(SwigDirectorMethodsetInverseCounterParts);
        if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
          swigDelegate21 = new SwigDelegateDomainmodel_DateTimeAssignment_21(SwigDirectorMethodresetInverseCounterParts);
        if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
          swigDelegate22 = new SwigDelegateDomainmodel_DateTimeAssignment_22(SwigDirectorMethodputAttr);
        if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
          swigDelegate23 = new SwigDelegateDomainmodel_DateTimeAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
        if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
          swigDelegate24 = new SwigDelegateDomainmodel_DateTimeAssignment_24(SwigDirectorMethodunsetAttr);
        if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
          swigDelegate25 = new SwigDelegateDomainmodel_DateTimeAssignment_25(SwigDirectorMethodcomparedToLateImpl);
        if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
          swigDelegate26 = new SwigDelegateDomainmodel_DateTimeAssignment_26(SwigDirectorMethodcopyFromLateImpl);
        if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
          swigDelegate27 = new SwigDelegateDomainmodel_DateTimeAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
        if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
          swigDelegate28 = new SwigDelegateDomainmodel_DateTimeAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
        // The delegates stay referenced from instance fields for the life of this wrapper; a
        // delegate collected while native code still held its function pointer would fail when
        // called.
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimeAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
      }

      /// <summary>
      /// Reports whether the runtime type, not this class, declares the method. GetMethod matches
      /// the exact parameter list, public or not, instance members only, and returns the most
      /// derived override. IsSubclassOf is false for the type itself, so a method declared here or
      /// higher up gives false. Example: for a class D derived from this one, D overriding isA
      /// gives DeclaringType D and true, while D not overriding gives DeclaringType
      /// Domainmodel_DateTimeAssignment and false. The lookup runs on every dispatching call, with
      /// no caching.
      /// </summary>
      private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
        System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
        bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DateTimeAssignment));
        return hasDerivedMethod;
      }

      /// <summary>
      /// Native code calls this when it invokes queryX on a connected object. The pointer is
      /// wrapped with GetRXObject(false, false), the managed queryX override runs, and its result
      /// goes back as a raw pointer. Unlike the void handlers, this one has no try block.
      /// </summary>
      private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
      }

      /// <summary>
      /// Returns the raw pointer of the class descriptor that the managed isA override reports.
      /// </summary>
      private IntPtr SwigDirectorMethodisA() {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
      }

      /// <summary>
      /// The void handlers share one scheme. An OdEdEmptyInput, OdEdOtherInput or OdError is passed
      /// to throw_native_OdError, and any other exception is reduced to its ToString text for
      /// throw_native_exception_string. C# takes the first matching clause, so the specific kinds
      /// come first and System.Exception comes last.
      /// </summary>
      private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
        try {
          copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// The enum result of drawableType is passed back as its int value.
      /// </summary>
      private int SwigDirectorMethoddrawableType() {
        return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
      }

      /// <summary>
      /// Passes back the bool from the drawable's isPersistent unchanged.
      /// </summary>
      private bool SwigDirectorMethodisPersistent() {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
      }

      /// <summary>
      /// Handlers that return a value catch the same exception kinds and report them to native code
      /// the same way, then rethrow. The rethrow is what lets each catch block end without
      /// producing a return value.
      /// </summary>
      private IntPtr SwigDirectorMethodid() {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }
      catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; }
      }

      /// <summary>
      /// Wraps the pointer as an OdGsCache before calling setGsNode; errors are reported as in
      /// copyFrom.
      /// </summary>
      private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
        try {
          ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// Returns the raw pointer of the cache that the drawable reports.
      /// </summary>
      private IntPtr SwigDirectorMethodgsNode() {
        return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
      }

      /// <summary>
      /// Calls through this rather than through a cast, with the viewport draw wrapped from arg0;
      /// errors are reported as in copyFrom.
      /// </summary>
      private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
        try {
          this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// Wraps vd as a viewport draw and passes the override's flags back unchanged.
      /// </summary>
      private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
      }

      /// <summary>
      /// Passes back the regen flags from the drawable as they are.
      /// </summary>
      private uint SwigDirectorMethodsubRegenSupportFlags() {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
      }

      /// <summary>
      /// Returns the raw pointer of the model that the override reports as owner.
      /// </summary>
      private IntPtr SwigDirectorMethodowningModel() {
        return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
      }

      /// <summary>
      /// String form of isInstanceOf; the name crosses as a string and the bool comes back
      /// unchanged.
      /// </summary>
      private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
      }

      /// <summary>
      /// Entity form of isInstanceOf; the definition pointer is wrapped before the call.
      /// </summary>
      private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
      }

      /// <summary>
      /// String form of isKindOf; the entity form below mirrors it.
      /// </summary>
      private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
      }

      /// <summary>
      /// Entity form of isKindOf, wrapping the definition pointer like isInstanceOf does.
      /// </summary>
      private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
      }

      /// <summary>
      /// Returns the raw pointer of the entity that the override reports as the instance type.
      /// </summary>
      private IntPtr SwigDirectorMethodgetInstanceType() {
        return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
      }

      /// <summary>
      /// Uses the same report-then-rethrow scheme as id; the OdRxValue from the override goes back
      /// as its raw pointer.
      /// </summary>
      private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }
      catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; }
      }

      /// <summary>
      /// testAttr by name, with the bool returned unchanged.
      /// </summary>
      private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
      }

      /// <summary>
      /// Attribute form of testAttr; GetRXObject gets true as its second argument here, unlike the
      /// string forms and most other handlers.
      /// </summary>
      private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
      }

      /// <summary>
      /// Parameterless handler; errors are reported as in copyFrom.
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
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// Same shape as setInverseCounterParts.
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
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// Wraps val in an OdRxValue with false as the second argument and calls the managed
      /// putAttr(string, OdRxValue); the bool result is returned unchanged.
      /// </summary>
      private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
        return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      }

      /// <summary>
      /// Attribute form of putAttr; the attribute is wrapped with true as the second argument, and
      /// the value as in the string form.
      /// </summary>
      private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
        return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      }

      /// <summary>
      /// Errors are reported as in copyFrom.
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
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// The comparison result from the override is passed back as an int.
      /// </summary>
      private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
        return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      }

      /// <summary>
      /// Errors are reported as in copyFrom.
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
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// No try block; the bool from the override is returned unchanged.
      /// </summary>
      private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
        return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      }

      /// <summary>
      /// Uses the same report-then-rethrow scheme as id, for the key collection the override
      /// returns.
      /// </summary>
      private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      try {
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }
      catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; }
      }

      /// <summary>
      /// One callback signature per native virtual. Index N here matches swigDelegateN,
      /// swigMethodTypesN and position N in director_connect, and native objects cross as IntPtr.
      /// Example: index 17 takes a string and returns IntPtr, matching SwigDirectorMethodgetAttr.
      /// </summary>
      public delegate IntPtr SwigDelegateDomainmodel_DateTimeAssignment_0(IntPtr protocolClass);
      public delegate IntPtr SwigDelegateDomainmodel_DateTimeAssignment_1();
      public delegate void SwigDelegateDomainmodel_DateTimeAssignment_2(IntPtr pSource);
      public delegate int SwigDelegateDomainmodel_DateTimeAssignment_3();
      public delegate bool SwigDelegateDomainmodel_DateTimeAssignment_4();
      public delegate IntPtr SwigDelegateDomainmodel_DateTimeAssignment_5();
      public delegate void SwigDelegateDomainmodel_DateTimeAssignment_6(IntPtr pGsNode);
      public delegate IntPtr SwigDelegateDomainmodel_DateTimeAssignment_7();
      public delegate void SwigDelegateDomainmodel_DateTimeAssignment_8(IntPtr arg0);
      public delegate uint SwigDelegateDomainmodel_DateTimeAssignment_9(IntPtr vd);
      public delegate uint SwigDelegateDomainmodel_DateTimeAssignment_10();
      public delegate IntPtr SwigDelegateDomainmodel_DateTimeAssignment_11();
      public delegate bool SwigDelegateDomainmodel_DateTimeAssignment_12(string entityName);
      public delegate bool SwigDelegateDomainmodel_DateTimeAssignment_13(IntPtr entityDef);
      public delegate bool SwigDelegateDomainmodel_DateTimeAssignment_14(string entityName);
      public delegate bool SwigDelegateDomainmodel_DateTimeAssignment_15(IntPtr entityDef);
      public delegate IntPtr SwigDelegateDomainmodel_DateTimeAssignment_16();
      public delegate IntPtr SwigDelegateDomainmodel_DateTimeAssignment_17(string attrName);
      public delegate bool SwigDelegateDomainmodel_DateTimeAssignment_18(string explicitAttrName);
      public delegate bool SwigDelegateDomainmodel_DateTimeAssignment_19(IntPtr attribute);
      public delegate void SwigDelegateDomainmodel_DateTimeAssignment_20();
      public delegate void SwigDelegateDomainmodel_DateTimeAssignment_21();
      public delegate bool SwigDelegateDomainmodel_DateTimeAssignment_22(string explicitAttrName, IntPtr val);
      public delegate bool SwigDelegateDomainmodel_DateTimeAssignment_23(IntPtr explicitAttr, IntPtr val);
      public delegate void SwigDelegateDomainmodel_DateTimeAssignment_24(string explicitAttrName);
      public delegate int SwigDelegateDomainmodel_DateTimeAssignment_25(IntPtr otherInstance);
      public delegate void SwigDelegateDomainmodel_DateTimeAssignment_26(IntPtr otherInstance);
      public delegate bool SwigDelegateDomainmodel_DateTimeAssignment_27(IntPtr otherInstance);
      public delegate IntPtr SwigDelegateDomainmodel_DateTimeAssignment_28();

      /// <summary>
      /// Instance fields, so each delegate lives as long as this wrapper; a null field means that
      /// virtual was not overridden.
      /// </summary>
      private SwigDelegateDomainmodel_DateTimeAssignment_0 swigDelegate0;
      private SwigDelegateDomainmodel_DateTimeAssignment_1 swigDelegate1;
      private SwigDelegateDomainmodel_DateTimeAssignment_2 swigDelegate2;
      private SwigDelegateDomainmodel_DateTimeAssignment_3 swigDelegate3;
      private SwigDelegateDomainmodel_DateTimeAssignment_4 swigDelegate4;
      private SwigDelegateDomainmodel_DateTimeAssignment_5 swigDelegate5;
      private SwigDelegateDomainmodel_DateTimeAssignment_6 swigDelegate6;
      private SwigDelegateDomainmodel_DateTimeAssignment_7 swigDelegate7;
      private SwigDelegateDomainmodel_DateTimeAssignment_8 swigDelegate8;
      private SwigDelegateDomainmodel_DateTimeAssignment_9 swigDelegate9;
      private SwigDelegateDomainmodel_DateTimeAssignment_10 swigDelegate10;
      private SwigDelegateDomainmodel_DateTimeAssignment_11 swigDelegate11;
      private SwigDelegateDomainmodel_DateTimeAssignment_12 swigDelegate12;
      private SwigDelegateDomainmodel_DateTimeAssignment_13 swigDelegate13;
      private SwigDelegateDomainmodel_DateTimeAssignment_14 swigDelegate14;
      private SwigDelegateDomainmodel_DateTimeAssignment_15 swigDelegate15;
      private SwigDelegateDomainmodel_DateTimeAssignment_16 swigDelegate16;
      private SwigDelegateDomainmodel_DateTimeAssignment_17 swigDelegate17;
      private SwigDelegateDomainmodel_DateTimeAssignment_18 swigDelegate18;
      private SwigDelegateDomainmodel_DateTimeAssignment_19 swigDelegate19;
      private SwigDelegateDomainmodel_DateTimeAssignment_20 swigDelegate20;
      private SwigDelegateDomainmodel_DateTimeAssignment_21 swigDelegate21;
      private SwigDelegateDomainmodel_DateTimeAssignment_22 swigDelegate22;
      private SwigDelegateDomainmodel_DateTimeAssignment_23 swigDelegate23;
      private SwigDelegateDomainmodel_DateTimeAssignment_24 swigDelegate24;
      private SwigDelegateDomainmodel_DateTimeAssignment_25 swigDelegate25;
      private SwigDelegateDomainmodel_DateTimeAssignment_26 swigDelegate26;
      private SwigDelegateDomainmodel_DateTimeAssignment_27 swigDelegate27;
      private SwigDelegateDomainmodel_DateTimeAssignment_28 swigDelegate28;

      /// <summary>
      /// Exact parameter lists for the reflection lookup in SwigDerivedClassHasMethod, where an
      /// empty array matches only a parameterless overload. They are static, so one set of arrays
      /// serves all instances.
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
      /// <summary>
      /// Indices 22 and 23 differ only in their first parameter, which is how the string and
      /// OdDAI_ExplicitAttribute overloads of putAttr are told apart.
      /// </summary>
      private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
      private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
      private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
      private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
      private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
      private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
      /// <summary>
      /// Index 28, the last, matches a parameterless getDynamicAttributesKeyData. A new virtual
      /// needs a matching index in the delegate type, field, type array, SwigDirectorConnect branch
      /// and director_connect argument list.
      /// </summary>
      private static Type[] swigMethodTypes28 = new Type[] {  };
    }
}
