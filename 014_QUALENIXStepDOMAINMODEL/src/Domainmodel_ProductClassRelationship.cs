/*
 * Wraps a native product-class relationship object for .NET. Each public member forwards to a
 * native entry point in DOMAINMODEL_GlobalsPINVOKE using the stored pointer, then rethrows any
 * error the native side left pending. The wrapper deletes the native object only when it was built
 * with cMemoryOwn true, and Dispose does so at most once. For C# subclasses, the public
 * constructor links the native object back to managed code: SwigDirectorConnect uses reflection
 * with the swigMethodTypes arrays to build a delegate for each overridden virtual method, then
 * hands all 29 slots to the native side. Native virtual calls then land in the SwigDirectorMethod
 * callbacks, which turn pointers into wrappers, call the managed method and pass managed
 * exceptions on as native errors.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
    /// <summary>
    /// Each instance pairs one managed object with one native object. swigCPtr is this class's view
    /// of that pointer, and the base class holds the upcast one.
    /// </summary>
    public class Domainmodel_ProductClassRelationship : Domainmodel_OdDOMAINMODELInstance {
      /// <summary>
      /// Raw pointer used by every native call in this class. Dispose sets it to a zero handle,
      /// after which getCPtr hands out that zero handle for this wrapper.
      /// </summary>
      private HandleRef swigCPtr;
      /// <summary>
      /// One callback per native virtual slot, numbered like the delegate types and swigMethodTypes
      /// arrays below. A slot stays null unless the runtime type overrides that method. The fields
      /// keep each delegate reachable while this wrapper lives, because the native side holds only
      /// a function pointer, and that does not stop the garbage collector from freeing the
      /// delegate.
      /// </summary>
      private SwigDelegateDomainmodel_ProductClassRelationship_0 swigDelegate0;
      private SwigDelegateDomainmodel_ProductClassRelationship_1 swigDelegate1;
      private SwigDelegateDomainmodel_ProductClassRelationship_2 swigDelegate2;
      private SwigDelegateDomainmodel_ProductClassRelationship_3 swigDelegate3;
      private SwigDelegateDomainmodel_ProductClassRelationship_4 swigDelegate4;
      private SwigDelegateDomainmodel_ProductClassRelationship_5 swigDelegate5;
      private SwigDelegateDomainmodel_ProductClassRelationship_6 swigDelegate6;
      private SwigDelegateDomainmodel_ProductClassRelationship_7 swigDelegate7;
      private SwigDelegateDomainmodel_ProductClassRelationship_8 swigDelegate8;
      private SwigDelegateDomainmodel_ProductClassRelationship_9 swigDelegate9;
      private SwigDelegateDomainmodel_ProductClassRelationship_10 swigDelegate10;
      private SwigDelegateDomainmodel_ProductClassRelationship_11 swigDelegate11;
      private SwigDelegateDomainmodel_ProductClassRelationship_12 swigDelegate12;
      private SwigDelegateDomainmodel_ProductClassRelationship_13 swigDelegate13;
      private SwigDelegateDomainmodel_ProductClassRelationship_14 swigDelegate14;
      private SwigDelegateDomainmodel_ProductClassRelationship_15 swigDelegate15;
      private SwigDelegateDomainmodel_ProductClassRelationship_16 swigDelegate16;
      private SwigDelegateDomainmodel_ProductClassRelationship_17 swigDelegate17;
      private SwigDelegateDomainmodel_ProductClassRelationship_18 swigDelegate18;
      private SwigDelegateDomainmodel_ProductClassRelationship_19 swigDelegate19;
      private SwigDelegateDomainmodel_ProductClassRelationship_20 swigDelegate20;
      private SwigDelegateDomainmodel_ProductClassRelationship_21 swigDelegate21;
      private SwigDelegateDomainmodel_ProductClassRelationship_22 swigDelegate22;
      private SwigDelegateDomainmodel_ProductClassRelationship_23 swigDelegate23;
      private SwigDelegateDomainmodel_ProductClassRelationship_24 swigDelegate24;
      private SwigDelegateDomainmodel_ProductClassRelationship_25 swigDelegate25;
      private SwigDelegateDomainmodel_ProductClassRelationship_26 swigDelegate26;
      private SwigDelegateDomainmodel_ProductClassRelationship_27 swigDelegate27;
      private SwigDelegateDomainmodel_ProductClassRelationship_28 swigDelegate28;
      private object locker = new object();

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public Domainmodel_ProductClassRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static HandleRef getCPtr(Domainmodel_ProductClassRelationship obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Locking the wrapper keeps two threads from both seeing a live pointer and deleting it
      /// twice. The owning flag is cleared before the native delete and the pointer is zeroed
      /// afterwards, so a second Dispose finds IntPtr.Zero and only runs the base cleanup. A
      /// wrapper that does not own its object just drops the pointer and leaves the native object
      /// alone.
      /// </summary>
      protected override void Dispose(bool disposing) {
        lock(this) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ProductClassRelationship(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          // Runs on every call, even when the pointer was already zero, so the base class always
          // gets its own chance to clean up.
          base.Dispose(disposing);
        }
      }
      /// <summary>
      /// Static, with no instance involved: it asks the native side for the class descriptor of
      /// this type as a whole, whereas isA asks a particular object.
      /// </summary>
      public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
          var r0 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_desc(),false, true);
          // Native failures are recorded during the call, not thrown across the boundary. This
          // check turns them into a managed exception once the call has returned and its result
          // has been wrapped, and the same check follows every native call in this class.
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return r0;
            }

      /// <summary>
      /// When a C# subclass overrides isA, the explicit entry point runs the native class's own isA
      /// rather than the virtual one. Otherwise a base.isA() call inside that override would be
      /// routed back through the callback into the override and recurse without end. Without an
      /// override, the ordinary virtual entry point is used.
      /// </summary>
      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
          var r0 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_isASwigExplicitDomainmodel_ProductClassRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_isA(swigCPtr)),false, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return r0;
            }

      /// <summary>
      /// Uses the same override test as isA, with swigMethodTypes0 naming the overload that takes
      /// an OdRxClass. protocolClass crosses over as its native pointer.
      /// </summary>
      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
          var r0 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_queryXSwigExplicitDomainmodel_ProductClassRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))),false, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return r0;
            }

      /// <summary>
      /// Static and marked new, so it hides the base class's initEntity instead of overriding it.
      /// Calling it through Domainmodel_OdDOMAINMODELInstance runs the base version, not this one.
      /// </summary>
      public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Creates the instance through the native factory for the given model. The first flag to
      /// GetRXObject is true here and in cast, but false in desc, isA, queryX and getInstanceType.
      /// </summary>
      public static Domainmodel_ProductClassRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
          var r0 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProductClassRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)),true, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return r0;
            }

      /// <summary>
      /// The type check happens in the native cast, not in C#: pObj is passed on as its raw pointer
      /// without any managed is or as test.
      /// </summary>
      public static Domainmodel_ProductClassRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
          var r0 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProductClassRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)),true, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return r0;
            }

      /// <summary>
      /// Marked new to hide the base Id. The select wrapper gets true as its second argument, as do
      /// Description and RelationType, whereas getRelating and getRelated build their ids with
      /// false.
      /// </summary>
      public new Domainmodel_IdentifierSelect Id() {
          var r0 = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_Id(swigCPtr),true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return r0;
            }
      public Domainmodel_DescriptorSelect Description() {
          var r0 = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_Description(swigCPtr),true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return r0;
            }

      /// <summary>
      /// Hands the caller's collection to the native getter by its raw handle. The method returns
      /// nothing, so whatever the native side produces reaches the caller only through that
      /// collection.
      /// </summary>
      public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
        // Wraps the set without ownership, so the native side keeps the memory.
        QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_classifiedAs(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public Domainmodel_ClassSelect RelationType() {
          var r0 = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_RelationType(swigCPtr),true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return r0;
            }
      /// <summary>
      /// Each end is read and written on its own: getRelating pairs with setRelating, and
      /// getRelated with setRelated. The id comes back wrapped with false as its second argument,
      /// the same convention the existing classifiedAs comment describes.
      /// </summary>
      public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
          var r0 = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_getRelating(swigCPtr),false);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return r0;
            }

      /// <summary>
      /// Only Relating's native pointer crosses over. Whatever the native setter keeps of it is
      /// decided on the native side.
      /// </summary>
      public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
          var r0 = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_getRelated(swigCPtr),false);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return r0;
            }

      /// <summary>
      /// Mirrors setRelating for the other end, passing Related's native pointer.
      /// </summary>
      public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Order matters here. this(...) first creates the native object and stores swigCPtr with
      /// ownership. The pending check stops a failed creation before any linking. Only then does
      /// SwigDirectorConnect run, because it needs both the live pointer and this.GetType() to see
      /// which methods the subclass overrides. The IntPtr constructor never connects callbacks.
      /// </summary>
      public Domainmodel_ProductClassRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ProductClassRelationship(), true) {
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        SwigDirectorConnect();
        // The wrapper and its callback delegates are registered with DelegateHolder only after the
        // native side has received the delegates.
        QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
              QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memory_manager0 = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
              memory_manager0.GetCurrentTransaction();
      }

      /// <summary>
      /// Reads an attribute by name using the same explicit-versus-virtual choice as isA. The
      /// returned value is wrapped with false as its second argument.
      /// </summary>
      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_getAttrSwigExplicitDomainmodel_ProductClassRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_getAttr(swigCPtr, attrName)), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Same override test as isA, keyed by swigMethodTypes16, which is empty because the method
      /// takes no parameters.
      /// </summary>
      public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
          var r0 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_getInstanceTypeSwigExplicitDomainmodel_ProductClassRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_getInstanceType(swigCPtr)),false, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return r0;
            }

      /// <summary>
      /// swigMethodTypes22 picks the string-named overload. The OdDAI_ExplicitAttribute overload,
      /// slot 23, has no public override in this class and is reached only through its callback.
      /// </summary>
      public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
          var r0 = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_putAttrSwigExplicitDomainmodel_ProductClassRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return r0;
            }

      /// <summary>
      /// Checks the string-named overload through slot 18. The OdDAI_Attribute overload, slot 19,
      /// is only wired as a callback here.
      /// </summary>
      public override bool testAttr(string explicitAttrName) {
          var r0 = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_testAttrSwigExplicitDomainmodel_ProductClassRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_testAttr(swigCPtr, explicitAttrName));
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return r0;
            }

      /// <summary>
      /// Makes the same explicit-versus-virtual choice as isA, written as an if statement because
      /// there is no result to select.
      /// </summary>
      public override void unsetAttr(string explicitAttrName) {
        if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_unsetAttrSwigExplicitDomainmodel_ProductClassRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_unsetAttr(swigCPtr, explicitAttrName);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Takes a raw pointer instead of a wrapper, so it can be asked about a native object before
      /// any managed wrapper exists for it. It hides the base method of the same name.
      /// </summary>
      protected new static string getRealClassName(IntPtr ptr) {
          var r0 = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_getRealClassName(ptr);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return r0;
            }

      /// <summary>
      /// This parameterless overload calls a different native factory from the model overload, and
      /// hides a base createObject with the same signature.
      /// </summary>
      public new static Domainmodel_ProductClassRelationship createObject() {
          var r0 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ProductClassRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_createObject__SWIG_1(),true, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return r0;
            }
  
      /// <summary>
      /// Builds delegates only for the methods the runtime type overrides. A plain wrapper
      /// therefore leaves every slot null, and a subclass that overrides only isA passes just
      /// swigDelegate1. All 29 fields go to the native connect call whether null or not, in index
      /// order, so the argument order must match the delegate numbering.
      /// </summary>
      private void SwigDirectorConnect() {
        if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
          swigDelegate0 = new SwigDelegateDomainmodel_ProductClassRelationship_0(SwigDirectorMethodqueryX);
        if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
          swigDelegate1 = new SwigDelegateDomainmodel_ProductClassRelationship_1(SwigDirectorMethodisA);
        if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
          swigDelegate2 = new SwigDelegateDomainmodel_ProductClassRelationship_2(SwigDirectorMethodcopyFrom);
        if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
          swigDelegate3 = new SwigDelegateDomainmodel_ProductClassRelationship_3(SwigDirectorMethoddrawableType);
        if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
          swigDelegate4 = new SwigDelegateDomainmodel_ProductClassRelationship_4(SwigDirectorMethodisPersistent);
        if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
          swigDelegate5 = new SwigDelegateDomainmodel_ProductClassRelationship_5(SwigDirectorMethodid);
        if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
          swigDelegate6 = new SwigDelegateDomainmodel_ProductClassRelationship_6(SwigDirectorMethodsetGsNode);
        if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
          swigDelegate7 = new SwigDelegateDomainmodel_ProductClassRelationship_7(SwigDirectorMethodgsNode);
        if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
          swigDelegate8 = new SwigDelegateDomainmodel_ProductClassRelationship_8(SwigDirectorMethodsubViewportDraw);
        if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
          swigDelegate9 = new SwigDelegateDomainmodel_ProductClassRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
        if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
          swigDelegate10 = new SwigDelegateDomainmodel_ProductClassRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
        if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
          swigDelegate11 = new SwigDelegateDomainmodel_ProductClassRelationship_11(SwigDirectorMethodowningModel);
        // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. The parameter type
        // arrays, not the names, tell these overloads apart, so each override is tested against
        // its own signature.
        if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
          swigDelegate12 = new SwigDelegateDomainmodel_ProductClassRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
        if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
          swigDelegate13 = new SwigDelegateDomainmodel_ProductClassRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
        if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
          swigDelegate14 = new SwigDelegateDomainmodel_ProductClassRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
        if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
          swigDelegate15 = new SwigDelegateDomainmodel_ProductClassRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
        if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
          swigDelegate16 = new SwigDelegateDomainmodel_ProductClassRelationship_16(SwigDirectorMethodgetInstanceType);
        if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
          swigDelegate17 = new SwigDelegateDomainmodel_ProductClassRelationship_17(SwigDirectorMethodgetAttr);
        if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
          swigDelegate18 = new SwigDelegateDomainmodel_ProductClassRelationship_18(SwigDirectorMethodtestAttr);
        if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
          swigDelegate19 = new SwigDelegateDomainmodel_ProductClassRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
        if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
          swigDelegate20 = new SwigDelegateDomainmodel_ProductClassRelationship_20(SwigDirectorMethodsetInverseCounterParts);
        if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
          swigDelegate21 = new SwigDelegateDomainmodel_ProductClassRelationship_21(SwigDirectorMethodresetInverseCounterParts);
        if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
          swigDelegate22 = new SwigDelegateDomainmodel_ProductClassRelationship_22(SwigDirectorMethodputAttr);
        if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
          swigDelegate23 = new SwigDelegateDomainmodel_ProductClassRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
        if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
          swigDelegate24 = new SwigDelegateDomainmodel_ProductClassRelationship_24(SwigDirectorMethodunsetAttr);
        if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
          swigDelegate25 = new SwigDelegateDomainmodel_ProductClassRelationship_25(SwigDirectorMethodcomparedToLateImpl);
        if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
          swigDelegate26 = new SwigDelegateDomainmodel_ProductClassRelationship_26(SwigDirectorMethodcopyFromLateImpl);
        if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
          swigDelegate27 = new SwigDelegateDomainmodel_ProductClassRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
        if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
          swigDelegate28 = new SwigDelegateDomainmodel_ProductClassRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
        // The native side receives every slot in one call. A slot left null here gets a null
        // delegate.
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductClassRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
      }

      /// <summary>
      /// Looks up the method on the runtime type by name and exact parameter types, public or not,
      /// and reports whether the declaration found lives in a strict subclass. For example, for a
      /// class MyRel that derives from this one and overrides isA, GetMethod finds MyRel.isA and
      /// IsSubclassOf returns true. On a plain instance, isA is declared by this class itself and
      /// copyFrom by a base, so both give false.
      /// </summary>
      private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
        System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
        bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ProductClassRelationship));
        return hasDerivedMethod;
      }

      /// <summary>
      /// Callback for the native virtual queryX. It wraps protocolClass with GetRXObject, calls the
      /// managed override and returns the raw pointer of the object it gets back.
      /// </summary>
      private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass,false,false))).Handle;
      }

      /// <summary>
      /// Returns the raw pointer of whatever class descriptor the managed isA reports.
      /// </summary>
      private IntPtr SwigDirectorMethodisA() {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
      }

      /// <summary>
      /// Exceptions are not allowed to leave this callback as managed exceptions. Each one is
      /// handed to a native raise helper instead. The two input error types are caught before
      /// OdError and System.Exception so each is forwarded as its own type.
      /// </summary>
      private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
        try {
          this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource,false,false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
          DOMAINMODEL_Globals.throw_native_OdError(e0);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
          DOMAINMODEL_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
          DOMAINMODEL_Globals.throw_native_OdError(e2);
        } catch (System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// The managed result is cast to int to match the int return type of delegate type 3.
      /// </summary>
      private int SwigDirectorMethoddrawableType() {
        return (int)(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType());
      }

      /// <summary>
      /// The cast to OdGiDrawable selects that type's isPersistent member. The bool is returned as
      /// is.
      /// </summary>
      private bool SwigDirectorMethodisPersistent() {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
      }

      /// <summary>
      /// This callback returns a value, so its error handling cannot just end. After the native
      /// raise helper runs, each catch rethrows, which gives the lambda a throw on every path that
      /// does not return, as C# requires.
      /// </summary>
      private IntPtr SwigDirectorMethodid() {
          System.Func<IntPtr> SafeLambda = () => {
              try {
                  global::System.Runtime.InteropServices.HandleRef cPtr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
                  return cPtr.Handle;
              } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
                  DOMAINMODEL_Globals.throw_native_OdError(e0);
                  throw e0;
              } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
                  DOMAINMODEL_Globals.throw_native_OdError(e1);
                  throw e1;
              } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
                  DOMAINMODEL_Globals.throw_native_OdError(e2);
                  throw e2;
              } catch (System.Exception e) {
                  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                  throw e;
              }
          };
          return SafeLambda();
      }

      /// <summary>
      /// Wraps the node pointer with GetRXObject and forwards it to OdGiDrawable's setGsNode, with
      /// the same error forwarding as copyFrom.
      /// </summary>
      private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
        try {
          ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode,false,false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
          DOMAINMODEL_Globals.throw_native_OdError(e0);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
          DOMAINMODEL_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
          DOMAINMODEL_Globals.throw_native_OdError(e2);
        } catch (System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// Returns the raw pointer of the cache node reported by OdGiDrawable's gsNode.
      /// </summary>
      private IntPtr SwigDirectorMethodgsNode() {
        return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
      }

      /// <summary>
      /// Wraps the viewport-draw pointer and calls subViewportDraw on this object. Errors are
      /// forwarded to the native helpers just as in copyFrom.
      /// </summary>
      private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
        try {
          this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0,false,false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
          DOMAINMODEL_Globals.throw_native_OdError(e0);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
          DOMAINMODEL_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
          DOMAINMODEL_Globals.throw_native_OdError(e2);
        } catch (System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// Wraps vd in the same way as subViewportDraw and returns the flag word unchanged as a uint.
      /// </summary>
      private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd,false,false));
      }

      /// <summary>
      /// Passes the flag word straight through as a uint, with no conversion.
      /// </summary>
      private uint SwigDirectorMethodsubRegenSupportFlags() {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
      }

      /// <summary>
      /// Returns the raw pointer of the model that OdDAI_OdDAIObjectSDAI's owningModel reports.
      /// </summary>
      private IntPtr SwigDirectorMethodowningModel() {
        return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
      }

      /// <summary>
      /// The string overload takes the name as marshaled text, while the next callback receives an
      /// entity definition pointer and wraps it first.
      /// </summary>
      private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
      }

      private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef,false,false));
      }

      /// <summary>
      /// Same split as isInstanceOf: this overload takes a name, and the next one takes an entity
      /// pointer.
      /// </summary>
      private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
      }

      private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef,false,false));
      }

      /// <summary>
      /// Reached only when a subclass overrides getInstanceType, because this delegate is built
      /// only then. The public override above handles the other direction.
      /// </summary>
      private IntPtr SwigDirectorMethodgetInstanceType() {
        return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
      }

      /// <summary>
      /// Uses the same rethrowing lambda as id, because an attribute value has to be returned or a
      /// throw must end every path.
      /// </summary>
      private IntPtr SwigDirectorMethodgetAttr(string attrName) {
          System.Func<IntPtr> SafeLambda = () => {
              try {
                  global::System.Runtime.InteropServices.HandleRef cPtr = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
                  return cPtr.Handle;
              } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
                  DOMAINMODEL_Globals.throw_native_OdError(e0);
                  throw e0;
              } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
                  DOMAINMODEL_Globals.throw_native_OdError(e1);
                  throw e1;
              } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
                  DOMAINMODEL_Globals.throw_native_OdError(e2);
                  throw e2;
              } catch (System.Exception e) {
                  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                  throw e;
              }
          };
          return SafeLambda();
      }

      private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
      }

      /// <summary>
      /// Unlike most callbacks, this one wraps the attribute with true as the second argument to
      /// GetRXObject, and so does putAttr__SWIG_1 for its explicit attribute.
      /// </summary>
      private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute,true,false));
      }

      /// <summary>
      /// Void callback with the same forwarding pattern as copyFrom, so no managed exception
      /// crosses back into the native caller.
      /// </summary>
      private void SwigDirectorMethodsetInverseCounterParts() {
        try {
          setInverseCounterParts();
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
          DOMAINMODEL_Globals.throw_native_OdError(e0);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
          DOMAINMODEL_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
          DOMAINMODEL_Globals.throw_native_OdError(e2);
        } catch (System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// Same forwarding pattern as setInverseCounterParts, for the reverse operation.
      /// </summary>
      private void SwigDirectorMethodresetInverseCounterParts() {
        try {
          resetInverseCounterParts();
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
          DOMAINMODEL_Globals.throw_native_OdError(e0);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
          DOMAINMODEL_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
          DOMAINMODEL_Globals.throw_native_OdError(e2);
        } catch (System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// The value pointer is wrapped without ownership, so the native caller keeps the value it
      /// passed in.
      /// </summary>
      private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
        return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      }

      /// <summary>
      /// Reaches the inherited putAttr overload that takes an OdDAI_ExplicitAttribute, the overload
      /// that slot 23 stands for.
      /// </summary>
      private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
        return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr,true,false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      }

      /// <summary>
      /// Calls the public unsetAttr above. On an overriding subclass that resolves to the override,
      /// and any exception it throws is forwarded to the native helpers.
      /// </summary>
      private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
        try {
          unsetAttr(explicitAttrName);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
          DOMAINMODEL_Globals.throw_native_OdError(e0);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
          DOMAINMODEL_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
          DOMAINMODEL_Globals.throw_native_OdError(e2);
        } catch (System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// The comparison result is cast to int to match the int return type of delegate type 25.
      /// </summary>
      private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
        return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false,false));
      }

      /// <summary>
      /// Wraps the other instance without taking ownership and forwards errors as copyFrom does.
      /// </summary>
      private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
        try {
          copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false,false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
          DOMAINMODEL_Globals.throw_native_OdError(e0);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
          DOMAINMODEL_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
          DOMAINMODEL_Globals.throw_native_OdError(e2);
        } catch (System.Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// Returns the bool from copyFromEarlyImpl as is, and makes no try block around the call.
      /// </summary>
      private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
        return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false,false));
      }

      /// <summary>
      /// Follows the same rethrowing lambda pattern as id and getAttr, returning the raw pointer of
      /// the key collection.
      /// </summary>
      private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
          System.Func<IntPtr> SafeLambda = () => {
              try {
                  global::System.Runtime.InteropServices.HandleRef cPtr = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
                  return cPtr.Handle;
              } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e0) {
                  DOMAINMODEL_Globals.throw_native_OdError(e0);
                  throw e0;
              } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
                  DOMAINMODEL_Globals.throw_native_OdError(e1);
                  throw e1;
              } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
                  DOMAINMODEL_Globals.throw_native_OdError(e2);
                  throw e2;
              } catch (System.Exception e) {
                  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                  throw e;
              }
          };
          return SafeLambda();
      }

      /// <summary>
      /// These are the delegate types for the native callback slots. Type n matches swigDelegaten
      /// and swigMethodTypesn. Its parameters are the marshaled forms of the managed method it
      /// forwards to: IntPtr for objects, int or uint for enum and flag results, and string for
      /// names.
      /// </summary>
      public delegate IntPtr SwigDelegateDomainmodel_ProductClassRelationship_0(IntPtr protocolClass);
      public delegate IntPtr SwigDelegateDomainmodel_ProductClassRelationship_1();
      public delegate void SwigDelegateDomainmodel_ProductClassRelationship_2(IntPtr pSource);
      public delegate int SwigDelegateDomainmodel_ProductClassRelationship_3();
      public delegate bool SwigDelegateDomainmodel_ProductClassRelationship_4();
      public delegate IntPtr SwigDelegateDomainmodel_ProductClassRelationship_5();
      public delegate void SwigDelegateDomainmodel_ProductClassRelationship_6(IntPtr pGsNode);
      public delegate IntPtr SwigDelegateDomainmodel_ProductClassRelationship_7();
      public delegate void SwigDelegateDomainmodel_ProductClassRelationship_8(IntPtr arg0);
      public delegate uint SwigDelegateDomainmodel_ProductClassRelationship_9(IntPtr vd);
      public delegate uint SwigDelegateDomainmodel_ProductClassRelationship_10();
      public delegate IntPtr SwigDelegateDomainmodel_ProductClassRelationship_11();
      public delegate bool SwigDelegateDomainmodel_ProductClassRelationship_12(string entityName);
      public delegate bool SwigDelegateDomainmodel_ProductClassRelationship_13(IntPtr entityDef);
      public delegate bool SwigDelegateDomainmodel_ProductClassRelationship_14(string entityName);
      public delegate bool SwigDelegateDomainmodel_ProductClassRelationship_15(IntPtr entityDef);
      public delegate IntPtr SwigDelegateDomainmodel_ProductClassRelationship_16();
      public delegate IntPtr SwigDelegateDomainmodel_ProductClassRelationship_17(string attrName);
      public delegate bool SwigDelegateDomainmodel_ProductClassRelationship_18(string explicitAttrName);
      public delegate bool SwigDelegateDomainmodel_ProductClassRelationship_19(IntPtr attribute);
      public delegate void SwigDelegateDomainmodel_ProductClassRelationship_20();
      public delegate void SwigDelegateDomainmodel_ProductClassRelationship_21();
      public delegate bool SwigDelegateDomainmodel_ProductClassRelationship_22(string explicitAttrName, IntPtr val);
      public delegate bool SwigDelegateDomainmodel_ProductClassRelationship_23(IntPtr explicitAttr, IntPtr val);
      public delegate void SwigDelegateDomainmodel_ProductClassRelationship_24(string explicitAttrName);
      public delegate int SwigDelegateDomainmodel_ProductClassRelationship_25(IntPtr otherInstance);
      public delegate void SwigDelegateDomainmodel_ProductClassRelationship_26(IntPtr otherInstance);
      public delegate bool SwigDelegateDomainmodel_ProductClassRelationship_27(IntPtr otherInstance);
      public delegate IntPtr SwigDelegateDomainmodel_ProductClassRelationship_28();

      /// <summary>
      /// Parameter type lists for SwigDerivedClassHasMethod, one per slot. An empty array looks up
      /// the parameterless overload. Because they are static, they are initialized before any
      /// constructor runs SwigDirectorConnect.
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
    }
}
