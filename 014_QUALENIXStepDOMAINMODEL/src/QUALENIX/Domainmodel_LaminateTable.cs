/*
 * Wraps a native laminate table object for managed code. Most public members forward to
 * DOMAINMODEL_GlobalsPINVOKE with the native pointer held in swigCPtr, then rethrow any error the
 * native call left pending. Plain accessors read and write the base surface, the basis set, the
 * handedness string and the resulting boundary and surface. Virtual members can be overridden in
 * C#: the parameterless constructor uses reflection to find which of 29 callbacks the runtime type
 * overrides, builds delegates for those only and hands them to native code. Native code then calls
 * back through the private SwigDirectorMethod adapters, which wrap raw pointers, run the override
 * and return pointers.
 */
namespace QUALENIX {
  namespace Step {
    namespace DOMAINMODEL {
      using System;
      using System.Runtime.CompilerServices;
      using System.Runtime.InteropServices;

      /// <summary>
      /// Domainmodel_PartView receives the upcast pointer through the constructor, while this class
      /// keeps the underived pointer in swigCPtr for its own native calls.
      /// </summary>
      public class Domainmodel_LaminateTable : Domainmodel_PartView {
        /// <summary>
        /// Native pointer for this exact class. The constructor sets it, every native call here
        /// receives it, and Dispose resets it to zero so a later Dispose skips deletion.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Callback delegates, one per overridable method, numbered to match swigMethodTypes and
        /// the argument order of director_connect. Each is assigned only when the runtime type
        /// overrides that method and otherwise stays null. Native code holds function pointers to
        /// these delegates, and the garbage collector only tracks managed references, so keeping
        /// them in fields ties their lifetime to this wrapper.
        /// </summary>
        private SwigDelegateDomainmodel_LaminateTable_0 swigDelegate0;
        private SwigDelegateDomainmodel_LaminateTable_1 swigDelegate1;
        private SwigDelegateDomainmodel_LaminateTable_2 swigDelegate2;
        private SwigDelegateDomainmodel_LaminateTable_3 swigDelegate3;
        private SwigDelegateDomainmodel_LaminateTable_4 swigDelegate4;
        private SwigDelegateDomainmodel_LaminateTable_5 swigDelegate5;
        private SwigDelegateDomainmodel_LaminateTable_6 swigDelegate6;
        private SwigDelegateDomainmodel_LaminateTable_7 swigDelegate7;
        private SwigDelegateDomainmodel_LaminateTable_8 swigDelegate8;
        private SwigDelegateDomainmodel_LaminateTable_9 swigDelegate9;
        private SwigDelegateDomainmodel_LaminateTable_10 swigDelegate10;
        private SwigDelegateDomainmodel_LaminateTable_11 swigDelegate11;
        private SwigDelegateDomainmodel_LaminateTable_12 swigDelegate12;
        private SwigDelegateDomainmodel_LaminateTable_13 swigDelegate13;
        private SwigDelegateDomainmodel_LaminateTable_14 swigDelegate14;
        private SwigDelegateDomainmodel_LaminateTable_15 swigDelegate15;
        private SwigDelegateDomainmodel_LaminateTable_16 swigDelegate16;
        private SwigDelegateDomainmodel_LaminateTable_17 swigDelegate17;
        private SwigDelegateDomainmodel_LaminateTable_18 swigDelegate18;
        private SwigDelegateDomainmodel_LaminateTable_19 swigDelegate19;
        private SwigDelegateDomainmodel_LaminateTable_20 swigDelegate20;
        private SwigDelegateDomainmodel_LaminateTable_21 swigDelegate21;
        private SwigDelegateDomainmodel_LaminateTable_22 swigDelegate22;
        private SwigDelegateDomainmodel_LaminateTable_23 swigDelegate23;
        private SwigDelegateDomainmodel_LaminateTable_24 swigDelegate24;
        private SwigDelegateDomainmodel_LaminateTable_25 swigDelegate25;
        private SwigDelegateDomainmodel_LaminateTable_26 swigDelegate26;
        private SwigDelegateDomainmodel_LaminateTable_27 swigDelegate27;
        private SwigDelegateDomainmodel_LaminateTable_28 swigDelegate28;
        private object locker = new object();

        /// <summary>
        /// Takes ownership of cPtr when cMemoryOwn is true. The base constructor gets the pointer
        /// after the native upcast, because the base view of a native object may sit at a different
        /// address than the derived one. The original cPtr is kept here for calls made through this
        /// class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_LaminateTable(
            IntPtr cPtr,
            bool cMemoryOwn
        ) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_SWIGUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_LaminateTable obj) {
          // A null wrapper maps to a zero handle, so passing null to any native call here sends a
          // null pointer instead of throwing on the managed side.
          return obj != null ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
        }
        
        /// <summary>
        /// Runs under a lock on this object so two threads cannot both delete the native object. A
        /// wrapper that does not own its pointer only drops the handle. base.Dispose runs last,
        /// after this class has released its own pointer, so the parent cleans up its state
        /// afterwards.
        /// </summary>
        protected override void Dispose(
            bool disposing
        ) {
          lock(this) {
            if (this.swigCPtr.Handle != IntPtr.Zero) {
              if (this.swigCMemOwn) {
                // Clearing ownership before delete_ means that even if delete_ fails, the wrapper
                // is already marked as not owning, so no second delete can follow. Zeroing the
                // handle afterwards makes any later Dispose skip straight to base.Dispose.
                this.swigCMemOwn = false;
                DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_LaminateTable(this.swigCPtr);
              }
              this.swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            base.Dispose(disposing);
          }
        }
        
        public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc()
        {
          // Returns the class descriptor. It is static and marked new, so it hides the base desc
          // instead of overriding it. The pending-exception check right after the native call
          // makes an error raised on the native side surface here as a managed exception. The same
          // check follows the native call in most members below.
          QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_desc(), false, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA(
        ) {
          // If the runtime type is a C# subclass that overrides isA, this takes the SwigExplicit
          // entry, which runs this class's native implementation directly. The plain entry
          // dispatches virtually, reaches the director callback and calls the subclass override
          // again, so an override that calls base.isA would loop forever. Example: on a plain
          // Domainmodel_LaminateTable the reflection check returns false, and
          // Domainmodel_LaminateTable_isA is called.
          QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>( (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_isASwigExplicitDomainmodel_LaminateTable(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_isA(swigCPtr)), false, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass
        ) {
          // Same explicit-or-virtual choice as isA, keyed on the queryX(OdRxClass) signature in
          // swigMethodTypes0.
          QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>( (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_queryXSwigExplicitDomainmodel_LaminateTable(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public new static void initEntity(
            QUALENIX.Sdai.sdai.OdDAI_Entity entity
        ) {
          // Hands the entity definition to the native static initializer. Because it hides the
          // base initEntity with new, the static type named at the call site decides which class's
          // initializer runs.
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public static Domainmodel_LaminateTable createObject(
            QUALENIX.Sdai.sdai.OdDAI_Model model
        ) {
          // Builds a new instance inside model and wraps it. Like cast, and unlike desc and isA,
          // it passes true as the second GetRXObject argument.
          Domainmodel_LaminateTable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LaminateTable>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public static new Domainmodel_LaminateTable cast(
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj
        ) {
          // Asks the native side to view pObj as a laminate table and wraps the returned pointer.
          // Like initEntity, it hides the base version, so the static type at the call site picks
          // the cast.
          Domainmodel_LaminateTable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LaminateTable>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public QUALENIX.Sdai.sdai.OdDAIObjectId getBaseSurface(
        ) {
          // Every call creates a fresh OdDAIObjectId wrapper around the pointer the native getter
          // returns. Two calls therefore give two distinct managed objects.
          QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_getBaseSurface(swigCPtr), false);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void setBaseSurface(
            QUALENIX.Sdai.sdai.OdDAIObjectId BaseSurface
        ) {
          // A null BaseSurface reaches the native setter through OdDAIObjectId.getCPtr. The
          // resulting boundary and resulting surface members below follow this same getter and
          // setter pattern.
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_setBaseSurface(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(BaseSurface));
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void getBasis(
            QUALENIX.Sdai.sdai.OdDAIObjectIds Basis
        ) {
          // Writes the basis ids into the caller's Basis collection instead of returning a new
          // one. The caller therefore supplies, and keeps owning, the collection that receives
          // them.
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_getBasis(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Basis).Handle);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId basis(
        ) {
          // Returns the basis set as a new wrapper around the native pointer. Unlike getBasis, the
          // caller does not need to create a collection first.
          QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_basis(swigCPtr), false);
          return ret;
        }

        public string getHandedness(
        ) {
          // The marshaller converts the string in both directions. No value check happens on the
          // managed side, so any accepted value is decided natively.
          string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_getHandedness(swigCPtr);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void setHandedness(
            string Handedness
        ) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_setHandedness(swigCPtr, Handedness);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public QUALENIX.Sdai.sdai.OdDAIObjectId getResultingBoundary(
        ) {
          QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_getResultingBoundary(swigCPtr), false);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void setResultingBoundary(
            QUALENIX.Sdai.sdai.OdDAIObjectId ResultingBoundary
        ) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_setResultingBoundary(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ResultingBoundary));
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public QUALENIX.Sdai.sdai.OdDAIObjectId getResultingSurface(
        ) {
          QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_getResultingSurface(swigCPtr), false);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void setResultingSurface(
            QUALENIX.Sdai.sdai.OdDAIObjectId ResultingSurface
        ) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_setResultingSurface(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ResultingSurface));
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates and owns a fresh native object, then wires up callbacks. The chained constructor
        /// must set swigCPtr before SwigDirectorConnect passes it to director_connect. The
        /// pending-exception check comes first, so a failed native construction throws before any
        /// callback is registered. GetType already returns the most-derived type here, so a C#
        /// subclass's overrides are detected at construction.
        /// </summary>
        public Domainmodel_LaminateTable() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_LaminateTable(), true) {
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          SwigDirectorConnect();

          QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_LaminateTable>(this);
          QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(
            string attrName
        ) {
          // Same explicit-or-virtual dispatch as isA, for the getAttr(string) overload. Each call
          // wraps the result in a new OdRxValue.
          QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_getAttrSwigExplicitDomainmodel_LaminateTable(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_getAttr(swigCPtr, attrName)), false);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType(
        ) {
          // Same explicit-or-virtual dispatch as isA, for the parameterless getInstanceType.
          QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>( (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_getInstanceTypeSwigExplicitDomainmodel_LaminateTable(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_getInstanceType(swigCPtr)), false, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public override bool putAttr(
            string explicitAttrName,
            QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val
        ) {
          // The check uses swigMethodTypes22, the (string, OdRxValue) signature. A subclass that
          // overrides only the OdDAI_ExplicitAttribute overload, checked with types 23, still
          // takes the plain native entry for this one. The native bool is returned unchanged.
          bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_putAttrSwigExplicitDomainmodel_LaminateTable(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public override void setInverseCounterParts(
        ) {
          // This is a void override, so the explicit-or-virtual choice is an if/else statement
          // rather than a conditional expression; otherwise it follows isA.
          if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_setInverseCounterPartsSwigExplicitDomainmodel_LaminateTable(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_setInverseCounterParts(swigCPtr);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public override bool testAttr(
            string explicitAttrName
        ) {
          // Keyed on the string overload, types 18. An override of only the OdDAI_Attribute
          // overload, types 19, does not switch this call to the explicit entry.
          bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_testAttrSwigExplicitDomainmodel_LaminateTable(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_testAttr(swigCPtr, explicitAttrName));
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public override void unsetAttr(
            string explicitAttrName
        ) {
          // Same void-style explicit-or-virtual branch as setInverseCounterParts, keyed on
          // unsetAttr(string).
          if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_unsetAttrSwigExplicitDomainmodel_LaminateTable(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_unsetAttr(swigCPtr, explicitAttrName);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static helper that takes any raw pointer rather than this instance's pointer. It hides
        /// the base version with new, and only this class and its subclasses can reach it.
        /// </summary>
        protected static new string getRealClassName(
            IntPtr ptr
        ) {
          string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_getRealClassName(ptr);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Parameterless overload, bound to the second native createObject entry. It hides a base
        /// createObject with new, and, like the model overload, it passes true to GetRXObject.
        /// </summary>
        public new static Domainmodel_LaminateTable createObject(
        ) {
          Domainmodel_LaminateTable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LaminateTable>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_createObject__SWIG_1(), true, true);
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Registers the callbacks with the native object. Each check asks whether the runtime type
        /// overrides one virtual method with one exact parameter list, and builds a delegate only
        /// in that case. Unoverridden slots therefore pass null, and index positions never shift.
        /// Overloads such as isInstanceOf(string) and isInstanceOf(OdDAI_Entity) are checked
        /// separately, through type arrays 12 and 13.
        /// </summary>
        private void SwigDirectorConnect() {
          if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
            swigDelegate0 = new SwigDelegateDomainmodel_LaminateTable_0(SwigDirectorMethodqueryX);
          if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
            swigDelegate1 = new SwigDelegateDomainmodel_LaminateTable_1(SwigDirectorMethodisA);
          if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
            swigDelegate2 = new SwigDelegateDomainmodel_LaminateTable_2(SwigDirectorMethodcopyFrom);
          if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
            swigDelegate3 = new SwigDelegateDomainmodel_LaminateTable_3(SwigDirectorMethoddrawableType);
          if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
            swigDelegate4 = new SwigDelegateDomainmodel_LaminateTable_4(SwigDirectorMethodisPersistent);
          if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
            swigDelegate5 = new SwigDelegateDomainmodel_LaminateTable_5(SwigDirectorMethodid);
          if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
            swigDelegate6 = new SwigDelegateDomainmodel_LaminateTable_6(SwigDirectorMethodsetGsNode);
          if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
            swigDelegate7 = new SwigDelegateDomainmodel_LaminateTable_7(SwigDirectorMethodgsNode);
          if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
            swigDelegate8 = new SwigDelegateDomainmodel_LaminateTable_8(SwigDirectorMethodsubViewportDraw);
          if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
            swigDelegate9 = new SwigDelegateDomainmodel_LaminateTable_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
          if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
            swigDelegate10 = new SwigDelegateDomainmodel_LaminateTable_10(SwigDirectorMethodsubRegenSupportFlags);
          if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
            swigDelegate11 = new SwigDelegateDomainmodel_LaminateTable_11(SwigDirectorMethodowningModel);
          if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
            swigDelegate12 = new SwigDelegateDomainmodel_LaminateTable_12(SwigDirectorMethodisInstanceOf__SWIG_0);
          if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
            swigDelegate13 = new SwigDelegateDomainmodel_LaminateTable_13(SwigDirectorMethodisInstanceOf__SWIG_1);
          if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
            swigDelegate14 = new SwigDelegateDomainmodel_LaminateTable_14(SwigDirectorMethodisKindOf__SWIG_0);
          if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
            swigDelegate15 = new SwigDelegateDomainmodel_LaminateTable_15(SwigDirectorMethodisKindOf__SWIG_1);
          if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
            swigDelegate16 = new SwigDelegateDomainmodel_LaminateTable_16(SwigDirectorMethodgetInstanceType);
          if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
            swigDelegate17 = new SwigDelegateDomainmodel_LaminateTable_17(SwigDirectorMethodgetAttr);
          if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
            swigDelegate18 = new SwigDelegateDomainmodel_LaminateTable_18(SwigDirectorMethodtestAttr);
          if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
            swigDelegate19 = new SwigDelegateDomainmodel_LaminateTable_19(SwigDirectorMethodtestAttr__SWIG_1);
          if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
            swigDelegate20 = new SwigDelegateDomainmodel_LaminateTable_20(SwigDirectorMethodsetInverseCounterParts);
          if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
            swigDelegate21 = new SwigDelegateDomainmodel_LaminateTable_21(SwigDirectorMethodresetInverseCounterParts);
          if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
            swigDelegate22 = new SwigDelegateDomainmodel_LaminateTable_22(SwigDirectorMethodputAttr);
          if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
            swigDelegate23 = new SwigDelegateDomainmodel_LaminateTable_23(SwigDirectorMethodputAttr__SWIG_1);
          if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
            swigDelegate24 = new SwigDelegateDomainmodel_LaminateTable_24(SwigDirectorMethodunsetAttr);
          if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
            swigDelegate25 = new SwigDelegateDomainmodel_LaminateTable_25(SwigDirectorMethodcomparedToLateImpl);
          if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
            swigDelegate26 = new SwigDelegateDomainmodel_LaminateTable_26(SwigDirectorMethodcopyFromLateImpl);
          if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
            swigDelegate27 = new SwigDelegateDomainmodel_LaminateTable_27(SwigDirectorMethodcopyFromEarlyImpl);
          if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
            swigDelegate28 = new SwigDelegateDomainmodel_LaminateTable_28(SwigDirectorMethodgetDynamicAttributesKeyData);

          // All 29 delegates, null or not, go in index order. This position is the only link
          // between an index and a native slot, so reordering or dropping one would bind a
          // callback to the wrong native method.
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LaminateTable_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// Looks up methodName on the runtime type with exactly methodTypes as parameters, public
        /// or non-public, instance only. It then reports whether the declaring type lies strictly
        /// below Domainmodel_LaminateTable. Example: in Sub : Domainmodel_LaminateTable overriding
        /// getAttr(string), the lookup returns Sub.getAttr, and Sub is a subclass, so the result is
        /// true. On a plain instance the declaring type is the class itself, and IsSubclassOf is
        /// false for a type against itself.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
          System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
          // A method declared only in Domainmodel_PartView or higher also yields false. Every name
          // and type list passed in must resolve, because a null lookup result would throw when
          // DeclaringType is read.
          bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_LaminateTable));
          return hasDerivedMethod;
        }

        /// <summary>
        /// Called from native code only when a C# override exists. It wraps the incoming pointer,
        /// calls the virtual queryX, which reaches the override, and returns the raw handle of the
        /// result.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        private IntPtr SwigDirectorMethodisA() {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Void callbacks catch exceptions and pass them to the native side instead of letting them
        /// leave the callback. The three named error types go to throw_native_OdError, and anything
        /// else is reduced to its ToString text for throw_native_exception_string. Clauses are
        /// tried top to bottom, so the first matching type decides the call.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
          try {
            copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0) {
            DOMAINMODEL_Globals.throw_native_OdError(ex0);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1) {
            DOMAINMODEL_Globals.throw_native_OdError(ex1);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex2) {
            DOMAINMODEL_Globals.throw_native_OdError(ex2);
          }
          catch (Exception ex3) {
            DOMAINMODEL_Globals.throw_native_exception_string(ex3.ToString());
          }
        }

        /// <summary>
        /// The enum result is cast to int to fit the native delegate signature, number 3.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
          return (int)drawableType();
        }

        private bool SwigDirectorMethodisPersistent() {
          return isPersistent();
        }

        /// <summary>
        /// Value-returning callbacks wrap their body in a Func&lt;IntPtr&gt; so that each catch can
        /// end with throw;. A non-void body must return or throw on every path, and a call to
        /// throw_native_OdError does not count as leaving it. The rethrow supplies that path after
        /// the error has already been handed on.
        /// </summary>
        private IntPtr SwigDirectorMethodid() {
          return new Func<IntPtr>(() => {
            try {
              HandleRef retRef = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
              return retRef.Handle;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0) {
              DOMAINMODEL_Globals.throw_native_OdError(ex0);
              throw;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1) {
              DOMAINMODEL_Globals.throw_native_OdError(ex1);
              throw;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex2) {
              DOMAINMODEL_Globals.throw_native_OdError(ex2);
              throw;
            }
            catch (Exception ex3) {
              DOMAINMODEL_Globals.throw_native_exception_string(ex3.ToString());
              throw;
            }
          })();
        }

        /// <summary>
        /// Same catch pattern as copyFrom. The incoming pointer is wrapped as an OdGsCache before
        /// the override sees it.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
          try {
            setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0) {
            DOMAINMODEL_Globals.throw_native_OdError(ex0);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1) {
            DOMAINMODEL_Globals.throw_native_OdError(ex1);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex2) {
            DOMAINMODEL_Globals.throw_native_OdError(ex2);
          }
          catch (Exception ex3) {
            DOMAINMODEL_Globals.throw_native_exception_string(ex3.ToString());
          }
        }

        /// <summary>
        /// Returns only the raw handle of the override's result; the managed wrapper is not kept
        /// past this call.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
          return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
        }

        /// <summary>
        /// Same catch pattern as copyFrom. arg0 is wrapped as an OdGiViewportDraw first.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
          try {
            subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0) {
            DOMAINMODEL_Globals.throw_native_OdError(ex0);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1) {
            DOMAINMODEL_Globals.throw_native_OdError(ex1);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex2) {
            DOMAINMODEL_Globals.throw_native_OdError(ex2);
          }
          catch (Exception ex3) {
            DOMAINMODEL_Globals.throw_native_exception_string(ex3.ToString());
          }
        }

        /// <summary>
        /// Flag values pass through unchanged as uint, with no exception handling around the
        /// override.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
          return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        private uint SwigDirectorMethodsubRegenSupportFlags() {
          return subRegenSupportFlags();
        }

        private IntPtr SwigDirectorMethodowningModel() {
          return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
        }

        /// <summary>
        /// The string and entity overloads of isInstanceOf each get their own callback, delegates
        /// 12 and 13, chosen by their separate type arrays.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
          return isInstanceOf(entityName);
        }

        private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
          return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// The isKindOf overloads mirror isInstanceOf, with delegates 14 for the string form and 15
        /// for the entity form.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
          return isKindOf(entityName);
        }

        private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
          return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        private IntPtr SwigDirectorMethodgetInstanceType() {
          return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
        }

        /// <summary>
        /// Same Func and rethrow pattern as id. The OdRxValue from the override is reduced to its
        /// raw handle.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAttr(string attrName) {
          return new Func<IntPtr>(() => {
            try {
              HandleRef retRef = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
              return retRef.Handle;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0) {
              DOMAINMODEL_Globals.throw_native_OdError(ex0);
              throw;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1) {
              DOMAINMODEL_Globals.throw_native_OdError(ex1);
              throw;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex2) {
              DOMAINMODEL_Globals.throw_native_OdError(ex2);
              throw;
            }
            catch (Exception ex3) {
              DOMAINMODEL_Globals.throw_native_exception_string(ex3.ToString());
              throw;
            }
          })();
        }

        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
          return testAttr(explicitAttrName);
        }

        /// <summary>
        /// Unlike most callbacks here, the attribute pointer is wrapped with true as the second
        /// GetRXObject argument. The explicit-attribute overload of putAttr does the same.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
          return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }

        /// <summary>
        /// Same catch pattern as copyFrom. Because this callback exists only when an override does,
        /// the virtual call reaches that override.
        /// </summary>
        private void SwigDirectorMethodsetInverseCounterParts() {
          try {
            setInverseCounterParts();
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0) {
            DOMAINMODEL_Globals.throw_native_OdError(ex0);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1) {
            DOMAINMODEL_Globals.throw_native_OdError(ex1);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex2) {
            DOMAINMODEL_Globals.throw_native_OdError(ex2);
          }
          catch (Exception ex3) {
            DOMAINMODEL_Globals.throw_native_exception_string(ex3.ToString());
          }
        }

        /// <summary>
        /// This class declares no wrapper for resetInverseCounterParts. Slot 21 is filled only when
        /// a subclass overrides it, and the call here reaches that override.
        /// </summary>
        private void SwigDirectorMethodresetInverseCounterParts() {
          try {
            resetInverseCounterParts();
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0) {
            DOMAINMODEL_Globals.throw_native_OdError(ex0);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1) {
            DOMAINMODEL_Globals.throw_native_OdError(ex1);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex2) {
            DOMAINMODEL_Globals.throw_native_OdError(ex2);
          }
          catch (Exception ex3) {
            DOMAINMODEL_Globals.throw_native_exception_string(ex3.ToString());
          }
        }

        /// <summary>
        /// val is wrapped in a new OdRxValue before the string-named override sees it; the bool
        /// result goes back as is.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
          return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Both pointers are wrapped before the call: explicitAttr with true as the second
        /// GetRXObject argument, and val in a new OdRxValue.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
          return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
          try {
            unsetAttr(explicitAttrName);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0) {
            DOMAINMODEL_Globals.throw_native_OdError(ex0);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1) {
            DOMAINMODEL_Globals.throw_native_OdError(ex1);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex2) {
            DOMAINMODEL_Globals.throw_native_OdError(ex2);
          }
          catch (Exception ex3) {
            DOMAINMODEL_Globals.throw_native_exception_string(ex3.ToString());
          }
        }

        /// <summary>
        /// The comparison result is cast to int for delegate 25's signature.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
          return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Same catch pattern as copyFrom. The other instance is wrapped as an
        /// OdDAI_ApplicationInstance.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
          try {
            copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0) {
            DOMAINMODEL_Globals.throw_native_OdError(ex0);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1) {
            DOMAINMODEL_Globals.throw_native_OdError(ex1);
          }
          catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex2) {
            DOMAINMODEL_Globals.throw_native_OdError(ex2);
          }
          catch (Exception ex3) {
            DOMAINMODEL_Globals.throw_native_exception_string(ex3.ToString());
          }
        }

        /// <summary>
        /// The override's bool is returned as is, with no exception handling around it.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
          return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Same Func and rethrow pattern as id. The returned key collection is reduced to its raw
        /// handle.
        /// </summary>
        private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
          return new Func<IntPtr>(() => {
            try {
              HandleRef retRef = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
              return retRef.Handle;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0) {
              DOMAINMODEL_Globals.throw_native_OdError(ex0);
              throw;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1) {
              DOMAINMODEL_Globals.throw_native_OdError(ex1);
              throw;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex2) {
              DOMAINMODEL_Globals.throw_native_OdError(ex2);
              throw;
            }
            catch (Exception ex3) {
              DOMAINMODEL_Globals.throw_native_exception_string(ex3.ToString());
              throw;
            }
          })();
        }
        /// <summary>
        /// Parameter type lists, one per callback index. Each must equal the parameter types of the
        /// method named at the same index in SwigDirectorConnect, since GetMethod matches them
        /// exactly. Empty arrays select parameterless methods. Example: 22 holds string and
        /// OdRxValue for putAttr(string, OdRxValue), while 23 holds OdDAI_ExplicitAttribute and
        /// OdRxValue. They are static, so all instances share them.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
        private static Type[] swigMethodTypes1 = new Type[]{};
        private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
        private static Type[] swigMethodTypes3 = new Type[]{};
        private static Type[] swigMethodTypes4 = new Type[]{};
        private static Type[] swigMethodTypes5 = new Type[]{};
        private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
        private static Type[] swigMethodTypes7 = new Type[]{};
        private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
        private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
        private static Type[] swigMethodTypes10 = new Type[]{};
        private static Type[] swigMethodTypes11 = new Type[]{};
        private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
        private static Type[] swigMethodTypes13 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
        private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
        private static Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
        private static Type[] swigMethodTypes16 = new Type[]{};
        private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
        private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
        private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
        private static Type[] swigMethodTypes20 = new Type[]{};
        private static Type[] swigMethodTypes21 = new Type[]{};
        private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
        private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
        private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
        private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
        private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
        private static Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
        private static Type[] swigMethodTypes28 = new Type[]{};
        /// <summary>
        /// Native-facing callback signatures, numbered like the fields. They are declared with the
        /// indexes sorted as text (0, 1, 10, 11 and so on), and that order carries no meaning.
        /// Objects cross as IntPtr, names as string, flag results as uint, and enum or comparison
        /// results as int.
        /// </summary>
        public delegate IntPtr SwigDelegateDomainmodel_LaminateTable_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateDomainmodel_LaminateTable_1();
        public delegate uint SwigDelegateDomainmodel_LaminateTable_10();
        public delegate IntPtr SwigDelegateDomainmodel_LaminateTable_11();
        public delegate bool SwigDelegateDomainmodel_LaminateTable_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_LaminateTable_13(IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_LaminateTable_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_LaminateTable_15(IntPtr entityDef);
        public delegate IntPtr SwigDelegateDomainmodel_LaminateTable_16();
        public delegate IntPtr SwigDelegateDomainmodel_LaminateTable_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_LaminateTable_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_LaminateTable_19(IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_LaminateTable_2(IntPtr pSource);
        public delegate void SwigDelegateDomainmodel_LaminateTable_20();
        public delegate void SwigDelegateDomainmodel_LaminateTable_21();
        public delegate bool SwigDelegateDomainmodel_LaminateTable_22(string explicitAttrName, IntPtr val);
        public delegate bool SwigDelegateDomainmodel_LaminateTable_23(IntPtr explicitAttr, IntPtr val);
        public delegate void SwigDelegateDomainmodel_LaminateTable_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_LaminateTable_25(IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_LaminateTable_26(IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_LaminateTable_27(IntPtr otherInstance);
        public delegate IntPtr SwigDelegateDomainmodel_LaminateTable_28();
        public delegate int SwigDelegateDomainmodel_LaminateTable_3();
        public delegate bool SwigDelegateDomainmodel_LaminateTable_4();
        public delegate IntPtr SwigDelegateDomainmodel_LaminateTable_5();
        public delegate void SwigDelegateDomainmodel_LaminateTable_6(IntPtr pGsNode);
        public delegate IntPtr SwigDelegateDomainmodel_LaminateTable_7();
        public delegate void SwigDelegateDomainmodel_LaminateTable_8(IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_LaminateTable_9(IntPtr vd);
      }
    }
  }
}
