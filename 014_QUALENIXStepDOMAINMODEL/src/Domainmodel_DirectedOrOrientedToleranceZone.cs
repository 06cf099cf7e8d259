/*
 * Wraps a native directed-or-oriented tolerance zone object so managed code can create, cast,
 * query and dispose it, and lets a managed subclass override its native virtual methods. Each
 * public call passes this object's native handle to an interop entry point, then checks for a
 * pending native exception and rethrows it. When the public constructor runs, reflection finds
 * which virtual methods a subclass overrides, and only those are wired as delegates that native
 * code calls back into. Each callback turns raw pointers into managed wrappers, runs the override,
 * and sends the result or a failure back to native code.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;
  
  public class Domainmodel_DirectedOrOrientedToleranceZone : Domainmodel_ToleranceZone {
    /// <summary>
    /// Native pointer for this class's own view of the object. The base class is given a separately
    /// upcast pointer, so the two handles can differ; Dispose clears this one, and every instance
    /// call here passes it.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// One slot per overridable virtual method, numbered to match swigMethodTypesN and
    /// SwigDelegate..._N. A slot stays null unless a subclass overrides that method. Holding the
    /// delegates in fields keeps them referenced by this object while native code may still call
    /// them.
    /// </summary>
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_0 swigDelegate0;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_1 swigDelegate1;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_2 swigDelegate2;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_3 swigDelegate3;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_4 swigDelegate4;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_5 swigDelegate5;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_6 swigDelegate6;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_7 swigDelegate7;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_8 swigDelegate8;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_9 swigDelegate9;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_10 swigDelegate10;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_11 swigDelegate11;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_12 swigDelegate12;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_13 swigDelegate13;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_14 swigDelegate14;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_15 swigDelegate15;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_16 swigDelegate16;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_17 swigDelegate17;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_18 swigDelegate18;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_19 swigDelegate19;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_20 swigDelegate20;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_21 swigDelegate21;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_22 swigDelegate22;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_23 swigDelegate23;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_24 swigDelegate24;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_25 swigDelegate25;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_26 swigDelegate26;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_27 swigDelegate27;
    private SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_28 swigDelegate28;
    private object locker = new object();
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_DirectedOrOrientedToleranceZone(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedToleranceZone_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_DirectedOrOrientedToleranceZone obj) {
      // A null wrapper maps to a zero handle, so a native call receives a null pointer instead of
      // failing with a managed null dereference.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    protected override void Dispose(bool disposing) {
      // The ownership flag is cleared before the native delete. A nested Dispose on the same
      // thread, which the lock does not block, then sees false and does not delete a second time.
      // The handle is zeroed afterwards, so any later Dispose skips the native part, while
      // base.Dispose still runs every time.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DirectedOrOrientedToleranceZone(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
    
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      // Gets the class descriptor from a static native entry, so no instance or handle is needed.
      // After the call, a native error recorded as pending is raised here as a managed exception
      // before the result is used.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass tmpResult = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedToleranceZone_desc(), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpResult;
    }
    
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // When a subclass overrides isA, the explicit entry point runs this class's own native
      // implementation. A base call from the override then ends natively instead of going back
      // through the callback into the same override. If there is no override, the ordinary virtual
      // native entry is used.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass tmpResult = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedToleranceZone_isASwigExplicitDomainmodel_DirectedOrOrientedToleranceZone(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedToleranceZone_isA(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpResult;
    }
    
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      // Uses the same override-based choice as isA. The protocol class passes as its raw handle,
      // and a null protocolClass becomes a zero pointer through getCPtr.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject tmpResult = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedToleranceZone_queryXSwigExplicitDomainmodel_DirectedOrOrientedToleranceZone(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedToleranceZone_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpResult;
    }
    
    public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      // Static call that hands the entity definition to native code for this type. It returns
      // nothing, so the pending-exception check is the only way a failure shows up.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedToleranceZone_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public static Domainmodel_DirectedOrOrientedToleranceZone cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      // Native code checks the object's runtime type. Unlike desc and isA, the result is wrapped
      // with true as the second flag. A null pObj is sent as a zero pointer.
      Domainmodel_DirectedOrOrientedToleranceZone tmpResult = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DirectedOrOrientedToleranceZone>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedToleranceZone_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpResult;
    }
    
    public void getZoneFor(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator ZoneFor) {
      // The result comes back only through the caller's array: its raw handle is passed and
      // nothing is returned. The caller must pass a live array, because a null one becomes a zero
      // handle.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedToleranceZone_getZoneFor(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(ZoneFor).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public QUALENIX.Sdai.sdai.OdDAI_SetOfSelect zoneFor() {
      // Returns a new wrapper each time over native-owned data, with false as the ownership
      // argument. Unlike the other calls, there is no pending-exception check after this one.
      return new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedToleranceZone_zoneFor(swigCPtr), false);
    }
    
    /// <summary>
    /// The native object is created and owned, because true is passed to the pointer constructor.
    /// The order matters: the pending-exception check runs before callbacks are wired, so a failed
    /// creation never connects delegates. After that, the delegates are handed to DelegateHolder,
    /// and the current transaction is fetched from the memory manager; its result is discarded.
    /// </summary>
    public Domainmodel_DirectedOrOrientedToleranceZone() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DirectedOrOrientedToleranceZone(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }
    
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      // Chooses between the explicit and virtual native entries in the same way as isA, based on
      // whether a subclass overrides getInstanceType.
      QUALENIX.Sdai.sdai.OdDAI_Entity tmpResult = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedToleranceZone_getInstanceTypeSwigExplicitDomainmodel_DirectedOrOrientedToleranceZone(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedToleranceZone_getInstanceType(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpResult;
    }
    
    protected static string getRealClassName(global::System.IntPtr ptr) {
      // Static helper that asks native code for the class name behind a raw pointer. It receives
      // the raw pointer itself, not a wrapper.
      string tmpResult = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedToleranceZone_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpResult;
    }
    
    public static Domainmodel_DirectedOrOrientedToleranceZone createObject() {
      // Native factory. The result is wrapped with true as the second flag, the same way as cast,
      // and differently from the desc/isA lookups.
      Domainmodel_DirectedOrOrientedToleranceZone tmpResult = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DirectedOrOrientedToleranceZone>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedToleranceZone_createObject(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpResult;
    }
    
    /// <summary>
    /// Runs once from the public constructor. For each of the 29 overridable methods, it creates a
    /// delegate only when a subclass declares an override with exactly the matching parameter
    /// types. Overloads such as the two isInstanceOf forms are told apart only by their
    /// swigMethodTypes arrays. All slots, null or not, are then sent in index order to the native
    /// connect call, so the order here must match the delegate parameters of that call.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_11(SwigDirectorMethodowningModel);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedToleranceZone_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }
    
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // Looks up public and non-public instance methods by exact signature. For example, in a
      // subclass that overrides isA, DeclaringType is that subclass, so the result is true. On a
      // plain instance of this class, DeclaringType is this class or a base, and IsSubclassOf
      // returns false for the type itself.
      var method = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
      return method.DeclaringType.IsSubclassOf(typeof(Domainmodel_DirectedOrOrientedToleranceZone));
    }
    
    private IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      // Native code calls this only when queryX is overridden. The pointer argument becomes a
      // wrapper, the managed method runs, and the returned object goes back as a raw handle. A
      // null result becomes a zero pointer.
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }
    
    private IntPtr SwigDirectorMethodisA() {
      // Returns the overriding isA's class descriptor as a raw handle. No try block surrounds it,
      // so a managed exception here is not turned into a native error.
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }
    
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      // Managed failures are turned into native errors so they do not cross the native boundary as
      // managed exceptions. The three toolkit error types go through throw_native_OdError, and any
      // other exception is passed on as its string text.
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      }
    }
    
    private int SwigDirectorMethoddrawableType() {
      // The managed enum result is cast to int, because the callback delegate returns the native
      // integer form.
      return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    }
    
    private bool SwigDirectorMethodisPersistent() {
      // Called through the OdGiDrawable type, unchanged, with no error handling.
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    }
    
    private global::System.IntPtr SwigDirectorMethodid() {
      // The work sits in a lambda so that one try block can cover both the call and the handle
      // conversion.
      Func<global::System.IntPtr> routine = delegate() {
        HandleRef tempResult = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return tempResult.Handle;
      };
      try {
        return routine();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        // C# requires every path of a method that returns a value to return or throw. This rethrow
        // satisfies the compiler after the native error has been raised.
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }
    
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
      // Uses the same error handling as the copyFrom callback. The graphics cache pointer becomes
      // a wrapper before the managed setGsNode is called.
      try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      }
    }
    
    private IntPtr SwigDirectorMethodgsNode() {
      // Sends the cache wrapper back as a raw handle; a null cache becomes a zero pointer.
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }
    
    private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
      try {
        // Native draw requests reach the subclass's subViewportDraw here, and failures are raised
        // as native errors instead of escaping.
        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      }
    }
    
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      // The viewport pointer is wrapped first, and the uint flags are returned as they are.
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }
    
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      // Returns the override's regeneration support flags unchanged.
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    }
    
    private IntPtr SwigDirectorMethodowningModel() {
      // Called through the OdDAI_OdDAIObjectSDAI type, and the model is returned as a raw handle.
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }
    
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      // Name-based form of isInstanceOf; its string signature is what tells it apart from the
      // entity-pointer overload below.
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }
    
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
      // Entity-pointer form of isInstanceOf. The pointer becomes an OdDAI_Entity wrapper before
      // the managed check runs.
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }
    
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      // Name-based form of isKindOf, paired with the entity-pointer overload below.
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }
    
    private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
      // Entity-pointer form of isKindOf, wrapped the same way as isInstanceOf.
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }
    
    private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
      // Only wired when getInstanceType is overridden; it is the callback side of the choice made
      // in getInstanceType above.
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }
    
    private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      // Same pattern as the id callback: the attribute value handle is taken inside the lambda,
      // and errors are raised natively and then rethrown so the method compiles.
      Func<global::System.IntPtr> routine = delegate() {
        HandleRef tempResult = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return tempResult.Handle;
      };
      try {
        return routine();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }
    
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      // The explicit attribute name is passed on unchanged, and the bool result comes straight
      // back.
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }
    
    private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
      // Unlike most callbacks, the attribute pointer is wrapped with true as the second flag.
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }
    
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        // A method with no arguments and no result; failures are turned into native errors the
        // same way as in copyFrom.
        setInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      }
    }
    
    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        // Mirrors setInverseCounterParts, with the same exception mapping.
        resetInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      }
    }
    
    private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
      // The native value pointer is wrapped with false as the second constructor argument before
      // the managed putAttr runs.
      return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }
    
    private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
      // Attribute-object overload: the attribute is wrapped with true and the value with false,
      // matching the second putAttr signature in swigMethodTypes23.
      return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }
    
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        // Clears the named attribute through the override, with the usual mapping from managed
        // failures to native errors.
        unsetAttr(explicitAttrName);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      }
    }
    
    private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
      // The comparison result is cast to int, because the callback returns the native integer
      // form.
      return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    
    private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
      try {
        // Wraps the other instance and runs the override's late copy. Errors are raised natively,
        // since there is no return value to fall back on.
        copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      }
    }
    
    private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
      // Early copy form: the bool result returns straight away, with no exception handling.
      return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    
    private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      // Uses the same lambda-and-rethrow pattern as getAttr; the key collection goes back as a raw
      // handle.
      Func<global::System.IntPtr> routine = delegate() {
        HandleRef tempResult = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return tempResult.Handle;
      };
      try {
        return routine();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }
    
    /// <summary>
    /// Exact parameter signatures used for reflection lookups, indexed the same way as the delegate
    /// fields and the method names in SwigDirectorConnect. An empty array matches only a
    /// parameterless overload.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[]{  };
    private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[]{  };
    private static Type[] swigMethodTypes4 = new Type[]{  };
    private static Type[] swigMethodTypes5 = new Type[]{  };
    private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static Type[] swigMethodTypes7 = new Type[]{  };
    private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes10 = new Type[]{  };
    private static Type[] swigMethodTypes11 = new Type[]{  };
    private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static Type[] swigMethodTypes16 = new Type[]{  };
    private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    private static Type[] swigMethodTypes20 = new Type[]{  };
    private static Type[] swigMethodTypes21 = new Type[]{  };
    /// <summary>
    /// The two putAttr arrays differ only in their first type. That difference is what separates
    /// the name-based override from the attribute-object override.
    /// </summary>
    private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes28 = new Type[]{  };
    /// <summary>
    /// Callback signatures sent to native code. Objects cross as IntPtr, and strings, bools, ints
    /// and uints cross as they are. Their order and types must match the native connect call.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_1();
    public delegate void SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_3();
    public delegate bool SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_4();
    public delegate IntPtr SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_5();
    public delegate void SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_7();
    public delegate void SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_10();
    public delegate IntPtr SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_11();
    public delegate bool SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_16();
    public delegate IntPtr SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_20();
    public delegate void SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_21();
    /// <summary>
    /// Both putAttr callbacks take the value as a raw pointer. The matching director methods wrap
    /// it in OdRxValue before calling the managed override.
    /// </summary>
    public delegate bool SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_27(IntPtr otherInstance);
    /// <summary>
    /// Last slot, paired with getDynamicAttributesKeyData and passed last to the native connect
    /// call.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_DirectedOrOrientedToleranceZone_28();
  }
}
