/*
 * Wraps a native object in a managed class so it can be created, cast, queried and released from
 * .NET, and lets managed subclasses override its virtual methods so that native code calls back
 * into them. Most methods pass the stored handle, and the handles of their arguments, to a
 * DOMAINMODEL_GlobalsPINVOKE entry point and turn any returned pointer into a managed wrapper.
 * They then check SWIGPendingException, so a failure recorded during the native call is thrown
 * here instead of a value being returned. Callbacks run the other way: the public constructor uses
 * reflection to find which virtual methods the runtime type overrides, builds a delegate for each
 * and registers them all in one native call. Native code then invokes the private
 * SwigDirectorMethod adapters, which unwrap pointers, call the virtual member and convert results
 * or exceptions back. Dispose deletes the native object only while this wrapper still owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Each instance keeps two pointers to the same native object: swigCPtr here, and the upcast
    /// pointer handed to the Domainmodel_OccurrenceTerminal constructor.
    /// </summary>
    public class Domainmodel_CableOccurrenceTerminalLocationGroup : Domainmodel_OccurrenceTerminal {
        /// <summary>
        /// Wraps an existing native pointer without creating anything; cMemoryOwn goes to the base
        /// constructor together with the upcast pointer. This path does not call
        /// SwigDirectorConnect, so overrides on an object wrapped this way are not registered for
        /// native callbacks by this constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_CableOccurrenceTerminalLocationGroup(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminalLocationGroup_SWIGUpcast(cPtr), cMemoryOwn) {
          // The base receives the pointer returned by the Upcast call, while this class keeps the
          // unconverted cPtr. Every instance call declared in this class uses this field, so it
          // must be set before any of them runs, including SwigDirectorConnect from the public
          // constructor.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Lets native calls accept a wrapper that may be null: null maps to a HandleRef with no
        /// owner and IntPtr.Zero. Otherwise the object's own stored handle is returned, which is
        /// also IntPtr.Zero after Dispose because Dispose resets the field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_CableOccurrenceTerminalLocationGroup obj) {
          return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs under a lock on this instance so that two threads cannot both pass the ownership
        /// check and delete the native object twice.
        /// </summary>
        protected override void Dispose(bool disposing) {
          lock(this) {
            // A zero handle means this level was already released, so only the call to the base is
            // left.
            if (swigCPtr.Handle != global::System.IntPtr.Zero) {
              if (swigCMemOwn) {
                // The flag is cleared before the delete call, so a later Dispose sees no ownership
                // and cannot issue a second delete.
                swigCMemOwn = false;
                DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CableOccurrenceTerminalLocationGroup(swigCPtr);
              }
              // The handle is zeroed whether or not this wrapper owned the object, so a borrowed
              // wrapper also stops referring to the native object after Dispose.
              swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
            // Called in every case, including on a repeated Dispose, so the base can release its
            // own handle as well.
            base.Dispose(disposing);
          }
        }
        
        /// <summary>
        /// Returns the class descriptor from a static native call that is not tied to any instance,
        /// unlike isA, which asks this object. The result is wrapped before the pending-exception
        /// check, so if that check throws, the wrapper is dropped and never returned.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminalLocationGroup_desc(), false, true);if ( 
              DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
              throw 
              DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// When the runtime type overrides isA, the native virtual would dispatch back through the
        /// registered delegate into that override, so a base.isA() call made from inside the
        /// override would loop. In that case the explicit entry is used to reach this class's own
        /// native implementation. For a plain instance SwigDerivedClassHasMethod is false and the
        /// ordinary virtual entry is called.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminalLocationGroup_isASwigExplicitDomainmodel_CableOccurrenceTerminalLocationGroup(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminalLocationGroup_isA(swigCPtr)), false, true);if (
              DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
              throw 
              DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Picks the native entry the same way as isA, using swigMethodTypes0, so only an override
        /// that takes exactly one OdRxClass counts. The protocolClass wrapper is reduced to its
        /// handle before the call.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminalLocationGroup_queryXSwigExplicitDomainmodel_CableOccurrenceTerminalLocationGroup(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminalLocationGroup_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (
              DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
              throw 
              DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Static native call that takes only the entity's handle and returns nothing, so the
        /// pending-exception check is its only way to report failure.
        /// </summary>
        public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminalLocationGroup_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));if (
              DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
              throw 
              DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Uses the native overload that takes the model handle, while createObject() below uses
        /// the parameterless one. The result is wrapped with true as the first flag, where desc,
        /// isA and queryX pass false; the flags are chosen per call and differ between these
        /// methods.
        /// </summary>
        public static Domainmodel_CableOccurrenceTerminalLocationGroup createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
          Domainmodel_CableOccurrenceTerminalLocationGroup ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CableOccurrenceTerminalLocationGroup>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminalLocationGroup_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (
              DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
              throw 
              DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// Hands the handle of any OdRxObject to the native cast entry and wraps whatever pointer
        /// comes back as this type, with the same flags as createObject. The conversion happens in
        /// native code, not through a managed type check.
        /// </summary>
        public static Domainmodel_CableOccurrenceTerminalLocationGroup cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
          Domainmodel_CableOccurrenceTerminalLocationGroup ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CableOccurrenceTerminalLocationGroup>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminalLocationGroup_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (
              DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
              throw 
              DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// Builds a new OdDAIObjectId around the returned pointer, with false as its second
        /// argument, instead of going through GetRXObject like the methods that return objects.
        /// </summary>
        public QUALENIX.Sdai.sdai.OdDAIObjectId getElementOf() {
          QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminalLocationGroup_getElementOf(swigCPtr), false);if (
              DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
              throw 
              DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// Passes only the id's handle; the value that ends up stored is decided in native code.
        /// </summary>
        public void setElementOf(QUALENIX.Sdai.sdai.OdDAIObjectId ElementOf) {
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminalLocationGroup_setElementOf(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ElementOf));if (
              DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
              throw 
              DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Creates a new native object owned by this wrapper through the pointer constructor above,
        /// which sets swigCPtr first. The order matters: the pending check comes before
        /// SwigDirectorConnect, so no callbacks are registered after a failed construction. The
        /// connection must follow the chained constructor because it passes swigCPtr to native
        /// code.
        /// </summary>
        public Domainmodel_CableOccurrenceTerminalLocationGroup() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CableOccurrenceTerminalLocationGroup(), true) {
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          // Registers the overrides found on the runtime type; a subclass constructor body runs
          // only after this, but the virtual lookup already sees the subclass type.
          SwigDirectorConnect();
          // Runs only after SwigDirectorConnect has filled the delegate fields of this instance.
          QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
          QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }
        
        /// <summary>
        /// Makes the same override-aware choice as isA, keyed on swigMethodTypes16, an empty type
        /// list, so only a parameterless override counts.
        /// </summary>
        public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
          QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminalLocationGroup_getInstanceTypeSwigExplicitDomainmodel_CableOccurrenceTerminalLocationGroup(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminalLocationGroup_getInstanceType(swigCPtr)), false, true);if (
              DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
              throw 
              DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// Takes a raw pointer rather than a wrapper and needs no instance. The string comes
        /// straight from the native call and is returned only if no pending exception was recorded.
        /// </summary>
        protected static string getRealClassName(global::System.IntPtr ptr) {
          string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminalLocationGroup_getRealClassName(ptr);if (
              DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
              throw 
              DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// Parameterless native overload; apart from that it behaves like createObject(model),
        /// including the wrapping flags.
        /// </summary>
        public static Domainmodel_CableOccurrenceTerminalLocationGroup createObject() {
          Domainmodel_CableOccurrenceTerminalLocationGroup ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CableOccurrenceTerminalLocationGroup>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminalLocationGroup_createObject__SWIG_1(), true, true);if (
              DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
              throw 
              DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Builds one delegate for each virtual that the runtime type overrides, leaves the others
        /// null, then registers all 29 slots in one native call. Example: a subclass that overrides
        /// only isA and getInstanceType gets swigDelegate1 and swigDelegate16 set and passes null
        /// in the other 27 positions.
        /// </summary>
        private void SwigDirectorConnect() {
          if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_0(SwigDirectorMethodqueryX);
          if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_1(SwigDirectorMethodisA);
          if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_2(SwigDirectorMethodcopyFrom);
          if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_3(SwigDirectorMethoddrawableType);
          if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_4(SwigDirectorMethodisPersistent);
          if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_5(SwigDirectorMethodid);
          if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_6(SwigDirectorMethodsetGsNode);
          if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_7(SwigDirectorMethodgsNode);
          if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_8(SwigDirectorMethodsubViewportDraw);
          if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
          if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_10(SwigDirectorMethodsubRegenSupportFlags);
          if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_11(SwigDirectorMethodowningModel);
          // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. The two lookups differ
          // only in their parameter type arrays, so each overload is detected and bound separately
          // to its own slot.
          if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_12(SwigDirectorMethodisInstanceOf__SWIG_0);
          if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_13(SwigDirectorMethodisInstanceOf__SWIG_1);
          if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_14(SwigDirectorMethodisKindOf__SWIG_0);
          if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_15(SwigDirectorMethodisKindOf__SWIG_1);
          if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_16(SwigDirectorMethodgetInstanceType);
          if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_17(SwigDirectorMethodgetAttr);
          if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_18(SwigDirectorMethodtestAttr);
          if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_19(SwigDirectorMethodtestAttr__SWIG_1);
          if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_20(SwigDirectorMethodsetInverseCounterParts);
          if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_21(SwigDirectorMethodresetInverseCounterParts);
          if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_22(SwigDirectorMethodputAttr);
          if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_23(SwigDirectorMethodputAttr__SWIG_1);
          if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_24(SwigDirectorMethodunsetAttr);
          if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_25(SwigDirectorMethodcomparedToLateImpl);
          if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_26(SwigDirectorMethodcopyFromLateImpl);
          if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_27(SwigDirectorMethodcopyFromEarlyImpl);
          if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_28(SwigDirectorMethodgetDynamicAttributesKeyData);
          // Arguments are positional: delegate N sits in position N, following the numbering 0 to
          // 28. The fields keep every delegate reachable for as long as this wrapper is reachable,
          // so the function pointers handed to native code do not outlive their delegates while
          // the wrapper lives.
          DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CableOccurrenceTerminalLocationGroup_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
        }

        /// <summary>
        /// Looks up the method on the runtime type by exact parameter types, public or not,
        /// instance only, and reports whether the declaration found belongs to a strict subclass.
        /// Example: on a plain instance GetMethod finds this class's isA, DeclaringType is this
        /// class and IsSubclassOf returns false. On a subclass that overrides isA, DeclaringType is
        /// that subclass and the result is true.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
          global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
          bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CableOccurrenceTerminalLocationGroup));
          return hasDerivedMethod;
        }

        /// <summary>
        /// Native code calls this in place of the virtual: the raw protocolClass pointer is
        /// wrapped, the virtual queryX dispatches to the subclass override, and the handle of the
        /// returned object goes back as a raw pointer.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        private global::System.IntPtr SwigDirectorMethodisA() {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Callbacks that return nothing catch every exception. The three engine error types go to
        /// throw_native_OdError and anything else goes to throw_native_exception_string, instead of
        /// letting the exception propagate out of the callback into the native caller.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
          try {
    copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    // The input error types are listed ahead of OdError and System.Exception; C# rejects a catch
    // clause placed after one that already catches its base type, so any new handler must go above
    // the handlers for its base types.
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (System.Exception e) {
    // Exception.ToString puts the type, message and stack trace into one string, and only that
    // string is handed on here.
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  };
        }

        /// <summary>
        /// The enum returned by the override is cast to its integer value because delegate 3
        /// returns int.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
          return (int)drawableType();
        }

        private bool SwigDirectorMethodisPersistent() {
          return isPersistent();
        }

        /// <summary>
        /// Callbacks that return a value wrap the call in a lambda that is invoked at once, so they
        /// can use the same try/catch mapping and still return a pointer. Each handler rethrows e
        /// after reporting the error, because every path of the lambda must either return a value
        /// or throw for it to compile.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodid() {
            	  return (new System.Func<global::System.IntPtr>(() => {
                      try {
            	    global::System.Runtime.InteropServices.HandleRef tmp = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
                    return tmp.Handle;
                  } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; };})).Invoke();
        }

        /// <summary>
        /// Same exception mapping as copyFrom; the pGsNode pointer is wrapped as an OdGsCache
        /// before the virtual setGsNode runs.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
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
  };
        }

        /// <summary>
        /// Reverse of setGsNode: the cache object returned by the override is reduced to its raw
        /// handle.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgsNode() {
          return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
        }

        /// <summary>
        /// The native draw context arrives as arg0 and is wrapped as OdGiViewportDraw for the call;
        /// errors are mapped as in copyFrom.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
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
  };
        }

        /// <summary>
        /// Returns the override's flag word unchanged as uint; this path has no catch chain.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
          return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        /// <summary>
        /// Passes the flags from the parameterless override through unchanged.
        /// </summary>
        private uint SwigDirectorMethodsubRegenSupportFlags() {
          return subRegenSupportFlags();
        }

        /// <summary>
        /// Returns the model reported by the override as its raw handle.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodowningModel() {
          return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
        }

        /// <summary>
        /// String overload: the entity name passes through unchanged, because delegate 12 takes a
        /// string.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
          return isInstanceOf(entityName);
        }

        /// <summary>
        /// Pointer overload: entityDef is wrapped as OdDAI_Entity, so an override of
        /// isInstanceOf(OdDAI_Entity) receives a wrapper even though delegate 13 itself takes an
        /// IntPtr.
        /// </summary>
        private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
          return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Mirrors the string isInstanceOf adapter, bound to delegate 14.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
          return isKindOf(entityName);
        }

        /// <summary>
        /// Mirrors the pointer isInstanceOf adapter, bound to delegate 15.
        /// </summary>
        private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
          return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
        }

        /// <summary>
        /// Native calls reach this only when an override exists, since delegate 16 is created only
        /// then; the override's entity descriptor goes back as its handle.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
          return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
        }

        /// <summary>
        /// Uses the lambda pattern of the id adapter, so an exception from the override is mapped
        /// and rethrown, while on success the handle of the OdRxValue is returned.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
            	  return (new System.Func<global::System.IntPtr>(() => {
                      try {
            	    global::System.Runtime.InteropServices.HandleRef tmp = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
                    return tmp.Handle;
                  } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; };})).Invoke();
        }

        /// <summary>
        /// String overload of testAttr; the name and the bool result pass through unchanged.
        /// </summary>
        private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
          return testAttr(explicitAttrName);
        }

        /// <summary>
        /// Wraps the attribute pointer with true as the first flag, unlike most adapters here,
        /// which pass false; the second putAttr adapter does the same.
        /// </summary>
        private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
          return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
        }

        /// <summary>
        /// Parameterless void callbacks still get the full catch chain, since the override can
        /// throw without any arguments.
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
  };
        }

        /// <summary>
        /// Counterpart of setInverseCounterParts with the same catch chain, bound to delegate 21.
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
  };
        }

        /// <summary>
        /// val is wrapped in a new OdRxValue with false as its second argument; the override's bool
        /// result goes back unchanged.
        /// </summary>
        private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
          return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Both pointers are wrapped: the attribute through GetRXObject with true as the first
        /// flag, the value as a new OdRxValue. This adapter is bound only when an override takes
        /// exactly OdDAI_ExplicitAttribute and OdRxValue, as listed in swigMethodTypes23.
        /// </summary>
        private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
          return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
        }

        /// <summary>
        /// Void callback taking the attribute name; failures are mapped as in copyFrom.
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
  };
        }

        /// <summary>
        /// The comparison result is cast to int for delegate 25, and the other instance is wrapped
        /// as OdDAI_ApplicationInstance.
        /// </summary>
        private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
          return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Wraps its argument the same way as comparedToLateImpl, but returns void and so carries
        /// the catch chain.
        /// </summary>
        private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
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
  };
        }

        /// <summary>
        /// Returns the override's bool directly; this path has no catch chain.
        /// </summary>
        private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
          return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
        }

        /// <summary>
        /// Same lambda pattern as the id adapter; the key collection is reduced to its handle.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
            	  return (new System.Func<global::System.IntPtr>(() => {
                      try {
            	    global::System.Runtime.InteropServices.HandleRef tmp = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
                    return tmp.Handle;
                  } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; };})).Invoke();
        }

        /// <summary>
        /// Native pointer to this class's view of the object; zero after Dispose, and used by every
        /// instance call declared in this class.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// One field per callback slot from 0 to 28. A slot stays null unless SwigDirectorConnect
        /// found an override, and a filled field keeps its delegate reachable for as long as the
        /// wrapper is.
        /// </summary>
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_0 swigDelegate0;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_1 swigDelegate1;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_2 swigDelegate2;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_3 swigDelegate3;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_4 swigDelegate4;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_5 swigDelegate5;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_6 swigDelegate6;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_7 swigDelegate7;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_8 swigDelegate8;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_9 swigDelegate9;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_10 swigDelegate10;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_11 swigDelegate11;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_12 swigDelegate12;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_13 swigDelegate13;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_14 swigDelegate14;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_15 swigDelegate15;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_16 swigDelegate16;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_17 swigDelegate17;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_18 swigDelegate18;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_19 swigDelegate19;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_20 swigDelegate20;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_21 swigDelegate21;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_22 swigDelegate22;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_23 swigDelegate23;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_24 swigDelegate24;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_25 swigDelegate25;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_26 swigDelegate26;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_27 swigDelegate27;
        private SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_28 swigDelegate28;
        private object locker = new object();
    
        /// <summary>
        /// Exact parameter lists used by SwigDerivedClassHasMethod, with array N paired with
        /// delegate N. An empty array matches only a parameterless method, so an override whose
        /// signature differs from its list is not found and stays unregistered.
        /// </summary>
        private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
        private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
        private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
        private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
        private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
        private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
        private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
        private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
        private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
        private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
        private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
        private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
        private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
        private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
        private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
        private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
        /// <summary>
        /// Signatures that native code calls: object references travel as IntPtr, names as string,
        /// and enums and flag words as int or uint. Each SwigDirectorMethod adapter must match its
        /// delegate type exactly to be assigned to it.
        /// </summary>
        public delegate global::System.IntPtr SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_0(global::System.IntPtr protocolClass);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_1();
        public delegate void SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_2(global::System.IntPtr pSource);
        public delegate int SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_3();
        public delegate bool SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_4();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_5();
        public delegate void SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_6(global::System.IntPtr pGsNode);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_7();
        public delegate void SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_8(global::System.IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_9(global::System.IntPtr vd);
        public delegate uint SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_10();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_11();
        public delegate bool SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_13(global::System.IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_15(global::System.IntPtr entityDef);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_16();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_19(global::System.IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_20();
        public delegate void SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_21();
        public delegate bool SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_22(string explicitAttrName, global::System.IntPtr val);
        public delegate bool SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
        public delegate void SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_25(global::System.IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_26(global::System.IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_27(global::System.IntPtr otherInstance);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_CableOccurrenceTerminalLocationGroup_28();
    
    }
}
