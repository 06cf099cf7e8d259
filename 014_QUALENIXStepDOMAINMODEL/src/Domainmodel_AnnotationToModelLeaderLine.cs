/*
 * Wraps a native leader-line object for managed code and lets managed subclasses override its
 * virtual methods so that native calls reach those overrides. Calls from managed to native code go
 * through DOMAINMODEL_GlobalsPINVOKE entry points, and after each one any pending native exception
 * is thrown here. In the other direction, the public parameterless constructor creates the native
 * object and SwigDirectorConnect hands native code one delegate for each method a subclass
 * overrides. Native code then calls the private SwigDirectorMethod* callbacks, which turn raw
 * pointers into wrappers, call the managed method and turn the result back into a pointer, flag or
 * number. The wrapper deletes its native object in Dispose only when it was constructed with
 * cMemoryOwn true.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_AnnotationToModelLeaderLine : Domainmodel_LeaderLine {
  /// <summary>
  /// Parameter-type lists for finding a method by exact signature. Entry N is checked together with
  /// a method name before delegate N is created in SwigDirectorConnect. An empty array means the
  /// parameterless overload.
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
  /// <summary>
  /// GetMethod matches the whole list in order, so this two-entry list only finds a putAttr taking
  /// a string and then an OdRxValue.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by the _SWIGUpcast
  /// entry point, while this class keeps the unconverted cPtr for its own native calls. cMemoryOwn
  /// decides whether Dispose deletes the native object. SwigDirectorConnect is not called on this
  /// path; only the parameterless constructor calls it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AnnotationToModelLeaderLine(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToModelLeaderLine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a handle holding IntPtr.Zero for a null argument, so the result can be passed to
  /// native calls without a null check by the caller. Otherwise it returns the stored handle, which
  /// is also zero once the object has been disposed.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AnnotationToModelLeaderLine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads cannot both reach the native delete. After
  /// the first pass the handle is zero and the native block is skipped, but base.Dispose still runs
  /// on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete. If the delete re-enters Dispose on the same
          // thread, where the lock is re-entrant, the second pass finds no ownership and does not
          // delete again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AnnotationToModelLeaderLine(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the native object, so a non-owning wrapper also
        // stops using the old pointer after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the class descriptor. GetRXObject gets memoryOwn false, so the returned
  /// wrapper never deletes the descriptor. The third argument true is the useTransaction flag, as
  /// the named arguments in the testAttr callback show.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToModelLeaderLine_desc(), false, true);
    // If the native call left a pending exception, it is thrown here and ret is discarded. The
    // same check follows every native call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signatures that native code uses to call back into managed code, numbered like
  /// swigMethodTypes. Objects travel as IntPtr, enum and status results as int or uint, and names
  /// as string, so each SwigDirectorMethod* converts between these and wrapper types.
  /// </summary>
  public delegate System.IntPtr SwigDelegateDomainmodel_AnnotationToModelLeaderLine_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateDomainmodel_AnnotationToModelLeaderLine_1();
  public delegate void SwigDelegateDomainmodel_AnnotationToModelLeaderLine_2(System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_AnnotationToModelLeaderLine_3();
  public delegate bool SwigDelegateDomainmodel_AnnotationToModelLeaderLine_4();
  public delegate IntPtr SwigDelegateDomainmodel_AnnotationToModelLeaderLine_5();
  public delegate void SwigDelegateDomainmodel_AnnotationToModelLeaderLine_6(System.IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_AnnotationToModelLeaderLine_7();
  public delegate void SwigDelegateDomainmodel_AnnotationToModelLeaderLine_8(System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AnnotationToModelLeaderLine_9(System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_AnnotationToModelLeaderLine_10();
  public delegate IntPtr SwigDelegateDomainmodel_AnnotationToModelLeaderLine_11();
  public delegate bool SwigDelegateDomainmodel_AnnotationToModelLeaderLine_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AnnotationToModelLeaderLine_13(System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AnnotationToModelLeaderLine_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AnnotationToModelLeaderLine_15(System.IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_AnnotationToModelLeaderLine_16();
  public delegate IntPtr SwigDelegateDomainmodel_AnnotationToModelLeaderLine_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AnnotationToModelLeaderLine_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AnnotationToModelLeaderLine_19(System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AnnotationToModelLeaderLine_20();
  public delegate void SwigDelegateDomainmodel_AnnotationToModelLeaderLine_21();
  public delegate bool SwigDelegateDomainmodel_AnnotationToModelLeaderLine_22(string explicitAttrName, System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AnnotationToModelLeaderLine_23(System.IntPtr explicitAttr, System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_AnnotationToModelLeaderLine_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AnnotationToModelLeaderLine_25(System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AnnotationToModelLeaderLine_26(System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AnnotationToModelLeaderLine_27(System.IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_AnnotationToModelLeaderLine_28();

  /// <summary>
  /// Native pointer of this class's own type, kept as passed to the constructor before the upcast;
  /// zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Every delegate handed to native code is held in a field so it stays reachable, and is not
  /// collected, for as long as this wrapper is. A field stays null when the subclass does not
  /// override the matching method.
  /// </summary>
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_0 swigDelegate0;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_1 swigDelegate1;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_2 swigDelegate2;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_3 swigDelegate3;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_4 swigDelegate4;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_5 swigDelegate5;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_6 swigDelegate6;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_7 swigDelegate7;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_8 swigDelegate8;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_9 swigDelegate9;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_10 swigDelegate10;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_11 swigDelegate11;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_12 swigDelegate12;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_13 swigDelegate13;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_14 swigDelegate14;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_15 swigDelegate15;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_16 swigDelegate16;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_17 swigDelegate17;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_18 swigDelegate18;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_19 swigDelegate19;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_20 swigDelegate20;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_21 swigDelegate21;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_22 swigDelegate22;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_23 swigDelegate23;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_24 swigDelegate24;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_25 swigDelegate25;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_26 swigDelegate26;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_27 swigDelegate27;
  private SwigDelegateDomainmodel_AnnotationToModelLeaderLine_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Picks the entry point on every call. If a subclass declares its own isA, the
  /// ...SwigExplicit... entry point is used; otherwise the plain one. The check is done by
  /// reflection on each call. The descriptor comes back without ownership.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToModelLeaderLine_isASwigExplicitDomainmodel_AnnotationToModelLeaderLine(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToModelLeaderLine_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-plain choice as isA, keyed on the queryX(OdRxClass) signature in
  /// swigMethodTypes0. The protocol class goes over as its raw handle, and the result is wrapped
  /// without ownership.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToModelLeaderLine_queryXSwigExplicitDomainmodel_AnnotationToModelLeaderLine(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToModelLeaderLine_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes the entity's native pointer to native code. There is no result, only the
  /// pending-exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToModelLeaderLine_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance through the _SWIG_0 overload, which takes the model. The wrapper is
  /// requested with memoryOwn true, so it owns what it wraps, unlike the descriptor lookups.
  /// </summary>
  public static Domainmodel_AnnotationToModelLeaderLine createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_AnnotationToModelLeaderLine ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AnnotationToModelLeaderLine>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToModelLeaderLine_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared with new to hide the inherited cast, so the static result type is this class. The
  /// result is requested with memoryOwn true.
  /// </summary>
  public static new Domainmodel_AnnotationToModelLeaderLine cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_AnnotationToModelLeaderLine ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AnnotationToModelLeaderLine>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToModelLeaderLine_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-plain choice as isA, keyed on the parameterless getInstanceType signature in
  /// swigMethodTypes16. The entity comes back without ownership.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToModelLeaderLine_getInstanceTypeSwigExplicitDomainmodel_AnnotationToModelLeaderLine(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToModelLeaderLine_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer, not a wrapper, and returns the string produced by native code. It is
  /// protected, so only this class and its subclasses can call it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToModelLeaderLine_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload through _SWIG_1, with ownership as in the model overload.
  /// </summary>
  public static Domainmodel_AnnotationToModelLeaderLine createObject() {
    Domainmodel_AnnotationToModelLeaderLine ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AnnotationToModelLeaderLine>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToModelLeaderLine_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and chains to the (IntPtr, bool) constructor with ownership true,
  /// which sets swigCPtr first. SwigDirectorConnect must run after that, because it passes swigCPtr
  /// along with the delegates. Its GetType() checks see the most derived type, since construction
  /// runs for that type.
  /// </summary>
  public Domainmodel_AnnotationToModelLeaderLine() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AnnotationToModelLeaderLine(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();    
    
    // Runs after the delegates are created and stored in fields. Then the memory manager's current
    // transaction is fetched, and the returned value is not used.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memoryManager.GetCurrentTransaction(); }

  /// <summary>
  /// Creates a delegate only for methods a subclass overrides, matched by name and exact parameter
  /// types. It then passes all 29 slots, 0 through 28, to native code in one call; a slot with no
  /// override goes as null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check uses reflection once per construction. Each delegate is bound to this instance's
    // private callback, so native code reaches this object through it.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads. Arrays 12 and 13 (string versus OdDAI_Entity) are what make
    // each check find a different one, and each overload gets its own callback.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_21(SwigDirectorMethodresetInverseCounterParts);
    // putAttr has two overloads as well, told apart by arrays 22 and 23. The same holds for the
    // isKindOf pair (14/15) and the testAttr pair (18/19).
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AnnotationToModelLeaderLine_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The arguments are positional, so their order has to follow the delegate numbering. A plain
    // instance of this class passes only nulls, because the check is false for methods declared on
    // this class itself.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToModelLeaderLine_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types among the public and non-public instance
  /// methods of the runtime type, then reports whether the type that declares it derives from this
  /// class. IsSubclassOf is false for this class itself, so a method declared here or inherited
  /// from a base gives false. For example, on a subclass that overrides isA, GetMethod returns the
  /// subclass's isA, whose DeclaringType derives from this class, so the result is true. The name
  /// and types must match an existing method, because the GetMethod result is used without a null
  /// check.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AnnotationToModelLeaderLine));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for queryX. It wraps the incoming class pointer without ownership, calls the managed
  /// queryX, which resolves to the subclass override, and returns the raw handle of the result.
  /// There is no try/catch, so an exception from the override is not passed to throw_native_*.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Only connected when a subclass declares isA. It returns the raw handle of the descriptor
  /// produced by that override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch whatever the override throws and pass it to native code. The two input
  /// exception types and OdError go to throw_native_OdError; any other exception goes as its
  /// ToString() text only. Nothing is rethrown here.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Called through the OdGiDrawable type, and the enum result is cast to int to match delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// A value-returning callback with a try/catch, written as an immediately invoked Func. Each
  /// catch forwards the exception as copyFrom does and then rethrows it, because that path has no
  /// value to return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<System.IntPtr>(() => {
      try {
        System.IntPtr retVal = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;        
        return retVal;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEdEmptyInput) {
        DOMAINMODEL_Globals.throw_native_OdError(odEdEmptyInput);
        throw odEdEmptyInput;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInput) {
        DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInput);
        throw odEdOtherInput;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
        DOMAINMODEL_Globals.throw_native_OdError(odError);
        throw odError;
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }
    )();
  }

  /// <summary>
  /// Same catch-and-forward handling as copyFrom. The cache pointer is wrapped without ownership.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the managed gsNode() result. There is no exception forwarding here.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped with memoryOwn false, so this wrapper does not delete it.
  /// Exceptions are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped without ownership, and the override's flag value is
  /// returned unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's flags unchanged, with no exception forwarding.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Called through the OdDAI_OdDAIObjectSDAI type; returns the raw handle of the owning model.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload; the string is passed straight to the managed isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-based overload: the pointer is wrapped without ownership before the managed
  /// isInstanceOf is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-based isKindOf, with the same wrapping as isInstanceOf__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity produced by the managed getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func-and-rethrow form as id. It returns the raw handle of the OdRxValue from the managed
  /// getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        IntPtr retVal = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;        
        return retVal;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEdEmptyInput) {
        DOMAINMODEL_Globals.throw_native_OdError(odEdEmptyInput);
        throw odEdEmptyInput;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInput) {
        DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInput);
        throw odEdOtherInput;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
        DOMAINMODEL_Globals.throw_native_OdError(odError);
        throw odError;
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }
    )();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks, this one wraps the attribute pointer with memoryOwn true, so the
  /// managed wrapper takes ownership of it. No transaction is used.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, memoryOwn: true, useTransaction: false));
  }

  /// <summary>
  /// Parameterless void callback with the same catch-and-forward handling as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The value pointer is wrapped in a new OdRxValue with ownership false, so this wrapper does not
  /// release it. The bool result comes back unchanged, with no exception forwarding.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The attribute is wrapped with memoryOwn true, as in testAttr__SWIG_1, while the value stays
  /// non-owning as in the name-based putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, memoryOwn: true, useTransaction: false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Catch-and-forward as in copyFrom; the name is passed through unchanged.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The other instance is wrapped without ownership, and the managed result is cast to int to
  /// match delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Catch-and-forward as in copyFrom; the other instance is wrapped without ownership.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEdEmptyInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInput) {
      DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
      DOMAINMODEL_Globals.throw_native_OdError(odError);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from the managed copyFromEarlyImpl directly, with no exception forwarding.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func-and-rethrow form as id. It returns the raw handle of the
  /// OdDAI_AttributeKeyCollection from the managed getDynamicAttributesKeyData.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<System.IntPtr>(() => {
      try {
        System.IntPtr retVal = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;        
        return retVal;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odEdEmptyInput) {
        DOMAINMODEL_Globals.throw_native_OdError(odEdEmptyInput);
        throw odEdEmptyInput;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odEdOtherInput) {
        DOMAINMODEL_Globals.throw_native_OdError(odEdOtherInput);
        throw odEdOtherInput;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
        DOMAINMODEL_Globals.throw_native_OdError(odError);
        throw odError;
      } catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }
    )();
  }
}

}
