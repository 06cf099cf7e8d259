/*
 * Wraps a native geometric representation relationship object for .NET code. It holds a handle to
 * the native instance and forwards calls such as Relating, Related, isA and queryX through
 * DOMAINMODEL_GlobalsPINVOKE, checking the pending-exception slot after each call so native errors
 * surface as managed exceptions. The parameterless constructor also registers callbacks, so native
 * code that calls a virtual method reaches the override in a managed subclass. Overridable
 * wrappers switch to an explicit native entry point when a subclass overrides them, so the native
 * side runs its own implementation instead of dispatching back into the managed override. Dispose
 * frees the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Managed proxy whose state is a single native pointer. Every operation either crosses into native
/// code through P/Invoke or, for the director callbacks further down, is entered from native code.
/// </summary>
public class Domainmodel_GeometricRepresentationRelationship : Domainmodel_RepresentationRelationship {
  /// <summary>
  /// Typed pointer to the native object for this class. Wrapping it in a HandleRef tied to this
  /// instance keeps the wrapper reachable until each P/Invoke call that receives it has returned.
  /// Dispose resets it to a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeometricRepresentationRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the un-upcast pointer, which the calls in this class pass to the native entry points
    // for this exact type.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_GeometricRepresentationRelationship obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call failing on a null dereference in managed code.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so concurrent Dispose calls cannot both reach the delete. A
  /// second call finds a zero handle and skips the native release, but it still runs base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clears ownership before deleting, so a re-entrant or repeated Dispose cannot delete
          // the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometricRepresentationRelationship(swigCPtr);
        }
        // Zeroes the handle whether or not it was owned. Later calls through this wrapper then
        // pass a null pointer instead of a dangling one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base class releases its own upcast handle in the same way, so this call must run even
      // when this level had nothing to free.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base desc with the class descriptor for this exact native type. Two wrappers at
  /// different inheritance levels therefore report their own runtime class.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass tmp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationship_desc(), false, true);
    // Native calls do not throw across the boundary. An error is parked in SWIGPendingException
    // and rethrown here, after the result is wrapped. Every wrapper in this class repeats the same
    // check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// The reflection check runs on each call. When a subclass overrides isA, the explicit entry
  /// point runs the native implementation, because the ordinary one would dispatch virtually, reach
  /// the managed override again and recurse.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass tmp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationship_isASwigExplicitDomainmodel_GeometricRepresentationRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationship_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// Converts protocolClass to its native pointer and picks the explicit or virtual native entry
  /// point with the same override test as isA. The returned object comes back wrapped through
  /// GetRXObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject tmp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationship_queryXSwigExplicitDomainmodel_GeometricRepresentationRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// Static and hiding the base version. It hands the native entity-definition object for this type
  /// to native code for setup and returns nothing.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Lets native code perform the type-checked conversion of any OdRxObject to this type, then
  /// wraps the resulting pointer. Unlike desc and isA, it passes true as the first flag to
  /// GetRXObject.
  /// </summary>
  public new static Domainmodel_GeometricRepresentationRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_GeometricRepresentationRelationship tmp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricRepresentationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// Each call builds a fresh select wrapper from the pointer native code returns. True is its
  /// second argument, the same flag this class's constructor takes as cMemoryOwn. Callers get a
  /// separate object per call, not a cached one.
  /// </summary>
  public Domainmodel_GeometricRepresentationSelect Relating() {
    Domainmodel_GeometricRepresentationSelect ret = new Domainmodel_GeometricRepresentationSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationship_Relating(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Relating for the other side of the relationship: a new select wrapper per
  /// call, created with true as its second argument.
  /// </summary>
  public Domainmodel_GeometricRepresentationSelect Related() {
    Domainmodel_GeometricRepresentationSelect ret = new Domainmodel_GeometricRepresentationSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationship_Related(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The pending-exception check runs first, so
  /// callbacks are never connected to a failed construction.
  /// </summary>
  public Domainmodel_GeometricRepresentationRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometricRepresentationRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the base constructors have stored the handles, because it hands swigCPtr and
    // the delegates to native code.
    SwigDirectorConnect();
    // Passes the fully constructed wrapper to DelegateHolder right after the callbacks are
    // connected.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_GeometricRepresentationRelationship>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same override test as isA, keyed on getInstanceType and its empty parameter list,
  /// swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity tmp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationship_getInstanceTypeSwigExplicitDomainmodel_GeometricRepresentationRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationship_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  /// <summary>
  /// A void call with no result to wrap. It picks the explicit native entry point when a subclass
  /// overrides the method, and the virtual one otherwise.
  /// </summary>
  public override void setInverseCounterParts() {
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationship_setInverseCounterPartsSwigExplicitDomainmodel_GeometricRepresentationRelationship(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationship_setInverseCounterParts(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw native pointer rather than a wrapper, so it can be asked about a native object
  /// before any managed wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the parameterless constructor, this factory does not call SwigDirectorConnect. A
  /// subclass override is therefore not reached by native calls on objects made here.
  /// </summary>
  public static Domainmodel_GeometricRepresentationRelationship createObject() {
    Domainmodel_GeometricRepresentationRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricRepresentationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationship_createObject(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signatures of the 29 native-to-managed callbacks, numbered 0 to 28. The number ties each one
  /// to its swigDelegate field, its swigMethodTypes array and its position in the director_connect
  /// argument list. Object arguments and results cross as raw IntPtr values.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationship_1();
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationship_2(IntPtr pSource);
  /// <summary>
  /// Returns int, because the enum result of drawableType is cast before it crosses to native code.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_GeometricRepresentationRelationship_3();
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationship_5();
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationship_7();
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationship_8(IntPtr arg0);
  /// <summary>
  /// Flag results cross as uint. This one takes the viewport-draw pointer and the next one takes
  /// nothing.
  /// </summary>
  public delegate uint SwigDelegateDomainmodel_GeometricRepresentationRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_GeometricRepresentationRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationship_11();
  /// <summary>
  /// Overloads 12 and 13, and 14 and 15, share a method name but take a name string or an entity
  /// pointer. Separate delegate types let native code call each overload on its own.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationship_16();
  /// <summary>
  /// The attribute name crosses as a marshalled string, and the attribute value comes back as a raw
  /// pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationship_20();
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationship_21();
  /// <summary>
  /// The value argument arrives as a raw pointer, which the callback wraps as an OdRxValue before
  /// calling putAttr.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationship_24(string explicitAttrName);
  /// <summary>
  /// The int result carries the value that SwigDirectorMethodcomparedToLateImpl casts from the
  /// result of comparedToLateImpl.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_GeometricRepresentationRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationship_28();

  private global::System.Object locker = new global::System.Object();

  /// <summary>
  /// Holds the callback delegates for the wrapper's lifetime, because native code keeps only
  /// function pointers to them. A field stays null when the subclass does not override that method.
  /// </summary>
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_GeometricRepresentationRelationship_28 swigDelegate28;

  /// <summary>
  /// Builds a delegate only for methods a subclass actually overrides. Every slot is then passed to
  /// native code in one call, so for any null slot native code uses its own implementation.
  /// </summary>
  private void SwigDirectorConnect() {
    // The first of 29 checks, one for each method numbered 0 to 28. Each passes the method name
    // and its parameter-type array to SwigDerivedClassHasMethod.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_11(SwigDirectorMethodowningModel);
      // Same method name as the next check, but swigMethodTypes12 holds string and
      // swigMethodTypes13 holds OdDAI_Entity. The reflection lookup therefore tells the two
      // overloads apart.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_17(SwigDirectorMethodgetAttr);
      // testAttr is also overloaded, by string in slot 18 and by OdDAI_Attribute in slot 19. Each
      // overload gets its own delegate.
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_21(SwigDirectorMethodresetInverseCounterParts);
      // putAttr overloads differ in their first parameter, a string in slot 22 and an
      // OdDAI_ExplicitAttribute in slot 23. Both take an OdRxValue.
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_GeometricRepresentationRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // The argument order is positional and must match the native parameter list exactly. If one
      // delegate is moved, native code calls the wrong method with mismatched arguments.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with exactly these parameter types on the runtime type, public or
  /// not. IsSubclassOf is false for this class itself and for its bases. For example, a subclass
  /// that overrides isA yields its own DeclaringType and true, and without an override the
  /// DeclaringType is this class or a base and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_GeometricRepresentationRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entered from native code. It wraps the incoming pointer, calls the virtual queryX, which
  /// reaches the subclass override, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw native pointer of the class descriptor that the managed isA override produced.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions cannot unwind through native frames. Each one is caught and re-raised
  /// natively: OdEdEmptyInput, OdEdOtherInput and OdError go through throw_native_OdError, and any
  /// other exception goes as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // Catch order matters: the specific types are listed before Exception. Without them, these
      // errors would reach native code only as text.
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

  /// <summary>
  /// Casts to OdGiDrawable to call that type's drawableType, then casts the enum result to int to
  /// match the delegate signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// For a value-returning callback, each catch ends with a throw after the native error is raised.
  /// Every path then returns or throws, as C# requires for a method with a result.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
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

  /// <summary>
  /// Wraps the incoming cache pointer and calls setGsNode through the OdGiDrawable view. Errors are
  /// converted the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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

  /// <summary>
  /// Has no try block, unlike id, so an exception from gsNode is not converted here.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls subViewportDraw on this instance. Failures become
  /// native errors through the same four catch clauses.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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

  /// <summary>
  /// Wraps vd the same way as subViewportDraw and returns the flag word unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Casts to OdDAI_OdDAIObjectSDAI to reach owningModel and returns the native pointer of the
  /// model wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overload of isInstanceOf. The marshalled string is passed straight through.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity overload wraps the native entity-definition pointer before calling isInstanceOf
  /// through the OdDAI_OdDAIObjectSDAI view.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The isKindOf callbacks follow the same split as isInstanceOf, with a name string here and an
  /// entity pointer in the next method.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Calls the getInstanceType override through the OdDAI_OdDAIObjectSDAI view and returns the raw
  /// entity pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Converts errors and rethrows them like id, and returns the native pointer of the OdRxValue
  /// wrapper that getAttr produced.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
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

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Passes true as the first flag to GetRXObject, whereas most callbacks in this class pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// The call is virtual, so it reaches the subclass override. That override's own base call then
  /// goes through the explicit native entry point chosen in setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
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

  /// <summary>
  /// Mirrors the set callback for resetInverseCounterParts, with the same exception conversion.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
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

  /// <summary>
  /// Wraps val in an OdRxValue with false as its second argument, the same flag this class's
  /// constructor takes as cMemoryOwn. There is no try block, so exceptions from putAttr are not
  /// converted here.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the explicit-attribute pointer, passing true as the first GetRXObject flag as for
  /// testAttr, and wraps the value as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards the name to unsetAttr and converts exceptions as the other void callbacks do.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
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

  /// <summary>
  /// Casts the result of comparedToLateImpl to int, the form the native side receives through
  /// delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance's pointer and calls copyFromLateImpl, converting failures into native
  /// errors.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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

  /// <summary>
  /// Returns the bool from copyFromEarlyImpl directly. There is no try block.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the native pointer of the collection that getDynamicAttributesKeyData produced.
  /// Failures are raised natively and then rethrown, as in getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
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

  /// <summary>
  /// Static parameter-type lists used only for the reflection lookups. Index N matches delegate N.
  /// A list must name the managed parameter types of the override exactly, or GetMethod will not
  /// find that overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload of isA.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  /// <summary>
  /// Slots 12 and 13 differ only in parameter type. This is what lets the reflection lookup pick
  /// the isInstanceOf overload by string or by entity.
  /// </summary>
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  /// <summary>
  /// A two-entry list: putAttr is matched only when both the name and the value parameter types
  /// line up.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  /// <summary>
  /// Slots 25 to 27 share one parameter type. Each is paired with a different method name, so the
  /// lookups stay distinct.
  /// </summary>
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
}

}
