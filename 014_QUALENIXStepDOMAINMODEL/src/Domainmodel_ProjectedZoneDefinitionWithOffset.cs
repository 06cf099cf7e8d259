/*
 * Wraps one native domain-model entity that adds an Offset reference to its base zone definition.
 * Each call goes through the DOMAINMODEL_GlobalsPINVOKE entry points, then checks for a pending
 * native error and rethrows it as a managed exception. Virtual calls can also run the other way:
 * when a managed subclass overrides one of 29 virtual methods, the default constructor builds a
 * delegate for it and registers it with the native object, so native code calls back into the
 * override. Each override is found by reflection against parameter-type arrays that share its
 * index, and the same check lets the public overrides pick a native entry that skips those
 * callbacks.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {
  /// <summary>
  /// Holds its own native pointer in swigCPtr alongside the base class's upcast pointer, plus one
  /// delegate field per overridable virtual. Each delegate field stays null unless a subclass
  /// overrides the matching method, and it lives as long as the wrapper does.
  /// </summary>
  public class Domainmodel_ProjectedZoneDefinitionWithOffset : Domainmodel_ProjectedZoneDefinition {
    /// <summary>
    /// Pointer to the native object as this exact type, before any upcast. It is zeroed on Dispose
    /// so later Dispose calls skip the native delete.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Delegate fields 0 to 28 line up by index with swigMethodTypes0 to 28 and with the argument
    /// order of the director_connect call, so adding or removing one means changing all three in
    /// step.
    /// </summary>
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_0 swigDelegate0;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_1 swigDelegate1;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_2 swigDelegate2;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_3 swigDelegate3;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_4 swigDelegate4;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_5 swigDelegate5;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_6 swigDelegate6;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_7 swigDelegate7;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_8 swigDelegate8;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_9 swigDelegate9;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_10 swigDelegate10;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_11 swigDelegate11;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_12 swigDelegate12;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_13 swigDelegate13;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_14 swigDelegate14;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_15 swigDelegate15;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_16 swigDelegate16;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_17 swigDelegate17;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_18 swigDelegate18;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_19 swigDelegate19;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_20 swigDelegate20;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_21 swigDelegate21;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_22 swigDelegate22;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_23 swigDelegate23;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_24 swigDelegate24;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_25 swigDelegate25;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_26 swigDelegate26;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_27 swigDelegate27;
    private SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_28 swigDelegate28;

    /// <summary>
    /// Wraps an existing native pointer; cMemoryOwn decides whether this wrapper deletes the native
    /// object on Dispose.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public Domainmodel_ProjectedZoneDefinitionWithOffset(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_ProjectedZoneDefinitionWithOffset obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native object at most once, under a lock on the wrapper, then always lets the
    /// base release its part.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // Only an owning wrapper deletes. The ownership flag is cleared before the delete, so a
          // second pass, even one reached while the delete is running, cannot delete twice.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ProjectedZoneDefinitionWithOffset(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the object, so no further
          // native call or delete uses a released pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs even when the handle was already zero, so the base class can still release its own
        // state.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns the native class descriptor for this entity type; it needs no instance.
    /// </summary>
    public static OdRxClass desc() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_desc(), false, true);
      // Native errors are recorded rather than thrown across the native boundary, so every wrapper
      // checks for a pending error right after the call and throws it here before returning.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When a subclass overrides isA, this base version is reached through base.isA(). Calling the
    /// virtual native entry would then route back through the registered delegate into the override
    /// and recurse. The explicit entry runs the native implementation directly instead.
    /// </summary>
    public override OdRxClass isA() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_isASwigExplicitDomainmodel_ProjectedZoneDefinitionWithOffset(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same dispatch rule as isA: with a subclass override present, the explicit native entry
    /// avoids looping back into managed code. A null protocolClass is passed as a zero handle.
    /// </summary>
    public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_queryXSwigExplicitDomainmodel_ProjectedZoneDefinitionWithOffset(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static call on the entity definition. It touches no instance and only forwards the
    /// definition's handle.
    /// </summary>
    public static void initEntity(OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_initEntity(OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates the instance inside the given model. It differs from the parameterless createObject
    /// only in the native entry used; both pass true where desc and isA pass false.
    /// </summary>
    public static Domainmodel_ProjectedZoneDefinitionWithOffset createObject(OdDAI_Model model) {
      Domainmodel_ProjectedZoneDefinitionWithOffset ret = Helpers.GetRXObject<Domainmodel_ProjectedZoneDefinitionWithOffset>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts a general object wrapper to this type through the native cast; the result comes
    /// back through the same GetRXObject path as createObject.
    /// </summary>
    public static Domainmodel_ProjectedZoneDefinitionWithOffset cast(OdRxObject pObj) {
      Domainmodel_ProjectedZoneDefinitionWithOffset ret = Helpers.GetRXObject<Domainmodel_ProjectedZoneDefinitionWithOffset>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_cast(OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the Offset attribute as an object id, wrapped with false in the ownership position
    /// that this class's own pointer constructor uses.
    /// </summary>
    public OdDAIObjectId getOffset() {
      OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_getOffset(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes the Offset attribute; only the id's handle crosses to native code, and a null id goes
    /// as a zero handle.
    /// </summary>
    public void setOffset(OdDAIObjectId Offset) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_setOffset(swigCPtr, OdDAIObjectId.getCPtr(Offset));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads an attribute by name, with the same override-aware choice of native entry as isA. The
    /// returned value is wrapped without claiming ownership.
    /// </summary>
    public override OdRxValue getAttr(string attrName) {
      OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_getAttrSwigExplicitDomainmodel_ProjectedZoneDefinitionWithOffset(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the entity definition for this instance, choosing the explicit native entry when a
    /// subclass overrides getInstanceType.
    /// </summary>
    public override OdDAI_Entity getInstanceType() {
      OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_getInstanceTypeSwigExplicitDomainmodel_ProjectedZoneDefinitionWithOffset(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets an attribute by name. The bool comes straight from whichever native entry the override
    /// check selects.
    /// </summary>
    public override bool putAttr(string explicitAttrName, OdRxValue val) {
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_putAttrSwigExplicitDomainmodel_ProjectedZoneDefinitionWithOffset(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Checks by name whether an explicit attribute has a value, choosing the native entry by the
    /// same override rule.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_testAttrSwigExplicitDomainmodel_ProjectedZoneDefinitionWithOffset(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_testAttr(swigCPtr, explicitAttrName));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Clears an attribute by name; the override check picks between the two native entries because
    /// there is no return value to build.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_unsetAttrSwigExplicitDomainmodel_ProjectedZoneDefinitionWithOffset(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Asks native code for the concrete class name behind a raw pointer, so callers can tell which
    /// wrapper type fits that pointer.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a standalone instance with no model argument, through the second native overload.
    /// </summary>
    public static Domainmodel_ProjectedZoneDefinitionWithOffset createObject() {
      Domainmodel_ProjectedZoneDefinitionWithOffset ret = Helpers.GetRXObject<Domainmodel_ProjectedZoneDefinitionWithOffset>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Managed-side construction: creates the native object, owns it, and only then wires up the
    /// callbacks. The pending-error check must come first, since connecting delegates to a failed
    /// native object would pass it a bad pointer.
    /// </summary>
    public Domainmodel_ProjectedZoneDefinitionWithOffset() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ProjectedZoneDefinitionWithOffset(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must run after swigCPtr is set by the chained constructor, because it registers the
      // delegates against that pointer.
      SwigDirectorConnect();
      // Receives this wrapper only after its delegate fields have been filled in.
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    private object locker = new object();

    /// <summary>
    /// For each of the 29 virtuals, a delegate is created only if the runtime type overrides that
    /// exact overload; every other slot is passed as null. For example, a subclass that overrides
    /// only getAttr(string) fills swigDelegate17 alone.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_11(SwigDirectorMethodowningModel);
      // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. They are told apart
      // only by their parameter-type arrays, so each overload gets its own slot and director
      // method.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Argument order must match the native connect signature exactly: slot n goes to position n.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectedZoneDefinitionWithOffset_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Finds the most derived public or non-public instance method with this name and exact
    /// parameter types. It reports true only if that method is declared in a strict subclass. For a
    /// plain instance of this class, or a subclass that doesn't override, the declaring type is
    /// this class or an ancestor, and IsSubclassOf returns false for both.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ProjectedZoneDefinitionWithOffset));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Callback from native code: wraps the incoming pointer, runs the managed queryX override, and
    /// hands back the raw handle of the result.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the handle of the override's class descriptor; a null result becomes a zero handle
    /// through getCPtr.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// A managed exception would not cross the native boundary as is, so each one is caught and
    /// passed to native code as an error. The catches run from the most specific types down to
    /// Exception, which must stay last.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
        try {
          copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
        }
        catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
    }

    /// <summary>
    /// The managed result is cast to int so it can cross the boundary in the int-returning delegate
    /// signature.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int) drawableType();
    }

    /// <summary>
    /// Plain pass-through; bool crosses the boundary directly.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// Value-returning callbacks wrap their body in a lambda. The throw after each native forward
    /// gives that path an exit, since it produces no value to return.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      Func<IntPtr> m = () => {
        try {
          return OdDbStub.getCPtr(id()).Handle;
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
      };
      return m();
    }

    /// <summary>
    /// Wraps the native cache pointer before calling the managed setGsNode override; exceptions are
    /// forwarded as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
        try {
          setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
        }
        catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
    }

    /// <summary>
    /// Returns the handle of whatever cache object the override reports.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return OdGsCache.getCPtr(gsNode()).Handle;
    }

    /// <summary>
    /// Gives the override a wrapped viewport-draw object for the incoming pointer; failures are
    /// forwarded to native code rather than returned.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(IntPtr @arg0) {
        try {
          subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(@arg0, false, false));
        }
        catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
    }

    /// <summary>
    /// Passes the wrapped viewport-draw object to the override and returns its flags unchanged as
    /// uint.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Returns the override's regen support flags directly.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// Returns the handle of the model reported by the override, or a zero handle if it returns
    /// null.
    /// </summary>
    private IntPtr SwigDirectorMethodowningModel() {
      return OdDAI_Model.getCPtr(owningModel()).Handle;
    }

    /// <summary>
    /// The string overload crosses the boundary as a string, so no wrapping is needed.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return isInstanceOf(entityName);
    }

    /// <summary>
    /// The entity-definition overload receives a raw pointer and wraps it before calling the
    /// managed isInstanceOf.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// String-based kind check, passed straight to the override.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return isKindOf(entityName);
    }

    /// <summary>
    /// Pointer-based kind check: wraps the entity definition, then calls the managed isKindOf.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Returns the handle of the entity definition reported by the override.
    /// </summary>
    private IntPtr SwigDirectorMethodgetInstanceType() {
      return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
    }

    /// <summary>
    /// Same exception forwarding and rethrow as id, applied to reading an attribute value.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      Func<IntPtr> m = () => {
        try {
          return OdRxValue.getCPtr(getAttr(attrName)).Handle;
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
      };
      return m();
    }

    /// <summary>
    /// Name-based overload of testAttr; its result goes back unchanged.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return testAttr(explicitAttrName);
    }

    /// <summary>
    /// Unlike most callbacks here, the attribute pointer is wrapped with true as the second
    /// GetRXObject argument.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Runs the override and forwards any exception to native code; nothing is returned.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
        try {
          setInverseCounterParts();
        }
        catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
    }

    /// <summary>
    /// Same forwarding pattern as setInverseCounterParts, for the reset step.
    /// </summary>
    private void SwigDirectorMethodresetInverseCounterParts() {
        try {
          resetInverseCounterParts();
        }
        catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
    }

    /// <summary>
    /// The incoming value pointer is wrapped with false in the ownership position, like getOffset's
    /// id, before the managed putAttr runs.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      return putAttr(explicitAttrName, new OdRxValue(val, false));
    }

    /// <summary>
    /// Attribute-object overload: the attribute is wrapped with true, like testAttr's pointer
    /// overload, and the value as in the name-based overload.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
    }

    /// <summary>
    /// Clears the named attribute through the override; exceptions are forwarded rather than thrown
    /// back across the boundary.
    /// </summary>
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
        try {
          unsetAttr(explicitAttrName);
        }
        catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
    }

    /// <summary>
    /// The comparison result is cast to int to fit the delegate signature for crossing into native
    /// code.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      return (int) comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Wraps the other instance and runs the override; exceptions are forwarded to native code as
    /// with the other void callbacks.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
        try {
          copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
        }
        catch (OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        }
        catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
    }

    /// <summary>
    /// Returns the override's bool result directly; no exception handling is added on this path.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Returns the handle of the key collection reported by the override, using the same
    /// exception-forwarding lambda as getAttr.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      Func<IntPtr> m = () => {
        try {
          return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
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
      };
      return m();
    }

    /// <summary>
    /// Native-facing signatures: managed objects cross as IntPtr, enums as int, strings and bools
    /// as they are. Numbering matches the delegate fields and type arrays.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_1();
    public delegate void SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_3();
    public delegate bool SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_4();
    public delegate IntPtr SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_5();
    public delegate void SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_7();
    public delegate void SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_10();
    public delegate IntPtr SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_11();
    public delegate bool SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_16();
    public delegate IntPtr SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_20();
    public delegate void SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_21();
    public delegate bool SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_ProjectedZoneDefinitionWithOffset_28();

    /// <summary>
    /// Exact parameter lists handed to GetMethod in SwigDerivedClassHasMethod. An empty array
    /// selects the parameterless overload, so an override with any other parameters is not
    /// detected.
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
    /// <summary>
    /// The string entries at 12 and 14 and the entity entries at 13 and 15 are what keep the two
    /// isInstanceOf and isKindOf overloads apart.
    /// </summary>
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
    /// <summary>
    /// Two-parameter arrays must list the types in declaration order, or the reflection lookup
    /// finds no match.
    /// </summary>
    private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
    private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
    private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes28 = new Type[]{  };
  }
}
