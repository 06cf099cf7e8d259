/*
 * Wraps a native work-order instance for .NET code and lets C# subclasses override its native
 * virtual methods. The typed accessors (Id, OrderType, classifiedAs, scope and the rest) call
 * DOMAINMODEL_GlobalsPINVOKE with the held native pointer and wrap the result. Most of them then
 * check for a pending native exception and rethrow it in managed code. Overridable members use
 * SwigDerivedClassHasMethod to pick between the plain native entry and an explicit one. The
 * parameterless constructor calls SwigDirectorConnect, which gives the native object one delegate
 * per method a subclass overrides. Those SwigDirectorMethod callbacks wrap raw pointers, call the
 * C# method and pass managed exceptions back as native errors, while Dispose deletes the native
 * object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Step.DOMAINMODEL 
{
    /// <summary>
    /// The base class receives the upcast pointer made in the constructor, while every native call
    /// declared here passes swigCPtr instead.
    /// </summary>
    public class Domainmodel_WorkOrder : Domainmodel_OdDOMAINMODELInstance {
      /// <summary>
      /// These are the callback signatures native code invokes on this object, with pointer
      /// parameters arriving as raw IntPtr values. The number in each name matches a swigDelegate
      /// field, a swigMethodTypes array and a position in the director_connect argument list. Keep
      /// all four in step when a callback is added or removed.
      /// </summary>
      public delegate IntPtr SwigDelegateDomainmodel_WorkOrder_0(IntPtr protocolClass);
      public delegate IntPtr SwigDelegateDomainmodel_WorkOrder_1();
      public delegate void SwigDelegateDomainmodel_WorkOrder_2(IntPtr pSource);
      /// <summary>
      /// Returns int rather than an enum because SwigDirectorMethoddrawableType casts the managed
      /// result to a plain number before native code sees it.
      /// </summary>
      public delegate int SwigDelegateDomainmodel_WorkOrder_3();
      public delegate bool SwigDelegateDomainmodel_WorkOrder_4();
      public delegate IntPtr SwigDelegateDomainmodel_WorkOrder_5();
      public delegate void SwigDelegateDomainmodel_WorkOrder_6(IntPtr pGsNode);
      public delegate IntPtr SwigDelegateDomainmodel_WorkOrder_7();
      public delegate void SwigDelegateDomainmodel_WorkOrder_8(IntPtr arg0);
      public delegate uint SwigDelegateDomainmodel_WorkOrder_9(IntPtr vd);
      public delegate uint SwigDelegateDomainmodel_WorkOrder_10();
      public delegate IntPtr SwigDelegateDomainmodel_WorkOrder_11();
      /// <summary>
      /// Delegates 12 and 13, 14 and 15, 18 and 19, and 22 and 23 are overload pairs of one method
      /// each. They are told apart only by their parameter types: a name string versus a definition
      /// or attribute pointer.
      /// </summary>
      public delegate bool SwigDelegateDomainmodel_WorkOrder_12(string entityName);
      public delegate bool SwigDelegateDomainmodel_WorkOrder_13(IntPtr entityDef);
      public delegate bool SwigDelegateDomainmodel_WorkOrder_14(string entityName);
      public delegate bool SwigDelegateDomainmodel_WorkOrder_15(IntPtr entityDef);
      public delegate IntPtr SwigDelegateDomainmodel_WorkOrder_16();
      public delegate IntPtr SwigDelegateDomainmodel_WorkOrder_17(string attrName);
      public delegate bool SwigDelegateDomainmodel_WorkOrder_18(string explicitAttrName);
      public delegate bool SwigDelegateDomainmodel_WorkOrder_19(IntPtr attribute);
      public delegate void SwigDelegateDomainmodel_WorkOrder_20();
      public delegate void SwigDelegateDomainmodel_WorkOrder_21();
      public delegate bool SwigDelegateDomainmodel_WorkOrder_22(string explicitAttrName, IntPtr val);
      public delegate bool SwigDelegateDomainmodel_WorkOrder_23(IntPtr explicitAttr, IntPtr val);
      public delegate void SwigDelegateDomainmodel_WorkOrder_24(string explicitAttrName);
      public delegate int SwigDelegateDomainmodel_WorkOrder_25(IntPtr otherInstance);
      public delegate void SwigDelegateDomainmodel_WorkOrder_26(IntPtr otherInstance);
      public delegate bool SwigDelegateDomainmodel_WorkOrder_27(IntPtr otherInstance);
      public delegate IntPtr SwigDelegateDomainmodel_WorkOrder_28();

      /// <summary>
      /// Holds the native pointer of this object in a HandleRef, which keeps the wrapper reachable
      /// for the length of each P/Invoke call that receives it. Dispose sets it to a zero handle,
      /// after which getCPtr hands out that zero handle for this object.
      /// </summary>
      private HandleRef swigCPtr;
      /// <summary>
      /// Each delegate stays null unless a subclass overrides the matching method. Keeping the
      /// delegates in fields gives every delegate passed to native code a managed reference, so the
      /// garbage collector does not reclaim it while native code may still call it.
      /// </summary>
      private SwigDelegateDomainmodel_WorkOrder_0 swigDelegate0;
      private SwigDelegateDomainmodel_WorkOrder_1 swigDelegate1;
      private SwigDelegateDomainmodel_WorkOrder_2 swigDelegate2;
      private SwigDelegateDomainmodel_WorkOrder_3 swigDelegate3;
      private SwigDelegateDomainmodel_WorkOrder_4 swigDelegate4;
      private SwigDelegateDomainmodel_WorkOrder_5 swigDelegate5;
      private SwigDelegateDomainmodel_WorkOrder_6 swigDelegate6;
      private SwigDelegateDomainmodel_WorkOrder_7 swigDelegate7;
      private SwigDelegateDomainmodel_WorkOrder_8 swigDelegate8;
      private SwigDelegateDomainmodel_WorkOrder_9 swigDelegate9;
      private SwigDelegateDomainmodel_WorkOrder_10 swigDelegate10;
      private SwigDelegateDomainmodel_WorkOrder_11 swigDelegate11;
      private SwigDelegateDomainmodel_WorkOrder_12 swigDelegate12;
      private SwigDelegateDomainmodel_WorkOrder_13 swigDelegate13;
      private SwigDelegateDomainmodel_WorkOrder_14 swigDelegate14;
      private SwigDelegateDomainmodel_WorkOrder_15 swigDelegate15;
      private SwigDelegateDomainmodel_WorkOrder_16 swigDelegate16;
      private SwigDelegateDomainmodel_WorkOrder_17 swigDelegate17;
      private SwigDelegateDomainmodel_WorkOrder_18 swigDelegate18;
      private SwigDelegateDomainmodel_WorkOrder_19 swigDelegate19;
      private SwigDelegateDomainmodel_WorkOrder_20 swigDelegate20;
      private SwigDelegateDomainmodel_WorkOrder_21 swigDelegate21;
      private SwigDelegateDomainmodel_WorkOrder_22 swigDelegate22;
      private SwigDelegateDomainmodel_WorkOrder_23 swigDelegate23;
      private SwigDelegateDomainmodel_WorkOrder_24 swigDelegate24;
      private SwigDelegateDomainmodel_WorkOrder_25 swigDelegate25;
      private SwigDelegateDomainmodel_WorkOrder_26 swigDelegate26;
      private SwigDelegateDomainmodel_WorkOrder_27 swigDelegate27;
      private SwigDelegateDomainmodel_WorkOrder_28 swigDelegate28;
      private object locker = new object();
      
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public Domainmodel_WorkOrder(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static HandleRef getCPtr(Domainmodel_WorkOrder obj) {
        // A null wrapper maps to a zero handle, so passing null where a work order is expected
        // sends a null pointer to native code rather than throwing in managed code.
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Runs under a lock on this object, so two Dispose calls cannot both reach the delete. The
      /// ownership flag is cleared before delete_Domainmodel_WorkOrder runs and the handle is
      /// zeroed afterwards, so a second call skips both steps. base.Dispose still runs every time.
      /// A wrapper built with cMemoryOwn false only forgets its pointer and never deletes it.
      /// </summary>
      protected override void Dispose(bool disposing) {
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_WorkOrder(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          base.Dispose(disposing);
        }
      }

      public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
        // Native errors raised during the call are parked in SWIGPendingException. Checking
        // Pending straight after the call turns them into a managed throw before the result is
        // returned, and the same check follows most native calls below. This static method returns
        // the class descriptor itself, whereas isA asks a particular instance and can be
        // overridden.
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_desc (), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
        // If a C# subclass overrides isA, the SwigExplicit native entry is chosen: an override
        // that calls base.isA lands here, and the ordinary entry would dispatch through the
        // director back into that override. For a plain Domainmodel_WorkOrder the ordinary entry
        // is used. The same choice is made in queryX, getAttr, getInstanceType, putAttr, testAttr
        // and unsetAttr.
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_isASwigExplicitDomainmodel_WorkOrder(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_isA(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
        // A null protocolClass reaches native code as a zero pointer through OdRxClass.getCPtr.
        // The overload check uses swigMethodTypes0, so only a queryX override taking exactly one
        // OdRxClass counts.
        QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_queryXSwigExplicitDomainmodel_WorkOrder(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
        // Static, so no instance is needed: the given entity definition is passed straight to the
        // native initializer for this type.
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      public static Domainmodel_WorkOrder createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
        // Creates the new instance through the native factory that takes the model; the
        // parameterless createObject overload below uses a separate entry. Here and in cast,
        // GetRXObject gets true as its second flag, where desc, isA and queryX pass false.
        Domainmodel_WorkOrder ret = Helpers.GetRXObject<Domainmodel_WorkOrder>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static Domainmodel_WorkOrder cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
        // pObj is sent as its raw handle, so a null pObj reaches the native cast as a zero
        // pointer.
        Domainmodel_WorkOrder ret = Helpers.GetRXObject<Domainmodel_WorkOrder>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public Domainmodel_IdentifierSelect Id() {
        // Returns a new select wrapper built with true as its second argument, the same position
        // this class's own constructor uses for memory ownership. Description, VersionId and
        // OrderType follow the same pattern.
        Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_Id(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public Domainmodel_DescriptorSelect Description() {
        Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_Description(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public Domainmodel_IdentifierSelect VersionId() {
        Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_VersionId(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
        // Fills the caller's collection in place and passes only its raw handle. classifiedAs
        // below returns a set wrapper instead and leaves the caller nothing to allocate.
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
        // Built with false as the second argument, the opposite of what Id passes, so this wrapper
        // is not created as the owner of the returned native set.
        QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_classifiedAs(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void getInResponseTo(QUALENIX.Sdai.sdai.OdDAIObjectIds InResponseTo) {
        // Fills the caller's collection in place for the in-response-to aggregate. inResponseTo
        // below instead wraps the set with false as its second argument.
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_getInResponseTo(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(InResponseTo).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId inResponseTo() {
        return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_inResponseTo(swigCPtr), false);
      }

      public Domainmodel_ClassSelect OrderType() {
        // Returns the class-select value in a new wrapper built with true as its second argument,
        // like Id.
        Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_OrderType(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
        // Fills the caller's collection in place for the same-as aggregate. sameAs below returns
        // the set through a wrapper built with false.
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
        return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_sameAs(swigCPtr), false);
      }

      public void getScope(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator Scope) {
        // Unlike the other get methods, which fill an OdDAIObjectIds collection, this one fills an
        // OdArray of selects. scope below returns the matching set-of-select wrapper.
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_getScope(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Scope).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      public QUALENIX.Sdai.sdai.OdDAI_SetOfSelect scope() {
        return new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_scope(swigCPtr), false);
      }

      /// <summary>
      /// Creates a new native object and chains to the pointer constructor with ownership true, so
      /// swigCPtr is set before this body runs. A native error from the creation is rethrown before
      /// any director wiring starts.
      /// </summary>
      public Domainmodel_WorkOrder() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_WorkOrder(), true) {
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        bool useDirectors = this.GetType() != typeof(Domainmodel_WorkOrder);
        // Needs swigCPtr, which the chained constructor has already set, because director_connect
        // registers the callbacks on that native object. Afterwards this wrapper is passed to
        // DelegateHolder.OnHoldSwigDirectorDelegates.
        SwigDirectorConnect();
        QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
        mm.GetCurrentTransaction();
      }

      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
        // attrName goes to native code as a string, and the returned value is wrapped with false
        // as its second argument. The overload check uses swigMethodTypes17, so only a
        // getAttr(string) override counts.
        QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_getAttrSwigExplicitDomainmodel_WorkOrder(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_getAttr(swigCPtr, attrName)), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
        // Returns the entity definition wrapper for this instance's type. When a subclass
        // overrides getInstanceType, the explicit native entry is used.
        QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_getInstanceTypeSwigExplicitDomainmodel_WorkOrder(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_getInstanceType(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
        // Returns the native success flag unchanged. Only the string-named overload is wrapped
        // here: an override of putAttr taking OdDAI_ExplicitAttribute is matched by
        // swigMethodTypes23 in SwigDirectorConnect, not by this check.
        bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_putAttrSwigExplicitDomainmodel_WorkOrder(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override bool testAttr(string explicitAttrName) {
        // Checks only the string overload (swigMethodTypes18). The OdDAI_Attribute overload
        // appears only as director callback 19.
        bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_testAttrSwigExplicitDomainmodel_WorkOrder(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_testAttr(swigCPtr, explicitAttrName));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override void unsetAttr(string explicitAttrName) {
        // Returns nothing, so the choice between the explicit and the plain native entry is
        // written as if/else instead of the conditional expression used by the value-returning
        // wrappers.
        if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_unsetAttrSwigExplicitDomainmodel_WorkOrder(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_unsetAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The new modifier hides the base class's static method of the same name. It takes a raw
      /// pointer, so it can name the native class of an object that has no wrapper yet.
      /// </summary>
      protected static new string getRealClassName(IntPtr ptr) {
        string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static Domainmodel_WorkOrder createObject() {
        // Uses the native factory entry that takes no model, and otherwise matches
        // createObject(model).
        Domainmodel_WorkOrder ret = Helpers.GetRXObject<Domainmodel_WorkOrder>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Tests each overridable method in turn and creates a delegate only where the runtime type
      /// overrides it, leaving the rest null. For a plain Domainmodel_WorkOrder every test fails
      /// and all 29 arguments to director_connect are null. For example, a subclass that overrides
      /// only getAttr(string) gets swigDelegate17 set and 28 nulls. Overload pairs such as
      /// isInstanceOf are tested separately by parameter list.
      /// </summary>
      private void SwigDirectorConnect() {
        if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
          swigDelegate0 = new SwigDelegateDomainmodel_WorkOrder_0(SwigDirectorMethodqueryX);
        if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
          swigDelegate1 = new SwigDelegateDomainmodel_WorkOrder_1(SwigDirectorMethodisA);
        if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
          swigDelegate2 = new SwigDelegateDomainmodel_WorkOrder_2(SwigDirectorMethodcopyFrom);
        if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
          swigDelegate3 = new SwigDelegateDomainmodel_WorkOrder_3(SwigDirectorMethoddrawableType);
        if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
          swigDelegate4 = new SwigDelegateDomainmodel_WorkOrder_4(SwigDirectorMethodisPersistent);
        if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
          swigDelegate5 = new SwigDelegateDomainmodel_WorkOrder_5(SwigDirectorMethodid);
        if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
          swigDelegate6 = new SwigDelegateDomainmodel_WorkOrder_6(SwigDirectorMethodsetGsNode);
        if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
          swigDelegate7 = new SwigDelegateDomainmodel_WorkOrder_7(SwigDirectorMethodgsNode);
        if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
          swigDelegate8 = new SwigDelegateDomainmodel_WorkOrder_8(SwigDirectorMethodsubViewportDraw);
        if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
          swigDelegate9 = new SwigDelegateDomainmodel_WorkOrder_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
        if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
          swigDelegate10 = new SwigDelegateDomainmodel_WorkOrder_10(SwigDirectorMethodsubRegenSupportFlags);
        if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
          swigDelegate11 = new SwigDelegateDomainmodel_WorkOrder_11(SwigDirectorMethodowningModel);
        if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
          swigDelegate12 = new SwigDelegateDomainmodel_WorkOrder_12(SwigDirectorMethodisInstanceOf__SWIG_0);
        if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
          swigDelegate13 = new SwigDelegateDomainmodel_WorkOrder_13(SwigDirectorMethodisInstanceOf__SWIG_1);
        if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
          swigDelegate14 = new SwigDelegateDomainmodel_WorkOrder_14(SwigDirectorMethodisKindOf__SWIG_0);
        if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
          swigDelegate15 = new SwigDelegateDomainmodel_WorkOrder_15(SwigDirectorMethodisKindOf__SWIG_1);
        if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
          swigDelegate16 = new SwigDelegateDomainmodel_WorkOrder_16(SwigDirectorMethodgetInstanceType);
        if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
          swigDelegate17 = new SwigDelegateDomainmodel_WorkOrder_17(SwigDirectorMethodgetAttr);
        if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
          swigDelegate18 = new SwigDelegateDomainmodel_WorkOrder_18(SwigDirectorMethodtestAttr);
        if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
          swigDelegate19 = new SwigDelegateDomainmodel_WorkOrder_19(SwigDirectorMethodtestAttr__SWIG_1);
        if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
          swigDelegate20 = new SwigDelegateDomainmodel_WorkOrder_20(SwigDirectorMethodsetInverseCounterParts);
        if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
          swigDelegate21 = new SwigDelegateDomainmodel_WorkOrder_21(SwigDirectorMethodresetInverseCounterParts);
        if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
          swigDelegate22 = new SwigDelegateDomainmodel_WorkOrder_22(SwigDirectorMethodputAttr);
        if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
          swigDelegate23 = new SwigDelegateDomainmodel_WorkOrder_23(SwigDirectorMethodputAttr__SWIG_1);
        if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
          swigDelegate24 = new SwigDelegateDomainmodel_WorkOrder_24(SwigDirectorMethodunsetAttr);
        if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
          swigDelegate25 = new SwigDelegateDomainmodel_WorkOrder_25(SwigDirectorMethodcomparedToLateImpl);
        if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
          swigDelegate26 = new SwigDelegateDomainmodel_WorkOrder_26(SwigDirectorMethodcopyFromLateImpl);
        if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
          swigDelegate27 = new SwigDelegateDomainmodel_WorkOrder_27(SwigDirectorMethodcopyFromEarlyImpl);
        if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
          swigDelegate28 = new SwigDelegateDomainmodel_WorkOrder_28(SwigDirectorMethodgetDynamicAttributesKeyData);
        // Passes all 29 delegates in fixed positional order. The order must match the native
        // connect signature, because nothing but position ties a delegate to the native virtual
        // method it replaces.
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrder_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
      }

      private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
        // Looks up the method on the runtime type by name and exact parameter list, public or not,
        // instance members only. A GetMethod match in a derived class wins over the one declared
        // in this class.
        System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
        // True only when the declaring type lies strictly below Domainmodel_WorkOrder. If a class
        // derived from it overrides isA(), the lookup returns that class's method and the result
        // is true. Without the override the declaring type is Domainmodel_WorkOrder itself or a
        // base, and IsSubclassOf gives false. This reflection lookup runs on every call to the
        // dispatching wrappers, not just at construction.
        bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_WorkOrder));
        return hasDerivedMethod;
      }

      private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
        // Native code calls this only for a subclass that overrides queryX. It wraps the raw
        // protocolClass, runs the C# method and returns the raw handle of the result; a null
        // result becomes IntPtr.Zero through getCPtr.
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
      }

      private IntPtr SwigDirectorMethodisA() {
        // Returns the raw handle of the overriding isA result, or IntPtr.Zero when that result is
        // null.
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
      }

      private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
        // A void callback has no return value to carry a failure, so exceptions are caught and
        // handed to the DOMAINMODEL_Globals throw helpers. OdEdEmptyInput, OdEdOtherInput and
        // OdError go through throw_native_OdError, and any other exception passes only its
        // ToString text. The same catch list is used by every void callback below.
        try {
          this.copyFrom(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private int SwigDirectorMethoddrawableType() {
        // The cast to OdGiDrawable selects the member that base type declares. The enum result is
        // converted to int to fit the delegate signature.
        int ret = (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
        return ret;
      }

      private bool SwigDirectorMethodisPersistent() {
        bool ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
        return ret;
      }

      private IntPtr SwigDirectorMethodid() {
        // The body runs inside an immediately invoked Func so each catch clause can end in a
        // throw. After the error is handed to the native helper there is no handle to return, and
        // a path of the lambda must either return or throw.
        return new Func<IntPtr>(() => {
          try {
            HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
            return ret.Handle;
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          }
          catch (Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
        }
        )();
      }

      private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
        // Wraps the raw GS node pointer as an OdGsCache before calling setGsNode, and uses the
        // same catch list as copyFrom.
        try {
          ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private IntPtr SwigDirectorMethodgsNode() {
        // A null gsNode result becomes IntPtr.Zero through getCPtr.
        IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
        return ret;
      }

      private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
        try {
          // Wraps the raw viewport-draw pointer and forwards any failure with the same catch list
          // as copyFrom.
          this.subViewportDraw(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
        // Wraps vd as an OdGiViewportDraw and returns the overriding method's flags unchanged.
        uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        return ret;
      }

      private uint SwigDirectorMethodsubRegenSupportFlags() {
        uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
        return ret;
      }

      private IntPtr SwigDirectorMethodowningModel() {
        // Casts to OdDAI_OdDAIObjectSDAI to reach owningModel. A null model result reaches native
        // code as IntPtr.Zero.
        IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
        return ret;
      }

      private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
        // Overload taking an entity name; the overload taking an entity pointer is the next
        // method, wired as delegate 13.
        bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
        return ret;
      }

      private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
        // Wraps the raw entity definition pointer before the type test.
        bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        return ret;
      }

      private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
        // isKindOf mirrors the isInstanceOf pair: the name form is here and the pointer form is
        // the next method.
        bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
        return ret;
      }

      private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
        bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        return ret;
      }

      private IntPtr SwigDirectorMethodgetInstanceType() {
        // Returns the raw handle of the entity definition from the overriding getInstanceType.
        IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
        return ret;
      }

      private IntPtr SwigDirectorMethodgetAttr(string attrName) {
        // Uses the same immediately invoked Func and rethrow shape as the id callback, because a
        // handle must be returned.
        return new Func<IntPtr>(() => {
          try {
            HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
            return ret.Handle;
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          }
          catch (Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
        }
        )();
      }

      private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
        // Overload taking an attribute name, matched by swigMethodTypes18.
        bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
        return ret;
      }

      private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
        // Here GetRXObject gets true as its second flag, where the other conversions in these
        // callbacks pass false.
        bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        return ret;
      }

      private void SwigDirectorMethodsetInverseCounterParts() {
        try {
          // Takes no arguments and returns nothing, so the callback only forwards failures through
          // the usual catch list.
          setInverseCounterParts();
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private void SwigDirectorMethodresetInverseCounterParts() {
        try {
          // Mirrors setInverseCounterParts with the same catch list.
          resetInverseCounterParts();
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
        // Wraps the raw value with false as the second argument. That is the position this class's
        // own constructor uses for memory ownership.
        bool ret = putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        return ret;
      }

      private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
        // Calls the putAttr overload taking an OdDAI_ExplicitAttribute. The attribute is wrapped
        // with true as the second GetRXObject flag, while the value is wrapped with false.
        bool ret = putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        return ret;
      }

      private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
        try {
          // Calls the virtual unsetAttr, so an override in the subclass runs. Failures go through
          // the usual catch list.
          unsetAttr(explicitAttrName);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
        // Converts the comparison result to int for the native callback signature.
        int ret = (int)comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        return ret;
      }

      private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
        try {
          // Wraps the other instance and forwards failures through the usual catch list, as the
          // other void callbacks do.
          copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
        // Returns the override's success flag directly, with no exception handling around it.
        bool ret = copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        return ret;
      }

      private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
        // Uses the same Func and rethrow shape as the other handle-returning callbacks. A null key
        // collection becomes IntPtr.Zero.
        return new Func<IntPtr>(() => {
          try {
            HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
            return ret.Handle;
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
          }
          catch (Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
          }
        }
        )();
      }

      /// <summary>
      /// These are the exact parameter lists that SwigDerivedClassHasMethod matches, and array i
      /// belongs with delegate i. Static initializers run before any instance constructor, so these
      /// arrays are already set when the constructor calls SwigDirectorConnect, even though they
      /// are declared last.
      /// </summary>
      private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
      /// <summary>
      /// An empty array restricts the lookup to the parameterless overload, here isA().
      /// </summary>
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
      /// Arrays 12 and 13 split the two isInstanceOf overloads by parameter type. Arrays 14 and 15
      /// do the same for isKindOf.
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
      /// Arrays 22 and 23 differ only in the first parameter type: an attribute name or an
      /// OdDAI_ExplicitAttribute.
      /// </summary>
      private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
      private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
      private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
      private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
      private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
      private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
      private static Type[] swigMethodTypes28 = new Type[] {  };
    }
}
