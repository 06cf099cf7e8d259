/*
 * Wraps a native DOMAINMODEL entity object in a managed class that code can use directly or
 * subclass. Static members (desc, createObject, cast, initEntity, getRealClassName) and the
 * instance queries call native entry points and turn the returned pointers into managed wrappers
 * through Helpers.GetRXObject. After every native call, the code checks for an exception the
 * native side left pending and rethrows it. The public default constructor creates and owns a
 * native object, then connects director callbacks: reflection finds which of 29 virtual methods
 * the runtime type overrides, and delegates for those are handed to native code so native virtual
 * calls can reach the managed overrides. Dispose deletes the native object only when this wrapper
 * owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL 
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>domainmodel_Externaladvancedbrepshaperepresentation class defined in the DOMAINMODEL module.</summary>
    public class Domainmodel_ExternalAdvancedBrepShapeRepresentation : Domainmodel_ExternalGeometricModel {
      /// <summary>Get the value of the C++ native instance pointer.</summary>
      /// <remarks>Used internally by SWIG and the OdRx API wrapper.</remarks>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      new public static HandleRef getCPtr(Domainmodel_ExternalAdvancedBrepShapeRepresentation obj)
      {
        // A null wrapper maps to a HandleRef holding IntPtr.Zero, so callers can pass null
        // straight into native calls that take this type. Otherwise the stored handle is returned
        // unchanged.
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Used for pointers already obtained from native code; cMemoryOwn decides whether Dispose
      /// deletes the native object. The base class is given the pointer after the native upcast
      /// function converts it to the base type, while this class keeps the original pointer for its
      /// own entry points.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public Domainmodel_ExternalAdvancedBrepShapeRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAdvancedBrepShapeRepresentation_SWIGUpcast(cPtr), cMemoryOwn)
      {
        // HandleRef ties the raw pointer to this wrapper, so the wrapper is kept reachable while a
        // native call using the handle is in progress.
        swigCPtr = new HandleRef(this, cPtr);
      }

      /// <summary>
      /// Releases the native object held at this level, then always lets the base class run its own
      /// cleanup.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
        // Locking on the instance serialises concurrent Dispose calls, so only one of them can see
        // a non-zero handle and delete it.
        lock(this)
        {
          // A zero handle means the object was already released, so the native delete is skipped
          // and only the base Dispose runs.
          if (swigCPtr.Handle != IntPtr.Zero)
          {
            // This is the ownership flag that came from the constructor's cMemoryOwn argument;
            // wrappers created with false never delete the native object.
            if (swigCMemOwn)
            {
              // The flag is cleared before the delete call, so even if deletion throws, a later
              // Dispose cannot delete the same native object a second time.
              swigCMemOwn = false;
              // Objects built by the public default constructor reach this line, because that
              // constructor passes true for ownership.
              DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternalAdvancedBrepShapeRepresentation(swigCPtr);
            }
            // Zeroing the handle makes getCPtr and any later native call on this wrapper pass
            // IntPtr.Zero instead of a pointer to freed memory.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          // Runs whether or not this level had anything to free, so the handle kept by the base
          // wrapper is also cleaned up.
          base.Dispose(disposing);
        }
      }

      /// <summary>
      /// Static, so it returns the class descriptor of the native type itself rather than of any
      /// particular instance.
      /// </summary>
      public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAdvancedBrepShapeRepresentation_desc(), false, true);
        // Native code reports failures by leaving a pending exception rather than throwing across
        // the boundary. This check appears after every native call in the file and turns such a
        // failure into a managed throw before the result is used.
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Reports the runtime class of the native object; managed subclasses may override it.
      /// </summary>
      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
        // If a subclass overrides isA, the call goes to the native entry that runs the native
        // implementation explicitly rather than virtually. Because the isA director callback is
        // registered in that case, a virtual native call would route back into the managed
        // override, and a base call from the override would loop. Without an override, the
        // ordinary virtual entry is used.
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAdvancedBrepShapeRepresentation_isASwigExplicitDomainmodel_ExternalAdvancedBrepShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAdvancedBrepShapeRepresentation_isA(swigCPtr), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Asks the native object for the extension object registered for protocolClass. It chooses
      /// between the explicit and virtual native entries by the same override rule as isA, using
      /// swigMethodTypes0.
      /// </summary>
      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
        // protocolClass goes through OdRxClass.getCPtr before crossing to native, so the native
        // side receives a handle rather than the wrapper.
        QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAdvancedBrepShapeRepresentation_queryXSwigExplicitDomainmodel_ExternalAdvancedBrepShapeRepresentation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAdvancedBrepShapeRepresentation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Static hook that gives an entity definition to the native side for this type. It returns
      /// nothing; failure shows up only through the pending-exception check.
      /// </summary>
      public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAdvancedBrepShapeRepresentation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Creates a new native instance inside the given model. It uses a different native overload
      /// from the parameterless createObject further down.
      /// </summary>
      public static Domainmodel_ExternalAdvancedBrepShapeRepresentation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
        // Here, as in cast and the parameterless createObject, GetRXObject receives true, true;
        // desc and the instance queries pass false, true instead.
        Domainmodel_ExternalAdvancedBrepShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalAdvancedBrepShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAdvancedBrepShapeRepresentation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts any OdRxObject to this type through the native cast function. The result is
      /// wrapped with the same flags as createObject's.
      /// </summary>
      public static Domainmodel_ExternalAdvancedBrepShapeRepresentation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
        Domainmodel_ExternalAdvancedBrepShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalAdvancedBrepShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAdvancedBrepShapeRepresentation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Returns the entity definition describing this instance. It picks between the explicit and
      /// virtual native entries by the same rule as isA, using swigMethodTypes16.
      /// </summary>
      public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
        QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAdvancedBrepShapeRepresentation_getInstanceTypeSwigExplicitDomainmodel_ExternalAdvancedBrepShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAdvancedBrepShapeRepresentation_getInstanceType(swigCPtr), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Works on a raw pointer rather than a wrapper, and returns whatever class-name string the
      /// native side reports for it.
      /// </summary>
      protected static string getRealClassName(System.IntPtr ptr) {
        string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAdvancedBrepShapeRepresentation_getRealClassName(ptr);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Parameterless factory that returns a wrapper produced by GetRXObject. Unlike the public
      /// constructor, this method does not call SwigDirectorConnect itself.
      /// </summary>
      public static Domainmodel_ExternalAdvancedBrepShapeRepresentation createObject() {
        Domainmodel_ExternalAdvancedBrepShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalAdvancedBrepShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAdvancedBrepShapeRepresentation_createObject__SWIG_1(), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Creates a new native object through new_ and passes true, so this wrapper owns it and
      /// Dispose deletes it. It is the only path in the file that connects director callbacks, so
      /// managed subclasses must be built through it for their overrides to be seen from native
      /// code.
      /// </summary>
      public Domainmodel_ExternalAdvancedBrepShapeRepresentation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternalAdvancedBrepShapeRepresentation(), true) {
        // The pending check comes before SwigDirectorConnect, so a failed native construction
        // throws before any callback is registered.
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        // This must run after the chained constructor has set swigCPtr, because the connect call
        // passes that handle to native code.
        SwigDirectorConnect();
        // Runs only after SwigDirectorConnect has assigned every delegate field it is going to
        // set.
        QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      }

      /// <summary>
      /// Builds one delegate for each virtual method the runtime type overrides and hands the whole
      /// set to native code in one call. For example, a subclass that overrides only isA gets
      /// swigDelegate1 assigned, while the other 28 fields stay null when passed to native code.
      /// </summary>
      private void SwigDirectorConnect() {
        // Index 0 is queryX. Each delegate index must equal its swigMethodTypes index, since that
        // array selects which overload's signature is checked.
        if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
          swigDelegate0 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_0(SwigDirectorMethodqueryX);

        if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
          swigDelegate1 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_1(SwigDirectorMethodisA);

        // copyFrom is checked with a single OdRxObject parameter (swigMethodTypes2), so only an
        // override with exactly that signature connects swigDelegate2.
        if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
          swigDelegate2 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_2(SwigDirectorMethodcopyFrom);

        // Indices 3 to 10 are drawable methods; their callbacks call through the OdGiDrawable
        // type.
        if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
          swigDelegate3 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_3(SwigDirectorMethoddrawableType);

        if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
          swigDelegate4 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_4(SwigDirectorMethodisPersistent);

        if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
          swigDelegate5 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_5(SwigDirectorMethodid);

        if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
          swigDelegate6 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_6(SwigDirectorMethodsetGsNode);

        if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
          swigDelegate7 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_7(SwigDirectorMethodgsNode);

        if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
          swigDelegate8 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_8(SwigDirectorMethodsubViewportDraw);

        if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
          swigDelegate9 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);

        if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
          swigDelegate10 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_10(SwigDirectorMethodsubRegenSupportFlags);

        // Indices 11 to 28 are data-access methods; several of their callbacks call through the
        // OdDAI_OdDAIObjectSDAI type.
        if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
          swigDelegate11 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_11(SwigDirectorMethodowningModel);

        // isInstanceOf is checked twice, at indices 12 and 13. The string and OdDAI_Entity
        // parameter arrays tell the overloads apart, so overriding only one form connects only
        // that form.
        if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
          swigDelegate12 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_12(SwigDirectorMethodisInstanceOf__SWIG_0);

        if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
          swigDelegate13 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_13(SwigDirectorMethodisInstanceOf__SWIG_1);

        // isKindOf follows the same two-overload pattern at indices 14 and 15: a string parameter
        // versus an OdDAI_Entity parameter.
        if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
          swigDelegate14 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_14(SwigDirectorMethodisKindOf__SWIG_0);

        if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
          swigDelegate15 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_15(SwigDirectorMethodisKindOf__SWIG_1);

        if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
          swigDelegate16 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_16(SwigDirectorMethodgetInstanceType);

        if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
          swigDelegate17 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_17(SwigDirectorMethodgetAttr);

        // testAttr by name (18) and by OdDAI_Attribute (19) are checked separately.
        if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
          swigDelegate18 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_18(SwigDirectorMethodtestAttr);

        if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
          swigDelegate19 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_19(SwigDirectorMethodtestAttr__SWIG_1);

        if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
          swigDelegate20 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_20(SwigDirectorMethodsetInverseCounterParts);

        if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
          swigDelegate21 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_21(SwigDirectorMethodresetInverseCounterParts);

        // putAttr by name (22) and by OdDAI_ExplicitAttribute (23) are checked separately, each
        // with an OdRxValue as the second parameter.
        if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
          swigDelegate22 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_22(SwigDirectorMethodputAttr);

        if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
          swigDelegate23 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_23(SwigDirectorMethodputAttr__SWIG_1);

        if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
          swigDelegate24 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_24(SwigDirectorMethodunsetAttr);

        if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
          swigDelegate25 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_25(SwigDirectorMethodcomparedToLateImpl);

        if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
          swigDelegate26 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_26(SwigDirectorMethodcopyFromLateImpl);

        if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
          swigDelegate27 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_27(SwigDirectorMethodcopyFromEarlyImpl);

        if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
          swigDelegate28 = new SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_28(SwigDirectorMethodgetDynamicAttributesKeyData);

        // All 29 delegates are passed in a fixed positional order. The fields keep them referenced
        // for as long as the wrapper lives, because a collected delegate would leave native code
        // holding a dead function pointer.
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalAdvancedBrepShapeRepresentation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
      }

      /// <summary>
      /// Returns true only when the method found for methodName with exactly methodTypes is
      /// declared by a class derived from this one. For example, for a subclass Foo that overrides
      /// isA(), GetMethod returns Foo.isA and Foo is a subclass, so the result is true. On a plain
      /// instance of this class, the declaring type is this class or a base, and IsSubclassOf
      /// returns false for a type compared with itself.
      /// </summary>
      private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
        // Both public and non-public instance methods are searched, so protected overrides are
        // found too. The exact parameter-type array selects one overload among methods that share
        // a name.
        System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
        bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ExternalAdvancedBrepShapeRepresentation));
        return hasDerivedMethod;
      }

      /// <summary>
      /// Callback for native queryX. It wraps the incoming class pointer, calls the managed queryX
      /// (possibly overridden), and returns the raw handle of the result. getCPtr turns a null
      /// result into IntPtr.Zero.
      /// </summary>
      private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
      }

      /// <summary>
      /// Hands the isA result back as a raw pointer; a null class becomes IntPtr.Zero through
      /// getCPtr.
      /// </summary>
      private IntPtr SwigDirectorMethodisA() {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
      }

      /// <summary>
      /// Void callbacks catch managed exceptions and pass them to native code through
      /// DOMAINMODEL_Globals instead of letting them unwind through native frames. Catch clauses
      /// are tried in order, so OdEdEmptyInput and OdEdOtherInput are matched before OdError, and
      /// anything else falls to the final clause.
      /// </summary>
      private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
        try {
          copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          // The same forwarding call is used for each OdError-family catch clause in the file.
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          // Exceptions outside the OdError family reach native code only as their ToString text.
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// The drawableType result is cast to int so the enum crosses the boundary as a plain
      /// integer, matching delegate 3's int return type.
      /// </summary>
      private int SwigDirectorMethoddrawableType() {
        return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
      }

      /// <summary>
      /// The cast makes the call go through the member as declared on OdGiDrawable.
      /// </summary>
      private bool SwigDirectorMethodisPersistent() {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
      }

      /// <summary>
      /// Callbacks that return a value report the error to native code and then rethrow, because
      /// each catch path must still either return or throw.
      /// </summary>
      private IntPtr SwigDirectorMethodid() {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;
      }
      }

      /// <summary>
      /// Wraps the incoming cache pointer as an OdGsCache before calling setGsNode. Errors are
      /// forwarded the same way as in copyFrom.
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
        } catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// Returns the gsNode result as a raw OdGsCache handle; a null result becomes IntPtr.Zero.
      /// </summary>
      private IntPtr SwigDirectorMethodgsNode() {
        return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
      }

      /// <summary>
      /// Calls subViewportDraw on this, so a subclass override runs with the wrapped viewport-draw
      /// object.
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
        } catch (System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// UInt32 is the same type as the uint in delegate 9's signature.
      /// </summary>
      private UInt32 SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
      }

      /// <summary>
      /// Returns the flags unchanged as uint, matching delegate 10's return type.
      /// </summary>
      private uint SwigDirectorMethodsubRegenSupportFlags() {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
      }

      /// <summary>
      /// Returns the owning model as a raw OdDAI_Model handle, called through the
      /// OdDAI_OdDAIObjectSDAI type.
      /// </summary>
      private IntPtr SwigDirectorMethodowningModel() {
        return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
      }

      /// <summary>
      /// String form of isInstanceOf; the marshalled entityName is passed on unchanged and the bool
      /// result is returned directly.
      /// </summary>
      private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
      }

      /// <summary>
      /// Entity-definition form; the native pointer is wrapped as an OdDAI_Entity before the call.
      /// </summary>
      private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
      }

      private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
      }

      /// <summary>
      /// Entity-definition form of isKindOf, wrapped the same way as isInstanceOf's.
      /// </summary>
      private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
      }

      /// <summary>
      /// Returns the entity definition as a raw OdDAI_Entity handle.
      /// </summary>
      private IntPtr SwigDirectorMethodgetInstanceType() {
        return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
      }

      /// <summary>
      /// Converts the getAttr result to a raw OdRxValue handle. Errors are forwarded to native code
      /// and then rethrown.
      /// </summary>
      private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;
      }
      }

      /// <summary>
      /// Name form of testAttr; the bool result is returned with no exception handling.
      /// </summary>
      private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
      }

      /// <summary>
      /// Unlike most callbacks, this passes true as GetRXObject's second flag for the attribute
      /// pointer; putAttr__SWIG_1 does the same.
      /// </summary>
      private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
      }

      /// <summary>
      /// Runs the managed setInverseCounterParts, forwarding any exception to native code.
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
      /// Mirrors setInverseCounterParts with the same exception forwarding.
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
      /// Wraps val through the OdRxValue (IntPtr, bool) constructor, passing false, instead of
      /// through GetRXObject.
      /// </summary>
      private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
        return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      }

      /// <summary>
      /// Wraps the explicit attribute with GetRXObject and the value with the OdRxValue constructor
      /// before calling putAttr.
      /// </summary>
      private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
        return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      }

      /// <summary>
      /// Runs unsetAttr by name, forwarding any exception to native code.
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
      /// The comparison result is cast to int to match delegate 25's int return type.
      /// </summary>
      private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
        return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      }

      /// <summary>
      /// Wraps the other instance as an OdDAI_ApplicationInstance before copying, and forwards any
      /// exception to native code.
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
      /// The bool result goes back directly, with no exception handling.
      /// </summary>
      private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
        return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      }

      /// <summary>
      /// Returns the attribute key collection as a raw handle. Errors are forwarded to native code
      /// and then rethrown.
      /// </summary>
      private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      try {
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;
      }
      }

      // Method types used to detect method overrides in virtual methods dispatching
      private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
      /// <summary>
      /// An empty array makes GetMethod match only a parameterless overload of the named method.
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
      /// The two putAttr arrays differ only in their first parameter type, which keeps the name
      /// overload (22) apart from the explicit-attribute overload (23).
      /// </summary>
      private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
      private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
      private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
      private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
      private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
      private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
      private static Type[] swigMethodTypes28 = new Type[] {  };
      /// <summary>
      /// Native-facing callback signatures: object pointers as IntPtr, names as string, and results
      /// as bool, int or uint. The numeric suffix is the same index used by swigMethodTypes and the
      /// swigDelegate fields.
      /// </summary>
      public delegate IntPtr SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_0(IntPtr protocolClass);
      public delegate IntPtr SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_1();
      public delegate uint SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_10();
      public delegate IntPtr SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_11();
      public delegate bool SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_12(string entityName);
      public delegate bool SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_13(IntPtr entityDef);
      public delegate bool SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_14(string entityName);
      public delegate bool SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_15(IntPtr entityDef);
      public delegate IntPtr SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_16();
      public delegate IntPtr SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_17(string attrName);
      public delegate bool SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_18(string explicitAttrName);
      public delegate bool SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_19(IntPtr attribute);
      public delegate void SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_2(IntPtr pSource);
      public delegate void SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_20();
      public delegate void SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_21();
      public delegate bool SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_22(string explicitAttrName, IntPtr val);
      public delegate bool SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_23(IntPtr explicitAttr, IntPtr val);
      public delegate void SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_24(string explicitAttrName);
      public delegate int SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_25(IntPtr otherInstance);
      public delegate void SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_26(IntPtr otherInstance);
      public delegate bool SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_27(IntPtr otherInstance);
      public delegate IntPtr SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_28();
      public delegate int SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_3();
      public delegate bool SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_4();
      public delegate IntPtr SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_5();
      public delegate void SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_6(IntPtr pGsNode);
      public delegate IntPtr SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_7();
      public delegate void SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_8(IntPtr arg0);
      public delegate uint SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_9(IntPtr vd);

      /// <summary>
      /// Holds this class's own native pointer. It is set by the (IntPtr, bool) constructor and
      /// zeroed by Dispose.
      /// </summary>
      private HandleRef swigCPtr;
      /// <summary>
      /// Delegate fields stay null for methods the runtime type does not override, and hold the
      /// callbacks otherwise.
      /// </summary>
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_0 swigDelegate0;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_1 swigDelegate1;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_2 swigDelegate2;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_3 swigDelegate3;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_4 swigDelegate4;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_5 swigDelegate5;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_6 swigDelegate6;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_7 swigDelegate7;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_8 swigDelegate8;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_9 swigDelegate9;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_10 swigDelegate10;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_11 swigDelegate11;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_12 swigDelegate12;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_13 swigDelegate13;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_14 swigDelegate14;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_15 swigDelegate15;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_16 swigDelegate16;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_17 swigDelegate17;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_18 swigDelegate18;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_19 swigDelegate19;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_20 swigDelegate20;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_21 swigDelegate21;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_22 swigDelegate22;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_23 swigDelegate23;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_24 swigDelegate24;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_25 swigDelegate25;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_26 swigDelegate26;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_27 swigDelegate27;
      private SwigDelegateDomainmodel_ExternalAdvancedBrepShapeRepresentation_28 swigDelegate28;
      private object locker = new object();
    }
}
