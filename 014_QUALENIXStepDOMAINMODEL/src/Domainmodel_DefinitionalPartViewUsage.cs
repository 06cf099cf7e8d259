/*
 * Wraps a native part-view usage object for .NET and lets .NET subclasses override its virtual
 * methods. Every call into native code goes through DOMAINMODEL_GlobalsPINVOKE and is followed by
 * a check of the pending-exception slot, which rethrows a recorded native error as a .NET
 * exception. When an instance is built with the public parameterless constructor, reflection finds
 * which of the 29 listed virtual methods the runtime type overrides. Only those get delegates,
 * which are handed to the native object so its virtual calls land in the .NET override through the
 * private SwigDirectorMethod adapters. Disposal frees the native object only while this wrapper
 * still owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Extends Domainmodel_PartViewRelationship and keeps its own handle to the native object next to
/// the one held by the base class.
/// </summary>
public class Domainmodel_DefinitionalPartViewUsage : Domainmodel_PartViewRelationship {
	/// <summary>
	/// Raw native pointer for this level of the hierarchy. It is passed to every instance-level
	/// native call here and is reset to zero on disposal, after which getCPtr returns the zero
	/// handle.
	/// </summary>
	private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native pointer. The base class gets the pointer returned by the upcast
  /// call, while this class keeps the unconverted one for its own native calls. cMemoryOwn decides
  /// whether Dispose deletes the native object. This path does not connect director delegates.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DefinitionalPartViewUsage(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionalPartViewUsage_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle for passing an instance to native code. A null argument yields a handle
  /// with IntPtr.Zero, so native code receives a null pointer instead of a NullReferenceException
  /// being raised here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DefinitionalPartViewUsage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the instance so two threads cannot both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the native side was already released, so only the base disposal still
      // runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated Dispose can never
          // delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DefinitionalPartViewUsage(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later getCPtr
        // calls hand native code a null pointer instead of a dangling one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock and on every call, so the base class releases its own handle even
      // when this level had nothing left to free.
      base.Dispose(disposing);
    }
  }

  private object locker = new object();
  /// <summary>
  /// One field per overridable method, filled by SwigDirectorConnect only when the runtime type
  /// overrides that method and left null otherwise. Keeping each delegate in a field holds a
  /// reference to it while native code keeps the function pointer built from it; a collected
  /// delegate would leave native code calling freed memory.
  /// </summary>
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_0 swigDelegate0;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_1 swigDelegate1;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_2 swigDelegate2;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_3 swigDelegate3;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_4 swigDelegate4;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_5 swigDelegate5;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_6 swigDelegate6;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_7 swigDelegate7;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_8 swigDelegate8;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_9 swigDelegate9;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_10 swigDelegate10;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_11 swigDelegate11;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_12 swigDelegate12;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_13 swigDelegate13;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_14 swigDelegate14;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_15 swigDelegate15;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_16 swigDelegate16;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_17 swigDelegate17;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_18 swigDelegate18;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_19 swigDelegate19;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_20 swigDelegate20;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_21 swigDelegate21;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_22 swigDelegate22;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_23 swigDelegate23;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_24 swigDelegate24;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_25 swigDelegate25;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_26 swigDelegate26;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_27 swigDelegate27;
  private SwigDelegateDomainmodel_DefinitionalPartViewUsage_28 swigDelegate28;

  /// <summary>
  /// Native-facing signatures of the director callbacks, one per overridable method and in the same
  /// index order as the delegate fields and the swigMethodTypes arrays. Object arguments and
  /// results cross as IntPtr, names cross as string, and an enum result crosses as int.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_DefinitionalPartViewUsage_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_DefinitionalPartViewUsage_1();
  public delegate void SwigDelegateDomainmodel_DefinitionalPartViewUsage_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_DefinitionalPartViewUsage_3();
  public delegate bool SwigDelegateDomainmodel_DefinitionalPartViewUsage_4();
  public delegate IntPtr SwigDelegateDomainmodel_DefinitionalPartViewUsage_5();
  public delegate void SwigDelegateDomainmodel_DefinitionalPartViewUsage_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_DefinitionalPartViewUsage_7();
  public delegate void SwigDelegateDomainmodel_DefinitionalPartViewUsage_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DefinitionalPartViewUsage_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_DefinitionalPartViewUsage_10();
  public delegate IntPtr SwigDelegateDomainmodel_DefinitionalPartViewUsage_11();
  public delegate bool SwigDelegateDomainmodel_DefinitionalPartViewUsage_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DefinitionalPartViewUsage_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DefinitionalPartViewUsage_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DefinitionalPartViewUsage_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_DefinitionalPartViewUsage_16();
  public delegate IntPtr SwigDelegateDomainmodel_DefinitionalPartViewUsage_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DefinitionalPartViewUsage_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DefinitionalPartViewUsage_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DefinitionalPartViewUsage_20();
  public delegate void SwigDelegateDomainmodel_DefinitionalPartViewUsage_21();
  public delegate bool SwigDelegateDomainmodel_DefinitionalPartViewUsage_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DefinitionalPartViewUsage_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_DefinitionalPartViewUsage_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DefinitionalPartViewUsage_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DefinitionalPartViewUsage_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DefinitionalPartViewUsage_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_DefinitionalPartViewUsage_28();

  /// <summary>
  /// Returns the runtime class descriptor for this type by asking native code and wrapping the
  /// result with GetRXObject. Static, so it needs no instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionalPartViewUsage_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type overrides isA, this base implementation is reached from the override and
  /// must call the explicitly qualified native entry point. That entry runs this level's native
  /// code directly; the plain virtual entry would dispatch back into the override through the
  /// director and recurse.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionalPartViewUsage_isASwigExplicitDomainmodel_DefinitionalPartViewUsage(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionalPartViewUsage_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override test as isA, using swigMethodTypes0 (one OdRxClass parameter). A null
  /// protocolClass is passed to native code as a zero pointer by OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionalPartViewUsage_queryXSwigExplicitDomainmodel_DefinitionalPartViewUsage(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionalPartViewUsage_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and forwards the entity definition to native initialization for this type. A null
  /// entity reaches native code as a zero pointer.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionalPartViewUsage_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and wraps it. The second GetRXObject flag is
  /// true here and in cast, unlike desc, isA and queryX.
  /// </summary>
  public static Domainmodel_DefinitionalPartViewUsage createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_DefinitionalPartViewUsage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DefinitionalPartViewUsage>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionalPartViewUsage_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any runtime object into this wrapper type through the native cast. A null pObj
  /// reaches native code as a zero pointer.
  /// </summary>
  public static Domainmodel_DefinitionalPartViewUsage cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_DefinitionalPartViewUsage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DefinitionalPartViewUsage>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionalPartViewUsage_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Override test uses swigMethodTypes16 (no parameters), matching the getInstanceType director
  /// slot.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionalPartViewUsage_getInstanceTypeSwigExplicitDomainmodel_DefinitionalPartViewUsage(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionalPartViewUsage_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the class name of the object at ptr. It takes a raw pointer instead of a
  /// wrapper so it can be used before a wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionalPartViewUsage_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload of createObject. Unlike the model overload, it passes no model to
  /// native code.
  /// </summary>
  public static Domainmodel_DefinitionalPartViewUsage createObject() {
    Domainmodel_DefinitionalPartViewUsage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DefinitionalPartViewUsage>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionalPartViewUsage_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership true, so Dispose will delete the native
  /// object this call creates. The pending-exception check comes first, so a failed native
  /// construction throws before any director wiring is attempted.
  /// </summary>
  public Domainmodel_DefinitionalPartViewUsage() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DefinitionalPartViewUsage(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
_ = (typeof(Domainmodel_DefinitionalPartViewUsage) != this.GetType());
    // Must run after the native object exists, because it passes swigCPtr to native code.
    SwigDirectorConnect();
    // Hands the new instance to DelegateHolder after its delegates are connected.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_DefinitionalPartViewUsage>(this);
QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate for every method the runtime type overrides and registers all 29 slots with
  /// the native object in one call. For a plain Domainmodel_DefinitionalPartViewUsage no method
  /// counts as overridden, so every slot is passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_27(SwigDirectorMethodcopyFromEarlyImpl);
    // The string passed to SwigDerivedClassHasMethod and the swigMethodTypes array together pick
    // one overload. isInstanceOf, isKindOf, testAttr and putAttr each appear twice with different
    // parameter arrays, so each overload fills its own slot.
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DefinitionalPartViewUsage_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Argument order must match the delegate index order expected by the native connect function;
    // swapping two arguments would route native calls to the wrong callback.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DefinitionalPartViewUsage_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the public or non-public instance method with exactly the given parameter types on
  /// the runtime type. The method counts as overridden only when its declaring type is a strict
  /// subclass of this class. Example: for a class MyUsage deriving from this one and overriding
  /// isA, the lookup returns MyUsage.isA, its declaring type is MyUsage, and the result is true.
  /// For this class itself the declaring type is this class or an ancestor, and IsSubclassOf
  /// returns false for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DefinitionalPartViewUsage));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code. Wraps the incoming class pointer, calls the virtual queryX (which
  /// reaches the .NET override), and returns the raw pointer of the result. A null result becomes
  /// IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the class descriptor produced by the .NET isA override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks cannot return an error code, so exceptions are passed to native code. The three
  /// OdError-family types go through throw_native_OdError, and any other exception is sent as the
  /// text of e.ToString().
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
  /// The cast names the OdGiDrawable base that declares drawableType. The enum result is converted
  /// to int for the native signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The lambda wraps the try block so the value can be returned from inside it. Each catch reports
  /// the exception to native code and then rethrows, because a lambda returning IntPtr must end
  /// every path with a return or a throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr ret = (new Func<IntPtr>(() => {
    try {
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return ret.Handle;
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
    }))();
    return ret;
  }

  /// <summary>
  /// Same exception forwarding as copyFromLateImpl. The incoming cache pointer is wrapped as
  /// OdGsCache before the call.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null node from the override becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and forwards any exception from subViewportDraw to native code
  /// instead of letting it unwind through the native frame.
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

  /// <summary>
  /// The flags value is returned to native code as the override produced it.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Reaches owningModel through the OdDAI_OdDAIObjectSDAI base that declares it and returns the
  /// model's raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload of isInstanceOf, filling slot 12. The pointer-based overload below fills
  /// slot 13 and wraps the pointer as OdDAI_Entity first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// isKindOf follows the same split: slot 14 takes a name string, slot 15 takes an entity pointer.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda-and-rethrow pattern as the id callback. The attribute value's raw pointer is
  /// returned, and a null value becomes IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr ret = (new Func<IntPtr>(() => {
    try {
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle;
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
    }))();
    return ret;
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most adapters here, the attribute pointer is wrapped with the second GetRXObject flag
  /// set to true.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Forwards to the virtual setInverseCounterParts. Any failure is reported to native code through
  /// the same catch chain as the other void callbacks.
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
  /// The native value pointer is wrapped in a new OdRxValue constructed with false, and the bool
  /// from the override goes back unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The attribute pointer is wrapped with the second flag true, as in testAttr__SWIG_1. The value
  /// is wrapped the same way as in the name-based overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Exceptions from unsetAttr are reported through the same catch chain as the other void
  /// callbacks.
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

  /// <summary>
  /// The override's comparison result is an enum and is converted to int for the native signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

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

  /// <summary>
  /// Returns the override's bool unchanged. The other instance is wrapped as
  /// OdDAI_ApplicationInstance with both flags false.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda-and-rethrow pattern as the id and getAttr callbacks. The collection's raw pointer
  /// is returned, and a null collection becomes IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr ret = (new Func<IntPtr>(() => {
    try {
      HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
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
    }))();
    return ret;
  }

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod, indexed like the delegates. An empty
  /// array selects the parameterless overload. A derived method whose parameter types differ from
  /// these is not found and so is not treated as an override. These static arrays are initialized
  /// before any instance constructor runs, so they exist when SwigDirectorConnect reads them.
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
  /// The two putAttr overloads differ only in their first parameter type, string or
  /// OdDAI_ExplicitAttribute, and this is what lets reflection tell slots 22 and 23 apart.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  /// <summary>
  /// comparedToLateImpl, copyFromLateImpl and copyFromEarlyImpl share the same parameter list, and
  /// their method names alone separate slots 25, 26 and 27.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
