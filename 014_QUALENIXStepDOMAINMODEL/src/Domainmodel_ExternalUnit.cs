/*
 * Exposes a native external-unit object to .NET by forwarding public calls through
 * DOMAINMODEL_GlobalsPINVOKE, and most of those calls rethrow any exception the native side left
 * pending. The native pointer lives in swigCPtr, and Dispose deletes it only while this wrapper
 * owns it. Each virtual override calls an explicit native entry point when the runtime type is a
 * subclass that overrides that method, and the ordinary one otherwise. The parameterless
 * constructor also connects callback delegates, one for each method a subclass overrides, so
 * native calls to those virtuals reach the .NET override through the SwigDirectorMethod functions,
 * which turn .NET exceptions into native errors.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
  /// <summary>
  /// To have native code call back into .NET, subclass this type and override methods whose
  /// parameter lists appear in swigMethodTypes. Only the parameterless constructor calls
  /// SwigDirectorConnect.
  /// </summary>
  public class Domainmodel_ExternalUnit : Domainmodel_OdDOMAINMODELInstance {
    /// <summary>
    /// These are the callback signatures handed to native code: nint carries native pointers and
    /// string carries names. The number N in each name ties it to swigDelegateN, swigMethodTypesN
    /// and the Nth delegate argument of director_connect, so adding or reordering one means
    /// renumbering all four together.
    /// </summary>
    public delegate nint SwigDelegateDomainmodel_ExternalUnit_0(nint protocolClass);
    public delegate nint SwigDelegateDomainmodel_ExternalUnit_1();
    public delegate void SwigDelegateDomainmodel_ExternalUnit_2(nint pSource);
    public delegate int SwigDelegateDomainmodel_ExternalUnit_3();
    public delegate bool SwigDelegateDomainmodel_ExternalUnit_4();
    public delegate nint SwigDelegateDomainmodel_ExternalUnit_5();
    public delegate void SwigDelegateDomainmodel_ExternalUnit_6(nint pGsNode);
    public delegate nint SwigDelegateDomainmodel_ExternalUnit_7();
    public delegate void SwigDelegateDomainmodel_ExternalUnit_8(nint arg0);
    public delegate uint SwigDelegateDomainmodel_ExternalUnit_9(nint vd);
    public delegate uint SwigDelegateDomainmodel_ExternalUnit_10();
    public delegate nint SwigDelegateDomainmodel_ExternalUnit_11();
    public delegate bool SwigDelegateDomainmodel_ExternalUnit_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_ExternalUnit_13(nint entityDef);
    public delegate bool SwigDelegateDomainmodel_ExternalUnit_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_ExternalUnit_15(nint entityDef);
    public delegate nint SwigDelegateDomainmodel_ExternalUnit_16();
    public delegate nint SwigDelegateDomainmodel_ExternalUnit_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_ExternalUnit_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_ExternalUnit_19(nint attribute);
    public delegate void SwigDelegateDomainmodel_ExternalUnit_20();
    public delegate void SwigDelegateDomainmodel_ExternalUnit_21();
    public delegate bool SwigDelegateDomainmodel_ExternalUnit_22(string explicitAttrName, nint val);
    public delegate bool SwigDelegateDomainmodel_ExternalUnit_23(nint explicitAttr, nint val);
    public delegate void SwigDelegateDomainmodel_ExternalUnit_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_ExternalUnit_25(nint otherInstance);
    public delegate void SwigDelegateDomainmodel_ExternalUnit_26(nint otherInstance);
    public delegate bool SwigDelegateDomainmodel_ExternalUnit_27(nint otherInstance);
    public delegate nint SwigDelegateDomainmodel_ExternalUnit_28();

    /// <summary>
    /// Holds the native pointer as this class sees it, while the base wrapper holds the upcast
    /// pointer instead. It is reset to zero by Dispose.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// The delegates passed to native code are kept in fields so the garbage collector keeps them
    /// alive as long as this wrapper, since native code holds only function pointers to them. A
    /// field stays null when its method is not overridden.
    /// </summary>
    private SwigDelegateDomainmodel_ExternalUnit_0 swigDelegate0;
    private SwigDelegateDomainmodel_ExternalUnit_1 swigDelegate1;
    private SwigDelegateDomainmodel_ExternalUnit_2 swigDelegate2;
    private SwigDelegateDomainmodel_ExternalUnit_3 swigDelegate3;
    private SwigDelegateDomainmodel_ExternalUnit_4 swigDelegate4;
    private SwigDelegateDomainmodel_ExternalUnit_5 swigDelegate5;
    private SwigDelegateDomainmodel_ExternalUnit_6 swigDelegate6;
    private SwigDelegateDomainmodel_ExternalUnit_7 swigDelegate7;
    private SwigDelegateDomainmodel_ExternalUnit_8 swigDelegate8;
    private SwigDelegateDomainmodel_ExternalUnit_9 swigDelegate9;
    private SwigDelegateDomainmodel_ExternalUnit_10 swigDelegate10;
    private SwigDelegateDomainmodel_ExternalUnit_11 swigDelegate11;
    private SwigDelegateDomainmodel_ExternalUnit_12 swigDelegate12;
    private SwigDelegateDomainmodel_ExternalUnit_13 swigDelegate13;
    private SwigDelegateDomainmodel_ExternalUnit_14 swigDelegate14;
    private SwigDelegateDomainmodel_ExternalUnit_15 swigDelegate15;
    private SwigDelegateDomainmodel_ExternalUnit_16 swigDelegate16;
    private SwigDelegateDomainmodel_ExternalUnit_17 swigDelegate17;
    private SwigDelegateDomainmodel_ExternalUnit_18 swigDelegate18;
    private SwigDelegateDomainmodel_ExternalUnit_19 swigDelegate19;
    private SwigDelegateDomainmodel_ExternalUnit_20 swigDelegate20;
    private SwigDelegateDomainmodel_ExternalUnit_21 swigDelegate21;
    private SwigDelegateDomainmodel_ExternalUnit_22 swigDelegate22;
    private SwigDelegateDomainmodel_ExternalUnit_23 swigDelegate23;
    private SwigDelegateDomainmodel_ExternalUnit_24 swigDelegate24;
    private SwigDelegateDomainmodel_ExternalUnit_25 swigDelegate25;
    private SwigDelegateDomainmodel_ExternalUnit_26 swigDelegate26;
    private SwigDelegateDomainmodel_ExternalUnit_27 swigDelegate27;
    private SwigDelegateDomainmodel_ExternalUnit_28 swigDelegate28;
    private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The
    /// base receives the pointer after the native upcast call, while swigCPtr keeps the original.
    /// No director callbacks are connected on this path.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_ExternalUnit(nint cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns a zero handle for null, so a missing object can be passed straight to a native
    /// function. Otherwise it returns the stored handle, which is also zero after Dispose.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_ExternalUnit obj) {
      if((object)obj != null) {
        return obj.swigCPtr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Locks on this wrapper so concurrent calls cannot both delete. swigCMemOwn is cleared before
    /// the native delete and the handle is zeroed after it, so a second call skips both steps. A
    /// non-owning wrapper only forgets its pointer. base.Dispose runs in every case, inside the
    /// lock.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock (this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternalUnit(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
    /// <summary>
    /// Static, so it fetches the class descriptor from native code without an instance. By
    /// contrast, isA asks this object and can reach a subclass override.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_desc(), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// If the runtime type is a subclass that overrides isA, the explicit entry point is called;
    /// otherwise the ordinary virtual one is used. Example: class U : Domainmodel_ExternalUnit
    /// overrides isA and calls base.isA(). SwigDerivedClassHasMethod returns true, so the explicit
    /// entry runs. The virtual entry would dispatch through delegate slot 1 back into U.isA and
    /// recurse.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_isASwigExplicitDomainmodel_ExternalUnit(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Makes the same explicit-versus-virtual choice as isA, keyed by swigMethodTypes0. The
    /// protocol class is passed as its native handle.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_queryXSwigExplicitDomainmodel_ExternalUnit(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static: it hands the entity's native pointer to native code and returns nothing, so any
    /// effect shows only on the native side.
    /// </summary>
    public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Native code creates the instance for the given model, and the result is wrapped with the
    /// same GetRXObject flags as cast and the model-less overload. A pending native exception is
    /// thrown before the new wrapper is returned.
    /// </summary>
    public static Domainmodel_ExternalUnit createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_ExternalUnit ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalUnit>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The conversion is done on the native side, and .NET type checks take no part. The result is
    /// wrapped with the same flags as createObject.
    /// </summary>
    public static Domainmodel_ExternalUnit cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_ExternalUnit ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalUnit>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;

    }
    /// <summary>
    /// Passes the raw Handle of the caller's collection rather than a HandleRef and returns
    /// nothing, so any result reaches the caller only through that collection.
    /// </summary>
    public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
      // Returns a non-owning view of the native set, which remains valid only while this instance
      // is alive.
      QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_classifiedAs(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;    }

    /// <summary>
    /// Unlike classifiedAs, the result is wrapped with true as the second constructor argument, so
    /// the returned proxy takes the native object as its own rather than viewing memory held by
    /// this instance.
    /// </summary>
    public Domainmodel_ProxyItemSelect Definition() {
      global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ProxyItemSelect ret = new Domainmodel_ProxyItemSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_Definition(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Follows the same pattern as getClassifiedAs: results come back through the caller's
    /// collection, which is passed as a raw handle.
    /// </summary>
    public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a non-owning view of the native set, as classifiedAs does.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
      QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_sameAs(swigCPtr), false);
      return ret;    }

    /// <summary>
    /// The order matters. this(...) first creates and owns the native object and sets swigCPtr. The
    /// pending-exception check then runs before the pointer is used. Only after that does
    /// SwigDirectorConnect pass swigCPtr and the delegates to native code. The result of
    /// GetCurrentTransaction on the last line is discarded.
    /// </summary>
    public Domainmodel_ExternalUnit() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternalUnit(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this); global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Makes the explicit-versus-virtual choice keyed by swigMethodTypes17, a single string. The
    /// returned OdRxValue is built with false as its second argument, the same non-owning
    /// convention as classifiedAs.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_getAttrSwigExplicitDomainmodel_ExternalUnit(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Makes the same dispatch choice with swigMethodTypes16, and the entity descriptor is wrapped
    /// with the same flags as desc.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_getInstanceTypeSwigExplicitDomainmodel_ExternalUnit(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The choice is keyed by swigMethodTypes22, the (string, OdRxValue) signature. Overriding only
    /// the OdDAI_ExplicitAttribute overload (swigMethodTypes23) leaves this method on the ordinary
    /// virtual entry point. The native bool is returned unchanged.
    /// </summary>
    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_putAttrSwigExplicitDomainmodel_ExternalUnit(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Keyed by swigMethodTypes18, a string. Overriding only the OdDAI_Attribute overload does not
    /// switch this method to the explicit entry point.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_testAttrSwigExplicitDomainmodel_ExternalUnit(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_testAttr(swigCPtr, explicitAttrName));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The void form of the same choice, keyed by swigMethodTypes24.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_unsetAttrSwigExplicitDomainmodel_ExternalUnit(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static and protected. It works from a raw pointer, so no wrapper instance is needed, and it
    /// returns the string that native code gives.
    /// </summary>
    protected static string getRealClassName(nint ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Model-less overload, with the same wrapping and the same pending-exception check as the
    /// model overload. Only the native entry point differs.
    /// </summary>
    public static Domainmodel_ExternalUnit createObject() {
      Domainmodel_ExternalUnit ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalUnit>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    /// <summary>
    /// Each check asks whether the runtime type's method with that exact parameter list is declared
    /// in a subclass, and only then creates the delegate. For a plain Domainmodel_ExternalUnit
    /// every slot stays null. The overloads isInstanceOf, isKindOf, testAttr and putAttr each get
    /// one slot per parameter list.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_ExternalUnit_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_ExternalUnit_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_ExternalUnit_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_ExternalUnit_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_ExternalUnit_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_ExternalUnit_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_ExternalUnit_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_ExternalUnit_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_ExternalUnit_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_ExternalUnit_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_ExternalUnit_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_ExternalUnit_11(SwigDirectorMethodowningModel);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_ExternalUnit_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_ExternalUnit_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_ExternalUnit_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_ExternalUnit_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_ExternalUnit_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_ExternalUnit_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_ExternalUnit_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_ExternalUnit_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_ExternalUnit_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_ExternalUnit_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_ExternalUnit_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_ExternalUnit_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_ExternalUnit_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_ExternalUnit_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_ExternalUnit_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_ExternalUnit_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_ExternalUnit_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Passes swigCPtr, so this must run after the native object exists. All 29 slots go to
      // native code in index order, with null slots passed as they are.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalUnit_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);    
    }

    /// <summary>
    /// Looks up an instance method, public or not, on the runtime type by name and exact parameter
    /// types, then tests whether its declaring type is a strict subclass. Example: if U overrides
    /// getAttr(string), GetMethod returns U.getAttr and IsSubclassOf is true. On a plain instance
    /// the declaring type is Domainmodel_ExternalUnit or a base, and IsSubclassOf returns false.
    /// This reflection runs on every call of the virtual wrappers above.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ExternalUnit));
      return hasDerivedMethod;
    }

    /// <summary>
    /// This is the native-to-.NET path. It wraps the incoming pointer, calls the virtual queryX so
    /// the subclass override runs, and returns the result's raw pointer to native code.
    /// </summary>
    private nint SwigDirectorMethodqueryX(nint protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the override's class descriptor to native code as a raw pointer.
    /// </summary>
    private nint SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
    }

    /// <summary>
    /// Each catch hands the error to DOMAINMODEL_Globals instead of letting a .NET exception leave
    /// the callback. OdError kinds are reported as native OdErrors, and anything else as its
    /// ToString text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(nint pSource) {
      try { 
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The cast to OdGiDrawable selects that type's drawableType, and the enum result reaches
    /// native code as its int value.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// Each catch reports the error to native code and then rethrows, because every path of a
    /// value-returning body must end in a return or a throw. The successful path returns the raw
    /// pointer of the id.
    /// </summary>
    private nint SwigDirectorMethodid() { return (new Func<nint>(() => {
      try { 
          HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
          return ret.Handle;
      } 
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })).Invoke(); }

    /// <summary>
    /// Wraps the native cache pointer and forwards it through the OdGiDrawable view. Errors are
    /// translated as in SwigDirectorMethodcopyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(nint pGsNode) {
      try { 
        ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the cache object's raw pointer to native code.
    /// </summary>
    private nint SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// Native code passes the viewport drawer as arg0, and errors get the same translation as in
    /// copyFrom.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(nint arg0) {
      try { 
        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the incoming viewport drawer and returns the override's uint flags unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
      return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// Returns the raw pointer of the owning model through the OdDAI_OdDAIObjectSDAI view.
    /// </summary>
    private nint SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    /// <summary>
    /// The by-name overload uses slot 12, and slot 13 below takes an entity descriptor pointer
    /// instead.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_1(nint entityDef) {
      return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// isKindOf is split the same way: slot 14 is by name and slot 15 is by descriptor.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    private bool SwigDirectorMethodisKindOf__SWIG_1(nint entityDef) {
      return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Returns the entity descriptor's raw pointer to native code.
    /// </summary>
    private nint SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }

    /// <summary>
    /// Has the same report-then-rethrow shape as SwigDirectorMethodid. On success the value's raw
    /// pointer goes back to native code.
    /// </summary>
    private nint SwigDirectorMethodgetAttr(string attrName) { return (new Func<nint>(() => {
      try { 
          HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
          return ret.Handle;
      } 
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })).Invoke(); }

    /// <summary>
    /// Slot 18, by attribute name. Slot 19 below wraps an attribute descriptor pointer.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    private bool SwigDirectorMethodtestAttr__SWIG_1(nint attribute) {
      return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Called through the OdDAI_ApplicationInstance view. Being void, it only reports errors to
    /// native code and does not rethrow.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try { 
        ((global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).setInverseCounterParts();
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Has the same view and error handling as setInverseCounterParts.
    /// </summary>
    private void SwigDirectorMethodresetInverseCounterParts() {
      try { 
        ((global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).resetInverseCounterParts();
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The incoming value is wrapped with false as the second argument, the same non-owning
    /// convention as classifiedAs.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, nint val) {
      return ((global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// The explicit-attribute overload in slot 23, with the same value wrapping as the by-name
    /// form.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(nint explicitAttr, nint val) {
      return ((global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Has the same void error handling as setInverseCounterParts.
    /// </summary>
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try { 
        ((global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).unsetAttr(explicitAttrName);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The enum comparison result reaches native code as its int value.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(nint otherInstance) {
      return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Void, so errors are reported to native code without a rethrow.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(nint otherInstance) {
      try { 
        this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the override's bool directly.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(nint otherInstance) {
      return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Has the same report-then-rethrow shape as id and getAttr, and returns the key collection's
    /// raw pointer.
    /// </summary>
    private nint SwigDirectorMethodgetDynamicAttributesKeyData() { return (new Func<nint>(() => {
      try { 
          HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
          return ret.Handle;
      } 
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })).Invoke(); }

    /// <summary>
    /// These are the parameter lists that SwigDerivedClassHasMethod matches exactly, and index N
    /// pairs with delegate slot N. An empty array matches only the parameterless method of that
    /// name.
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
