/*
 * Wraps a native domain-model instance for .NET and lets .NET subclasses override its virtual
 * methods, so that native code calls back into them. A managed object holds a handle to its native
 * object. Attribute readers, factories and overrides forward to DOMAINMODEL_GlobalsPINVOKE entry
 * points, then rethrow any exception the native side left pending. The public constructor creates
 * the native object, and SwigDirectorConnect then checks by reflection which virtuals the runtime
 * type overrides. It hands native code one delegate for each overridden method, and native code
 * calls back through the SwigDirectorMethod callbacks. Those callbacks turn raw pointers into
 * managed wrappers, run the override and report failures back to native code.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class Domainmodel_AlternativeSolution : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Handle to this class's own native object, kept apart from the upcast pointer the base class
  /// holds. HandleRef keeps this wrapper reachable while a P/Invoke call is using the pointer, and
  /// Dispose sets the handle to zero once the object is released.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// One field per native virtual, numbered like the delegate types and the swigMethodTypes arrays.
  /// Each field stays null unless SwigDirectorConnect finds an override for it. Keeping the
  /// delegates in instance fields keeps them alive as long as this object lives. Native code holds
  /// only function pointers made from them, and the garbage collector cannot see those pointers.
  /// </summary>
  private SwigDelegateDomainmodel_AlternativeSolution_0 swigDelegate0;
  private SwigDelegateDomainmodel_AlternativeSolution_1 swigDelegate1;
  private SwigDelegateDomainmodel_AlternativeSolution_2 swigDelegate2;
  private SwigDelegateDomainmodel_AlternativeSolution_3 swigDelegate3;
  private SwigDelegateDomainmodel_AlternativeSolution_4 swigDelegate4;
  private SwigDelegateDomainmodel_AlternativeSolution_5 swigDelegate5;
  private SwigDelegateDomainmodel_AlternativeSolution_6 swigDelegate6;
  private SwigDelegateDomainmodel_AlternativeSolution_7 swigDelegate7;
  private SwigDelegateDomainmodel_AlternativeSolution_8 swigDelegate8;
  private SwigDelegateDomainmodel_AlternativeSolution_9 swigDelegate9;
  private SwigDelegateDomainmodel_AlternativeSolution_10 swigDelegate10;
  private SwigDelegateDomainmodel_AlternativeSolution_11 swigDelegate11;
  private SwigDelegateDomainmodel_AlternativeSolution_12 swigDelegate12;
  private SwigDelegateDomainmodel_AlternativeSolution_13 swigDelegate13;
  private SwigDelegateDomainmodel_AlternativeSolution_14 swigDelegate14;
  private SwigDelegateDomainmodel_AlternativeSolution_15 swigDelegate15;
  private SwigDelegateDomainmodel_AlternativeSolution_16 swigDelegate16;
  private SwigDelegateDomainmodel_AlternativeSolution_17 swigDelegate17;
  private SwigDelegateDomainmodel_AlternativeSolution_18 swigDelegate18;
  private SwigDelegateDomainmodel_AlternativeSolution_19 swigDelegate19;
  private SwigDelegateDomainmodel_AlternativeSolution_20 swigDelegate20;
  private SwigDelegateDomainmodel_AlternativeSolution_21 swigDelegate21;
  private SwigDelegateDomainmodel_AlternativeSolution_22 swigDelegate22;
  private SwigDelegateDomainmodel_AlternativeSolution_23 swigDelegate23;
  private SwigDelegateDomainmodel_AlternativeSolution_24 swigDelegate24;
  private SwigDelegateDomainmodel_AlternativeSolution_25 swigDelegate25;
  private SwigDelegateDomainmodel_AlternativeSolution_26 swigDelegate26;
  private SwigDelegateDomainmodel_AlternativeSolution_27 swigDelegate27;
  private SwigDelegateDomainmodel_AlternativeSolution_28 swigDelegate28;

  private object locker = new object ();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_AlternativeSolution(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AlternativeSolution obj) {
    // A null wrapper maps to a zero handle, so passing null yields a null pointer instead of a
    // NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The owner flag is cleared before delete is called,
  /// and the handle is zeroed afterwards, so a repeated Dispose skips both steps. A wrapper created
  /// with cMemoryOwn false only drops its handle and leaves the native object alone. base.Dispose
  /// runs in every case, even when the handle was already zero. The lock on this keeps two threads
  /// from disposing the same wrapper at the same time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so that a repeated Dispose cannot delete the native object
          // a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AlternativeSolution(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }


    /// <summary>
    /// Builds the callback table for native code. Each delegate is created only when
    /// SwigDerivedClassHasMethod reports that the runtime type overrides the matching virtual with
    /// exactly the parameter types in swigMethodTypesN. Otherwise the field stays null and is
    /// marshalled as a null function pointer. All 29 delegates go to director_connect in one call
    /// in index order, so each argument's position must match what the native side expects.
    /// Example: a subclass that overrides only getAttr(string) passes a delegate in slot 17 and
    /// null in the other 28 slots.
    /// </summary>
    private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AlternativeSolution_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AlternativeSolution_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AlternativeSolution_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AlternativeSolution_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AlternativeSolution_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AlternativeSolution_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AlternativeSolution_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AlternativeSolution_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AlternativeSolution_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AlternativeSolution_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AlternativeSolution_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AlternativeSolution_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads. swigMethodTypes12 (string) and swigMethodTypes13
    // (OdDAI_Entity) make reflection check each one separately, so overriding only one overload
    // connects only that slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AlternativeSolution_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AlternativeSolution_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AlternativeSolution_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AlternativeSolution_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AlternativeSolution_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AlternativeSolution_17(SwigDirectorMethodgetAttr);
    // Same split for the testAttr overloads: slot 18 takes a name and slot 19 takes an
    // OdDAI_Attribute.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AlternativeSolution_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AlternativeSolution_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AlternativeSolution_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AlternativeSolution_21(SwigDirectorMethodresetInverseCounterParts);
    // Same split for putAttr: slot 22 is keyed by name and slot 23 by OdDAI_ExplicitAttribute, and
    // both also take an OdRxValue.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AlternativeSolution_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AlternativeSolution_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AlternativeSolution_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AlternativeSolution_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AlternativeSolution_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AlternativeSolution_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AlternativeSolution_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the method on the runtime type by name and exact parameter list, public or not, and
  /// reports whether its declaring type is a strict subclass of this class. For a plain
  /// Domainmodel_AlternativeSolution, the method found is declared here or higher up, and
  /// IsSubclassOf returns false for the same type, so the answer is false. For class Custom :
  /// Domainmodel_AlternativeSolution that overrides isA, DeclaringType is Custom and the answer is
  /// true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AlternativeSolution));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback from native code for queryX. It wraps the incoming class pointer with both
  /// GetRXObject flags false, runs the managed override and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the handle of the class descriptor that the managed isA reports.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for copyFrom. Each catch passes the managed exception to a DOMAINMODEL_Globals helper
  /// that records a native error, instead of letting the exception unwind through native frames.
  /// The OdEdEmptyInput, OdEdOtherInput and OdError exceptions are passed whole to
  /// throw_native_OdError. Any other exception goes to throw_native_exception_string as its
  /// ToString text. The general Exception clause must come last, because C# rejects a catch that an
  /// earlier clause already covers.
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
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
  }

  /// <summary>
  /// The result is cast to int because delegate 3, the native callback signature, returns int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    // Calls drawable isPersistent on this object and returns its bool result as delegate 4
    // declares.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).isPersistent();
  }

  /// <summary>
  /// Reports errors the same way as the void callbacks, but this callback must also return a value.
  /// The body runs inside an immediately invoked Func&lt;IntPtr&gt;, and every catch ends by
  /// throwing again. Each path therefore either returns a handle or throws, which C# requires
  /// before it accepts the lambda.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
        return new Func<IntPtr>(() => {
        try {
    var tmp = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).id());
    return tmp.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
    })();
  }

  /// <summary>
  /// Callback for setGsNode. The cache pointer is wrapped with both GetRXObject flags false and
  /// passed to drawable setGsNode on this object. Failures are reported to native code as in
  /// SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
        try {
    ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the handle of the cache object that drawable gsNode reports.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer for the subViewportDraw override. Failures are reported as in
  /// SwigDirectorMethodcopyFrom.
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
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Wraps the viewport-draw pointer and returns the flags unchanged as the uint that delegate 9
    // declares.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Returns the regeneration support flags as a uint, as delegate 10 declares.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the handle of the model that owningModel reports.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // Name-based overload. The string arrives already marshalled and is passed straight through.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Entity-definition overload. The pointer is wrapped with both GetRXObject flags false before
    // the check.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // Name-based isKindOf overload, wired to slot 14.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Entity-definition isKindOf overload, wired to slot 15. Its pointer is wrapped in the same
    // way as for isInstanceOf.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the handle of the entity definition that getInstanceType reports.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxValue produced by getAttr. It uses the same return-or-rethrow
  /// lambda as SwigDirectorMethodid.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
        return new Func<IntPtr>(() => {
        try {
    var tmp = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).getAttr(attrName));
    return tmp.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
    })();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Name-based testAttr overload, wired to slot 18. Its bool result is returned unchanged.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // The attribute pointer is wrapped with true as the second GetRXObject flag, where the
    // entity-definition callbacks pass false. SwigDirectorMethodputAttr__SWIG_1 does the same for
    // its attribute.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Callback for setInverseCounterParts, which takes no arguments. Failures are reported as in
  /// SwigDirectorMethodcopyFrom.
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
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
  }

  /// <summary>
  /// Callback for resetInverseCounterParts, with the same error reporting as
  /// setInverseCounterParts.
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
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
  }

  /// <summary>
  /// Wraps the native value in a new OdRxValue with false as its second constructor argument and
  /// returns the bool result of putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Wraps both pointers and forwards them to the explicit-attribute overload of putAttr.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for unsetAttr by name. Failures are reported as in SwigDirectorMethodcopyFrom.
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
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is cast to int, because delegate 25 returns int.
    return (int) comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and forwards it to copyFromLateImpl. Failures are reported as in
  /// SwigDirectorMethodcopyFrom.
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
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Wraps the other instance and returns the bool result of copyFromEarlyImpl.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection from getDynamicAttributesKeyData. It uses the same
  /// return-or-rethrow lambda as SwigDirectorMethodid.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
        return new Func<IntPtr>(() => {
        try {
    var tmp = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
    return tmp.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
    })();
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. SwigDirectorConnect must run after the
  /// chained constructor has stored swigCPtr, because it passes that handle to native code.
  /// DelegateHolder then receives this object. Finally, the current transaction is requested from
  /// the memory manager, and the returned value is not kept.
  /// </summary>
  public Domainmodel_AlternativeSolution() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AlternativeSolution(), true) {
    // Native errors are left pending instead of being thrown across the boundary, so this check
    // right after the call turns a failed creation into an exception before any callbacks are
    // connected.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_AlternativeSolution>(this);
    var mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mm.GetCurrentTransaction();}

  /// <summary>
  /// Returns the native class descriptor for this type. The wrapper is built with GetRXObject flags
  /// false and true, the same as in isA.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, this method is reached only through the override calling
  /// base.isA. It then takes the SwigExplicit entry point to run the native class's own
  /// implementation, so the call does not dispatch back through the director into the override and
  /// loop. Without an override, the ordinary entry point is used. Example: Custom.isA calling
  /// base.isA takes the explicit path, while a plain instance takes the normal one.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_isASwigExplicitDomainmodel_AlternativeSolution(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies the same override check as isA, here for queryX with one OdRxClass argument. The
  /// argument's handle goes to whichever entry point is chosen.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_queryXSwigExplicitDomainmodel_AlternativeSolution(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the entity definition to the native initialiser for this type. Any native error is
  /// rethrown here.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an instance inside the given model and wraps it with both GetRXObject flags true. The
  /// new modifier hides the base class's createObject, so the static type named at the call site
  /// decides which factory runs.
  /// </summary>
  public new static Domainmodel_AlternativeSolution createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_AlternativeSolution ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AlternativeSolution>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object wrapper to this type through the native cast function. The result is
  /// wrapped with the same flags that createObject uses.
  /// </summary>
  public static Domainmodel_AlternativeSolution cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_AlternativeSolution ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AlternativeSolution>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new select object with true as the second argument.
  /// Name, Description and VersionId below follow the same pattern.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Name() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_IdentifierSelect VersionId() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_VersionId(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the id collection the caller supplies instead of returning one. Only the collection's
  /// raw handle is passed to native code.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the set as a wrapper created with false as its second argument, unlike Id and Name,
  /// which pass true.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the base-element select with true as the second argument, as Id does.
  /// </summary>
  public Domainmodel_BreakdownElementOrAlternativeSolutionSelect BaseElement() {
    Domainmodel_BreakdownElementOrAlternativeSolutionSelect ret = new Domainmodel_BreakdownElementOrAlternativeSolutionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_BaseElement(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's collection with the sameAs ids, in the same way as getClassifiedAs.
  /// </summary>
  public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the sameAs set with false as the second argument, as classifiedAs does.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_sameAs(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Applies the same override check as isA. The chosen entry point's result is wrapped in a new
  /// OdRxValue with false as its second argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_getAttrSwigExplicitDomainmodel_AlternativeSolution(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies the same override check as isA. The entity definition is wrapped with GetRXObject
  /// flags false and true.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_getInstanceTypeSwigExplicitDomainmodel_AlternativeSolution(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies the override check for the name-based putAttr only, using swigMethodTypes22. The value
  /// is passed by its handle.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_putAttrSwigExplicitDomainmodel_AlternativeSolution(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies the override check for the name-based testAttr, using swigMethodTypes18.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_testAttrSwigExplicitDomainmodel_AlternativeSolution(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies the override check for unsetAttr. Neither entry point returns a value, so only the
  /// pending-error check follows.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_unsetAttrSwigExplicitDomainmodel_AlternativeSolution(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object behind any pointer. The method is static, so
  /// it needs no wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless factory. It wraps the object from native createObject__SWIG_1 with both
  /// GetRXObject flags true, as the model overload does.
  /// </summary>
  public new static Domainmodel_AlternativeSolution createObject() {
    Domainmodel_AlternativeSolution ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AlternativeSolution>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AlternativeSolution_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures handed to native code, numbered like the fields and the swigMethodTypes
  /// arrays. Managed objects are reduced to IntPtr handles, and only strings and primitive results
  /// cross directly. A change to any signature needs the matching change on the native side.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_AlternativeSolution_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_AlternativeSolution_1();
  public delegate void SwigDelegateDomainmodel_AlternativeSolution_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_AlternativeSolution_3();
  public delegate bool SwigDelegateDomainmodel_AlternativeSolution_4();
  public delegate IntPtr SwigDelegateDomainmodel_AlternativeSolution_5();
  public delegate void SwigDelegateDomainmodel_AlternativeSolution_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_AlternativeSolution_7();
  public delegate void SwigDelegateDomainmodel_AlternativeSolution_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AlternativeSolution_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_AlternativeSolution_10();
  public delegate IntPtr SwigDelegateDomainmodel_AlternativeSolution_11();
  public delegate bool SwigDelegateDomainmodel_AlternativeSolution_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AlternativeSolution_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AlternativeSolution_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AlternativeSolution_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_AlternativeSolution_16();
  public delegate IntPtr SwigDelegateDomainmodel_AlternativeSolution_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AlternativeSolution_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AlternativeSolution_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AlternativeSolution_20();
  public delegate void SwigDelegateDomainmodel_AlternativeSolution_21();
  public delegate bool SwigDelegateDomainmodel_AlternativeSolution_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AlternativeSolution_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_AlternativeSolution_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AlternativeSolution_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AlternativeSolution_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AlternativeSolution_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_AlternativeSolution_28();

  /// <summary>
  /// Exact parameter lists for the reflection lookup in SwigDerivedClassHasMethod, indexed like the
  /// delegates. An empty array means a parameterless method. A wrong type here stops GetMethod from
  /// matching the intended overload.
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
  /// <summary>
  /// The string and OdDAI_Entity entries keep the two isInstanceOf overloads apart, and entries 14
  /// and 15 do the same for the isKindOf overloads.
  /// </summary>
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
  /// Two-parameter lists for the putAttr overloads: the name or explicit attribute comes first and
  /// the value second.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}

}
