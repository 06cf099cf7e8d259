/*
 * Wraps a native rational representation item, which holds an integer Numerator and Denominator,
 * in a managed class whose every call goes through DOMAINMODEL_GlobalsPINVOKE with the native
 * handle kept in swigCPtr. Wrappers come from the public constructors, from the createObject
 * overloads, or from cast. Overridable members use reflection to check whether a subclass
 * overrides them, then pick either the explicit native entry or the virtual one. The parameterless
 * constructor registers delegates so native virtual calls reach managed overrides. After each
 * native call, an exception recorded by native code is rethrown in managed code.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed face of the native item; subclassing it and overriding the listed virtual members lets
/// native code call back into those overrides once SwigDirectorConnect has run.
/// </summary>
public class Domainmodel_RationalRepresentationItem : Domainmodel_RepresentationItem {
  /// <summary>
  /// Handle to the native object as this exact type, while the base class holds the upcast pointer.
  /// Dispose sets it to zero, so a second Dispose finds nothing to delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Delegates handed to native code in SwigDirectorConnect. They are kept in fields so the garbage
  /// collector cannot reclaim them while native code may still call them. Each stays null unless
  /// the runtime type overrides the matching member.
  /// </summary>
  private SwigDelegateDomainmodel_RationalRepresentationItem_0 swigDelegate0;
  private SwigDelegateDomainmodel_RationalRepresentationItem_1 swigDelegate1;
  private SwigDelegateDomainmodel_RationalRepresentationItem_2 swigDelegate2;
  private SwigDelegateDomainmodel_RationalRepresentationItem_3 swigDelegate3;
  private SwigDelegateDomainmodel_RationalRepresentationItem_4 swigDelegate4;
  private SwigDelegateDomainmodel_RationalRepresentationItem_5 swigDelegate5;
  private SwigDelegateDomainmodel_RationalRepresentationItem_6 swigDelegate6;
  private SwigDelegateDomainmodel_RationalRepresentationItem_7 swigDelegate7;
  private SwigDelegateDomainmodel_RationalRepresentationItem_8 swigDelegate8;
  private SwigDelegateDomainmodel_RationalRepresentationItem_9 swigDelegate9;
  private SwigDelegateDomainmodel_RationalRepresentationItem_10 swigDelegate10;
  private SwigDelegateDomainmodel_RationalRepresentationItem_11 swigDelegate11;
  private SwigDelegateDomainmodel_RationalRepresentationItem_12 swigDelegate12;
  private SwigDelegateDomainmodel_RationalRepresentationItem_13 swigDelegate13;
  private SwigDelegateDomainmodel_RationalRepresentationItem_14 swigDelegate14;
  private SwigDelegateDomainmodel_RationalRepresentationItem_15 swigDelegate15;
  private SwigDelegateDomainmodel_RationalRepresentationItem_16 swigDelegate16;
  private SwigDelegateDomainmodel_RationalRepresentationItem_17 swigDelegate17;
  private SwigDelegateDomainmodel_RationalRepresentationItem_18 swigDelegate18;
  private SwigDelegateDomainmodel_RationalRepresentationItem_19 swigDelegate19;
  private SwigDelegateDomainmodel_RationalRepresentationItem_20 swigDelegate20;
  private SwigDelegateDomainmodel_RationalRepresentationItem_21 swigDelegate21;
  private SwigDelegateDomainmodel_RationalRepresentationItem_22 swigDelegate22;
  private SwigDelegateDomainmodel_RationalRepresentationItem_23 swigDelegate23;
  private SwigDelegateDomainmodel_RationalRepresentationItem_24 swigDelegate24;
  private SwigDelegateDomainmodel_RationalRepresentationItem_25 swigDelegate25;
  private SwigDelegateDomainmodel_RationalRepresentationItem_26 swigDelegate26;
  private SwigDelegateDomainmodel_RationalRepresentationItem_27 swigDelegate27;
  private SwigDelegateDomainmodel_RationalRepresentationItem_28 swigDelegate28;
  
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer converted to its own
  /// type, and cMemoryOwn says whether this wrapper must delete the native object on Dispose. This
  /// constructor does not connect director delegates; only the parameterless constructor does.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_RationalRepresentationItem(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a HandleRef with IntPtr.Zero, so native code receives a null pointer
  /// rather than the call failing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_RationalRepresentationItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under a lock, the native object is deleted only if this wrapper owns it. swigCMemOwn is
  /// cleared before the delete so a repeated or concurrent Dispose cannot delete twice. The handle
  /// is zeroed even for non-owning wrappers, and base.Dispose then releases the base-class pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_RationalRepresentationItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: it needs no instance and returns the native class descriptor wrapped with the flags
  /// false, true, the same flags isA and queryX use. The createObject overloads and cast pass true,
  /// true instead.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_desc(), false, true);
    // Native code records a failure instead of throwing across the boundary. This check turns a
    // recorded failure into a managed exception before the result is used, and every native call
    // in this class ends with the same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, this body runs only through base.isA(). It then calls the
  /// explicit native entry, which runs the native class's own implementation. Calling the virtual
  /// entry here would dispatch back through the director to the override and loop. Without an
  /// override, the virtual entry is called directly.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_isASwigExplicitDomainmodel_RationalRepresentationItem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA, chosen by the one-parameter signature in swigMethodTypes0. The
  /// protocol class goes to native code as its raw handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_queryXSwigExplicitDomainmodel_RationalRepresentationItem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static entry that passes the entity definition's handle to native code. A null entity reaches
  /// native code as a zero pointer through getCPtr.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native code creates the instance inside the given model. The wrapper is built with true as its
  /// ownership flag, unlike the non-owning flags desc and isA use.
  /// </summary>
  public static Domainmodel_RationalRepresentationItem createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_RationalRepresentationItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RationalRepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to convert an arbitrary object pointer to this type and wraps whatever
  /// pointer comes back, using the same flags as createObject.
  /// </summary>
  public static Domainmodel_RationalRepresentationItem cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_RationalRepresentationItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RationalRepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the native denominator directly. Unlike the overridable members, this is not virtual and
  /// does no reflection check, so subclasses cannot intercept it.
  /// </summary>
  public int getDenominator() {
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_getDenominator(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes any int straight to native code; nothing here rejects zero or negative values.
  /// </summary>
  public void setDenominator(int Denominator) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_setDenominator(swigCPtr, Denominator);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native numerator with the same direct, non-dispatching call as getDenominator.
  /// </summary>
  public int getNumerator() {
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_getNumerator(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the numerator in native code with no range check on the managed side.
  /// </summary>
  public void setNumerator(int Numerator) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_setNumerator(swigCPtr, Numerator);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The order matters. this(...) first creates and owns the native object and sets swigCPtr. Only
  /// then can SwigDirectorConnect pass that handle with the delegates. The memory-manager and
  /// delegate-holder calls follow once the delegates exist.
  /// </summary>
  public Domainmodel_RationalRepresentationItem() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_RationalRepresentationItem(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Looks up an attribute value by name. The string overload is selected through
  /// swigMethodTypes17, and an overriding subclass gets the explicit native base implementation.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned value is wrapped directly with false rather than through GetRXObject.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_getAttrSwigExplicitDomainmodel_RationalRepresentationItem(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type, using the isA-style choice
  /// between explicit and virtual native entries.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_getInstanceTypeSwigExplicitDomainmodel_RationalRepresentationItem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes an attribute given by name and returns native code's bool result. Only the string-named
  /// overload is defined here; SwigDirectorMethodputAttr__SWIG_1 calls the overload that takes an
  /// OdDAI_ExplicitAttribute.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_putAttrSwigExplicitDomainmodel_RationalRepresentationItem(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports native code's bool for the named attribute. The explicit entry is used when a subclass
  /// overrides testAttr(string).
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_testAttrSwigExplicitDomainmodel_RationalRepresentationItem(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void counterpart of the dispatch pattern: an if/else replaces the conditional expression
  /// because there is no result to assign.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_unsetAttrSwigExplicitDomainmodel_RationalRepresentationItem(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected. It takes a raw pointer rather than a wrapper, so it can query native
  /// code's class name before any wrapper for that pointer exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Model-free overload of createObject, with the same ownership flags as the model-taking one.
  /// </summary>
  public static Domainmodel_RationalRepresentationItem createObject() {
    Domainmodel_RationalRepresentationItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RationalRepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each overridden member and passes all 29 slots, 0 to 28, to native
  /// code in index order. The numbering of delegates, delegate types and swigMethodTypes arrays
  /// must line up. For example, a subclass overriding only getAttr(string) yields a non-null
  /// swigDelegate17, and every other slot stays null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_RationalRepresentationItem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_RationalRepresentationItem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_RationalRepresentationItem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_RationalRepresentationItem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_RationalRepresentationItem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_RationalRepresentationItem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_RationalRepresentationItem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_RationalRepresentationItem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_RationalRepresentationItem_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_RationalRepresentationItem_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_RationalRepresentationItem_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_RationalRepresentationItem_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each occupy two slots: one checked with a string parameter list,
    // the other with an OdDAI_Entity one. Each overload is detected separately.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_RationalRepresentationItem_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_RationalRepresentationItem_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_RationalRepresentationItem_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_RationalRepresentationItem_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_RationalRepresentationItem_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_RationalRepresentationItem_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_RationalRepresentationItem_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_RationalRepresentationItem_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_RationalRepresentationItem_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_RationalRepresentationItem_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_RationalRepresentationItem_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_RationalRepresentationItem_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_RationalRepresentationItem_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_RationalRepresentationItem_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_RationalRepresentationItem_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_RationalRepresentationItem_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_RationalRepresentationItem_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Slot order in this argument list is the contract with the native connect function; inserting
    // or reordering a delegate shifts every later slot.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RationalRepresentationItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the member on the runtime type with exactly the given parameter types, public or not,
  /// and reports whether its declaring type is a strict subclass of this class. For a plain
  /// instance the declaring type is this class or an ancestor, so the result is false; for subclass
  /// Foo overriding getAttr(string) it is Foo, so the result is true. The lookup is not cached and
  /// runs on each call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_RationalRepresentationItem));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code. The incoming pointer is wrapped without ownership, so the wrapper never
  /// deletes the caller's object. The result goes back as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    IntPtr ret;
    ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    return ret;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch everything instead of letting a managed exception unwind through the
  /// native caller. OdEdEmptyInput, OdEdOtherInput and OdError are handed to throw_native_OdError
  /// as objects; any other exception is reduced to its ToString text. C# tries the catch clauses in
  /// the order written.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e){
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result of drawableType is cast to int because the callback signature carries only
  /// primitive types.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The body sits in a Func so every catch path can end with throw. Without that, C# would require
  /// a return value on paths where the native error helper has already been called.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e){
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// The cache pointer from native code is wrapped without ownership before setGsNode sees it;
  /// failures are routed to native errors as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e){
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object gsNode reports, for native code to use directly.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport draw context belongs to the native caller, so it is wrapped with false, false and
  /// not deleted afterwards.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e){
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the same non-owning viewport wrapper and returns the flag bits unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Flag bits pass straight through; this callback has no exception routing.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Converts the owning model to its raw handle so native code receives a plain pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string form of isInstanceOf compares by entity name; the next callback takes an entity
  /// definition pointer instead.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity definition pointer is wrapped without ownership and handed to the OdDAI_Entity
  /// overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf; native code chooses between this and the pointer form by slot, 14 or 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Pointer-based isKindOf, with the same non-owning wrapping as isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the entity definition's raw handle for native callers of getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func wrapping as the id callback so error paths can throw. It returns the raw
  /// handle of the OdRxValue the managed getAttr produced.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e){
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// The string overload of testAttr returns its bool directly, with no exception routing.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute pointer is wrapped with true as its first flag, unlike the false most callbacks
  /// here use.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// The inverse-link update runs in managed code, and any failure is turned into a native error so
  /// the native caller sees it.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e){
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of the setInverseCounterParts callback for resetting, with the same exception routing.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e){
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value pointer is wrapped in an OdRxValue built with false, so the caller's value is used
  /// but not released here.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The explicit-attribute pointer is wrapped with true as its first flag and the value without
  /// ownership; both reach the OdDAI_ExplicitAttribute overload of putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Removes the named attribute through the managed unsetAttr; errors are routed the same way as
  /// the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e){
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native caller; the other instance is wrapped
  /// without ownership.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from another instance passed as a non-owning wrapper, with exception routing because
  /// the callback returns nothing.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e){
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool result of copyFromEarlyImpl; this callback has no exception routing.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func wrapping as the id callback, so each error path can rethrow after the native error
  /// call. It returns the raw handle of the key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e){
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Callback signatures seen by native code use only IntPtr, string, bool, int and uint. The
  /// number in each name is the slot index used in SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_RationalRepresentationItem_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_RationalRepresentationItem_1();
  public delegate void SwigDelegateDomainmodel_RationalRepresentationItem_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_RationalRepresentationItem_3();
  public delegate bool SwigDelegateDomainmodel_RationalRepresentationItem_4();
  public delegate IntPtr SwigDelegateDomainmodel_RationalRepresentationItem_5();
  public delegate void SwigDelegateDomainmodel_RationalRepresentationItem_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_RationalRepresentationItem_7();
  public delegate void SwigDelegateDomainmodel_RationalRepresentationItem_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_RationalRepresentationItem_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_RationalRepresentationItem_10();
  public delegate IntPtr SwigDelegateDomainmodel_RationalRepresentationItem_11();
  /// <summary>
  /// Slots 12 to 15 and 18 to 19 differ only in whether the entity or attribute comes as a name or
  /// as a pointer.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_RationalRepresentationItem_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_RationalRepresentationItem_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_RationalRepresentationItem_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_RationalRepresentationItem_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_RationalRepresentationItem_16();
  public delegate IntPtr SwigDelegateDomainmodel_RationalRepresentationItem_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_RationalRepresentationItem_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_RationalRepresentationItem_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_RationalRepresentationItem_20();
  public delegate void SwigDelegateDomainmodel_RationalRepresentationItem_21();
  /// <summary>
  /// Slots 22 and 23 both return bool for putAttr. One takes the attribute as a name, the other as
  /// a pointer to an explicit attribute.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_RationalRepresentationItem_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_RationalRepresentationItem_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_RationalRepresentationItem_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_RationalRepresentationItem_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_RationalRepresentationItem_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_RationalRepresentationItem_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_RationalRepresentationItem_28();

  /// <summary>
  /// Parameter type lists used with reflection to find each overridable member, indexed like the
  /// delegate slots. They are static and shared by all instances, and empty arrays select the
  /// parameterless members.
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
  /// The two putAttr lists differ only in the first parameter type, which is how reflection tells
  /// the string-named overload from the explicit-attribute one.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// Parameterless signature for getDynamicAttributesKeyData, the last slot, 28.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[]{  };
}

}
