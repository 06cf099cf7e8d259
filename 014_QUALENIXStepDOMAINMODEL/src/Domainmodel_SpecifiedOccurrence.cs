/*
 * Wraps a native specified-occurrence object for managed code and lets managed subclasses override
 * its virtual methods so that native code calls back into them. Calls into native code go through
 * DOMAINMODEL_GlobalsPINVOKE with the stored pointer, and after each call any error the native
 * side recorded is rethrown as a managed exception. The parameterless constructor uses reflection
 * to find which virtual methods a subclass overrides, creates a delegate for each of those and
 * passes the whole table to native code. The private SwigDirectorMethod members are the callback
 * bodies: they turn native pointers into wrappers, call the virtual member and hand back a
 * pointer, a value or a reported error. Dispose deletes the native object only when this wrapper
 * owns it.
 */
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Adds the Definition and UpperUsage attributes and the callback table on top of
/// Domainmodel_Occurrence. The base class holds the upcast pointer, and this class keeps its own
/// pointer to the same native object.
/// </summary>
public class Domainmodel_SpecifiedOccurrence : Domainmodel_Occurrence {
  /// <summary>
  /// Native pointer as this class sees it. The base was given the upcast pointer, which under C++
  /// multiple inheritance can be a different address. HandleRef keeps this wrapper reachable while
  /// a native call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per connectable callback, numbered to match the delegate types and the
  /// swigMethodTypes arrays. A field is set only when a subclass overrides that method. Storing the
  /// delegate in the instance keeps it alive as long as this object, which matters because native
  /// code holds only a function pointer to it.
  /// </summary>
  private SwigDelegateDomainmodel_SpecifiedOccurrence_0 swigDelegate0;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_1 swigDelegate1;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_2 swigDelegate2;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_3 swigDelegate3;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_4 swigDelegate4;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_5 swigDelegate5;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_6 swigDelegate6;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_7 swigDelegate7;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_8 swigDelegate8;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_9 swigDelegate9;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_10 swigDelegate10;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_11 swigDelegate11;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_12 swigDelegate12;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_13 swigDelegate13;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_14 swigDelegate14;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_15 swigDelegate15;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_16 swigDelegate16;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_17 swigDelegate17;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_18 swigDelegate18;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_19 swigDelegate19;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_20 swigDelegate20;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_21 swigDelegate21;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_22 swigDelegate22;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_23 swigDelegate23;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_24 swigDelegate24;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_25 swigDelegate25;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_26 swigDelegate26;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_27 swigDelegate27;
  private SwigDelegateDomainmodel_SpecifiedOccurrence_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer and does not connect callbacks, so objects obtained through
  /// createObject or cast never route native calls to managed overrides. cMemoryOwn decides whether
  /// Dispose deletes the native object. For example, with cMemoryOwn false, Dispose only clears the
  /// pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_SpecifiedOccurrence(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle, so callers can pass a missing object to native code without
  /// checking for null first.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_SpecifiedOccurrence obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so that two threads disposing at once cannot both reach the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Ownership is cleared before the delete, so a repeated or re-entrant call cannot free the
        // native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SpecifiedOccurrence(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip straight to the base, and any native
        // call made through this wrapper afterwards receives a zero pointer.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base is disposed on every call, including when this level's handle was already zero.
      base.Dispose(disposing);
    }
  }

/// <summary>
/// Returns the native class descriptor for this type. It needs no instance, unlike isA, which
/// reports the runtime class of one object.
/// </summary>
public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_desc(), false, true);
    // Native errors raised during the call are stored instead of thrown. This check turns them
    // into a managed exception before a possibly invalid result is returned. Every native call in
    // this class follows the same pattern.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit native entry is used. That way a base.isA() call
  /// from the override reaches the native implementation instead of being routed back through the
  /// connected callback into the override again. Otherwise the ordinary virtual native entry is
  /// used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_isASwigExplicitDomainmodel_SpecifiedOccurrence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override check as isA. The protocol class is passed as a raw pointer and
  /// whatever native code returns is wrapped as an OdRxObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_queryXSwigExplicitDomainmodel_SpecifiedOccurrence(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static setup that hands the entity definition's pointer to the native initialiser for this
  /// type. No instance is involved.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model. It passes true as the second GetRXObject
  /// flag, where desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_SpecifiedOccurrence createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_SpecifiedOccurrence ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SpecifiedOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts pObj through native code and wraps the result. This path never runs
  /// SwigDirectorConnect, so the wrapper it returns has no managed overrides connected.
  /// </summary>
  public static Domainmodel_SpecifiedOccurrence cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_SpecifiedOccurrence ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SpecifiedOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new OdDAIObjectId wrapper around the pointer native code returns,
  /// constructed with the flag false.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getDefinition() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_getDefinition(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's handle straight to native code. The setter has no return value, so a native
  /// failure shows up only through the pending-exception check.
  /// </summary>
  public void setDefinition(QUALENIX.Sdai.sdai.OdDAIObjectId Definition) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_setDefinition(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Definition));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the UpperUsage reference the same way getDefinition reads Definition, as a fresh id
  /// wrapper on each call.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getUpperUsage() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_getUpperUsage(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the UpperUsage reference by passing the id's handle to native code, like setDefinition.
  /// </summary>
  public void setUpperUsage(QUALENIX.Sdai.sdai.OdDAIObjectId UpperUsage) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_setUpperUsage(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(UpperUsage));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates a new native object through the owning constructor, passing true. This is the only
  /// constructor shown that connects callbacks, so managed subclasses must be created through it
  /// for native code to reach their overrides.
  /// </summary>
  public Domainmodel_SpecifiedOccurrence() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SpecifiedOccurrence(), true) {
    // Checked before connecting, so a failed native allocation throws before any callbacks are
    // registered against the pointer.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Has to run after the native object exists, because it passes swigCPtr to native code. It
    // also runs before the object is handed to DelegateHolder, so the delegate fields are already
    // filled in by then.
    SwigDirectorConnect();
    // Hands this instance, with its callback fields already set, to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);

    // Obtains the memory manager and asks it for the current transaction as the last constructor
    // step. The returned value is not kept.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same override check as isA. The native result is wrapped in a new OdRxValue
  /// constructed with the flag false.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_getAttrSwigExplicitDomainmodel_SpecifiedOccurrence(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance's runtime type. The override check keeps a
  /// subclass's base call on the native implementation.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_getInstanceTypeSwigExplicitDomainmodel_SpecifiedOccurrence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets an explicit attribute by name and returns the native bool result unchanged. The value is
  /// passed as its native handle.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_putAttrSwigExplicitDomainmodel_SpecifiedOccurrence(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code whether the named explicit attribute currently holds a value. It uses the
  /// same override-aware dispatch as putAttr.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_testAttrSwigExplicitDomainmodel_SpecifiedOccurrence(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. Since there is no return value, the dispatch is written as an
  /// if/else instead of a conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_unsetAttrSwigExplicitDomainmodel_SpecifiedOccurrence(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object at ptr. It works from a raw pointer, so no
  /// wrapper is needed.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that takes no model. It uses a separate native entry from createObject(model) but
  /// wraps the result with the same flags.
  /// </summary>
  public static Domainmodel_SpecifiedOccurrence createObject() {
    Domainmodel_SpecifiedOccurrence ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SpecifiedOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 29 connectable methods, creates a delegate only if a subclass overrides that
  /// method, leaving the other fields null. Each delegate points to the matching private
  /// SwigDirectorMethod body.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_SpecifiedOccurrence_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_SpecifiedOccurrence_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_SpecifiedOccurrence_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_SpecifiedOccurrence_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_SpecifiedOccurrence_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_SpecifiedOccurrence_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_SpecifiedOccurrence_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_SpecifiedOccurrence_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_SpecifiedOccurrence_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_SpecifiedOccurrence_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_SpecifiedOccurrence_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_SpecifiedOccurrence_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads with separate
    // delegates, told apart by their swigMethodTypes arrays. A subclass that overrides only one
    // overload connects only that one.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_SpecifiedOccurrence_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_SpecifiedOccurrence_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_SpecifiedOccurrence_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_SpecifiedOccurrence_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_SpecifiedOccurrence_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_SpecifiedOccurrence_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_SpecifiedOccurrence_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_SpecifiedOccurrence_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_SpecifiedOccurrence_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_SpecifiedOccurrence_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_SpecifiedOccurrence_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_SpecifiedOccurrence_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_SpecifiedOccurrence_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_SpecifiedOccurrence_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_SpecifiedOccurrence_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_SpecifiedOccurrence_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_SpecifiedOccurrence_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // All 29 fields are passed in a fixed order, null ones included. The position of each argument
    // is what tells native code which method the delegate stands for.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecifiedOccurrence_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type declares its own version of the method with exactly these
  /// parameter types. Example: for a subclass Sub that overrides isA(), GetType() is Sub, GetMethod
  /// finds Sub.isA and Sub is a subclass, so the result is true. For a plain
  /// Domainmodel_SpecifiedOccurrence, the method found is declared here or higher up, and
  /// IsSubclassOf is false for the class itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_SpecifiedOccurrence));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native entry for queryX. It wraps the incoming pointer, calls the virtual queryX so the
  /// subclass override runs, and returns the raw handle of the result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))) .Handle;
  }

  /// <summary>
  /// Returns the handle of whatever class descriptor the override of isA reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()) .Handle;
  }

  /// <summary>
  /// Callback with no return value. Exceptions must not unwind into native frames, so each one is
  /// reported through DOMAINMODEL_Globals and the method then returns normally. The more specific
  /// OdError types are caught before OdError, and any other exception is passed on only as its
  /// text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
  /// The drawable type is converted to int because the native delegate signature carries it as a
  /// plain integer.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).drawableType();
  }

  /// <summary>
  /// Calls through the OdGiDrawable view of this object and returns its bool to native code without
  /// change.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return   ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).isPersistent() ;
  }

  /// <summary>
  /// Wrapping the call in an immediately invoked Func lets the try/catch sit inside a
  /// value-returning expression. Unlike the void callbacks, every catch reports the error and then
  /// throws again, so no handle is returned on failure.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return    new System.Func<global::System.IntPtr>(() => {
    try { HandleRef retValue = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).id()) ; return retValue.Handle; }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }
    catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;}
} ).Invoke() ;
  }

  /// <summary>
  /// Wraps the graphics cache pointer and passes it on, reporting errors the same way the copyFrom
  /// callback does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
  /// Returns the handle of the cache that the OdGiDrawable view reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return    QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).gsNode()) .Handle;
  }

  /// <summary>
  /// Wraps the viewport draw pointer for the override. Errors are reported and the callback returns
  /// normally.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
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
  /// Returns the override's flag bits for the given viewport as an unsigned value, unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return   ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Parameterless variant that returns the regeneration support flags from the OdGiDrawable view.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return   ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).subRegenSupportFlags() ;
  }

  /// <summary>
  /// Returns the handle of the model that owns this instance, as reported through the
  /// OdDAI_OdDAIObjectSDAI view.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return    QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).owningModel()) .Handle;
  }

  /// <summary>
  /// Name-based overload, matching delegate 12 and swigMethodTypes12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return   ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isInstanceOf(entityName) ;
  }

  /// <summary>
  /// Definition-based overload. The entity pointer is wrapped before the check, matching delegate
  /// 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return   ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false)) ;
  }

  /// <summary>
  /// Kind check by entity name. It is the string overload paired with the definition overload
  /// below.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return   ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isKindOf(entityName) ;
  }

  /// <summary>
  /// Kind check against a wrapped entity definition, matching delegate 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return   ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false)) ;
  }

  /// <summary>
  /// Returns the handle of the runtime entity type that the override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return    QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).getInstanceType()) .Handle;
  }

  /// <summary>
  /// Same immediately invoked Func pattern as the id callback. The attribute value's handle is
  /// returned, or the error is reported and thrown again.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return    new System.Func<global::System.IntPtr>(() => {
    try { HandleRef retValue = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).getAttr(attrName)); return retValue.Handle; }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }
    catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;}
} ).Invoke() ;
  }

  /// <summary>
  /// String overload of testAttr, matching delegate 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return   ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).testAttr(explicitAttrName) ;
  }

  /// <summary>
  /// Attribute-object overload. Unlike most callbacks here, it passes true as the second
  /// GetRXObject flag when wrapping the attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return   ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false)) ;
  }

  /// <summary>
  /// Callback with no arguments and no return value. Every failure is reported to native code
  /// instead of escaping.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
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
  /// Counterpart of the previous callback, with identical error handling.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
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
  /// Wraps the value pointer in a new OdRxValue constructed with false before calling the virtual
  /// putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return   putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false)) ;
  }

  /// <summary>
  /// Attribute-object overload. The attribute is wrapped with true as the second flag and the value
  /// with false, and the call resolves to the putAttr taking OdDAI_ExplicitAttribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return   putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false)) ;
  }

  /// <summary>
  /// Clears the named attribute through the override, reporting any exception instead of letting it
  /// escape.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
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
  /// The comparison result is converted to int because the native delegate signature carries it
  /// that way.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)   comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)) ;
  }

  /// <summary>
  /// Copies from another application instance through the override. Failures are reported and the
  /// callback returns normally.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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
  /// Returns the bool from copyFromEarlyImpl directly. Unlike copyFromLateImpl, this callback has
  /// no try/catch around the call.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return   copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)) ;
  }

  /// <summary>
  /// Returns the handle of the key collection from getDynamicAttributesKeyData, using the same
  /// report-then-rethrow pattern as getAttr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return    new System.Func<global::System.IntPtr>(() => {
    try { HandleRef retValue = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()) ; return retValue.Handle; }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; }
    catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;}
} ).Invoke() ;
  }

  /// <summary>
  /// Signatures as native code sees them. Object arguments and results travel as IntPtr, enum
  /// results as int, and names as string. Each number matches a callback field and a
  /// swigMethodTypes array.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SpecifiedOccurrence_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SpecifiedOccurrence_1();
  public delegate void SwigDelegateDomainmodel_SpecifiedOccurrence_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_SpecifiedOccurrence_3();
  public delegate bool SwigDelegateDomainmodel_SpecifiedOccurrence_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SpecifiedOccurrence_5();
  public delegate void SwigDelegateDomainmodel_SpecifiedOccurrence_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SpecifiedOccurrence_7();
  public delegate void SwigDelegateDomainmodel_SpecifiedOccurrence_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_SpecifiedOccurrence_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_SpecifiedOccurrence_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SpecifiedOccurrence_11();
  public delegate bool SwigDelegateDomainmodel_SpecifiedOccurrence_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_SpecifiedOccurrence_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_SpecifiedOccurrence_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_SpecifiedOccurrence_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SpecifiedOccurrence_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SpecifiedOccurrence_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_SpecifiedOccurrence_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_SpecifiedOccurrence_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_SpecifiedOccurrence_20();
  public delegate void SwigDelegateDomainmodel_SpecifiedOccurrence_21();
  public delegate bool SwigDelegateDomainmodel_SpecifiedOccurrence_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_SpecifiedOccurrence_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_SpecifiedOccurrence_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_SpecifiedOccurrence_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_SpecifiedOccurrence_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_SpecifiedOccurrence_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_SpecifiedOccurrence_28();

  /// <summary>
  /// Parameter lists passed to GetMethod so that each lookup finds exactly one overload. An empty
  /// array selects the parameterless version. The arrays are static, so all instances share them.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[]{};
  /// <summary>
  /// The two putAttr lists differ only in the first parameter type, string versus
  /// OdDAI_ExplicitAttribute. That difference is what separates delegate 22 from delegate 23.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[]{};
}

}
