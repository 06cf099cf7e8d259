/*
 * Wraps a native breakdown-element object so .NET code can call it, and lets managed subclasses
 * override its virtual members. Every managed call goes through DOMAINMODEL_GlobalsPINVOKE.
 * Afterwards it checks SWIGPendingException and rethrows any error the native side recorded. Each
 * virtual wrapper picks one of two native entry points, depending on whether a managed subclass
 * overrides that member. Calls also run the other way: the default constructor creates the native
 * object, then SwigDirectorConnect hands delegates to the native side, so native code reaches
 * managed overrides and managed exceptions come back as native errors. Dispose frees the native
 * object only when this wrapper owns it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// To change behavior, derive from this class and override a member whose parameter types match one
/// of the swigMethodTypes arrays. Only the parameterless constructor calls SwigDirectorConnect. An
/// instance built from an existing pointer with the (IntPtr, bool) constructor therefore never
/// sends native calls to managed overrides.
/// </summary>
public class Domainmodel_BreakdownElement : Domainmodel_OdDOMAINMODELInstance {
[
EditorBrowsable(EditorBrowsableState.Never)
]
public Domainmodel_BreakdownElement(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper reachable for the whole of any P/Invoke call that uses the
    // handle. The garbage collector therefore cannot finalize the wrapper while native code is
    // still using the pointer.
    swigCPtr = new HandleRef(this, cPtr);
}

[
EditorBrowsable(EditorBrowsableState.Never)
]
public static HandleRef getCPtr(Domainmodel_BreakdownElement obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
}
/// <summary>
/// Dispose resets this pointer to IntPtr.Zero. Any native call made after that gets a null pointer.
/// </summary>
private HandleRef swigCPtr;
/// <summary>
/// One field per director callback, index 0 to 28, in the order
/// Domainmodel_BreakdownElement_director_connect expects them. Native code keeps only function
/// pointers, which the garbage collector does not track. Keeping each delegate in a field keeps it
/// alive as long as this wrapper, so native code never calls a collected delegate.
/// </summary>
private SwigDelegateDomainmodel_BreakdownElement_0 swigDelegate0;
private SwigDelegateDomainmodel_BreakdownElement_1 swigDelegate1;
private SwigDelegateDomainmodel_BreakdownElement_2 swigDelegate2;
private SwigDelegateDomainmodel_BreakdownElement_3 swigDelegate3;
private SwigDelegateDomainmodel_BreakdownElement_4 swigDelegate4;
private SwigDelegateDomainmodel_BreakdownElement_5 swigDelegate5;
private SwigDelegateDomainmodel_BreakdownElement_6 swigDelegate6;
private SwigDelegateDomainmodel_BreakdownElement_7 swigDelegate7;
private SwigDelegateDomainmodel_BreakdownElement_8 swigDelegate8;
private SwigDelegateDomainmodel_BreakdownElement_9 swigDelegate9;
private SwigDelegateDomainmodel_BreakdownElement_10 swigDelegate10;
private SwigDelegateDomainmodel_BreakdownElement_11 swigDelegate11;
private SwigDelegateDomainmodel_BreakdownElement_12 swigDelegate12;
private SwigDelegateDomainmodel_BreakdownElement_13 swigDelegate13;
private SwigDelegateDomainmodel_BreakdownElement_14 swigDelegate14;
private SwigDelegateDomainmodel_BreakdownElement_15 swigDelegate15;
private SwigDelegateDomainmodel_BreakdownElement_16 swigDelegate16;
private SwigDelegateDomainmodel_BreakdownElement_17 swigDelegate17;
private SwigDelegateDomainmodel_BreakdownElement_18 swigDelegate18;
private SwigDelegateDomainmodel_BreakdownElement_19 swigDelegate19;
private SwigDelegateDomainmodel_BreakdownElement_20 swigDelegate20;
private SwigDelegateDomainmodel_BreakdownElement_21 swigDelegate21;
private SwigDelegateDomainmodel_BreakdownElement_22 swigDelegate22;
private SwigDelegateDomainmodel_BreakdownElement_23 swigDelegate23;
private SwigDelegateDomainmodel_BreakdownElement_24 swigDelegate24;
private SwigDelegateDomainmodel_BreakdownElement_25 swigDelegate25;
private SwigDelegateDomainmodel_BreakdownElement_26 swigDelegate26;
private SwigDelegateDomainmodel_BreakdownElement_27 swigDelegate27;
private SwigDelegateDomainmodel_BreakdownElement_28 swigDelegate28;
private object locker = new object();

/// <summary>
/// Each delegate type matches one native callback signature: native objects arrive and leave as
/// IntPtr, strings as string. The numeric suffix matches the swigDelegate field and the
/// swigMethodTypes array with the same index. For example, 12 and 13 are both isInstanceOf, by
/// entity name and by entity definition.
/// </summary>
public delegate IntPtr SwigDelegateDomainmodel_BreakdownElement_0(IntPtr protocolClass);
public delegate IntPtr SwigDelegateDomainmodel_BreakdownElement_1();
public delegate int SwigDelegateDomainmodel_BreakdownElement_3();
public delegate bool SwigDelegateDomainmodel_BreakdownElement_4();
public delegate IntPtr SwigDelegateDomainmodel_BreakdownElement_5();
public delegate void SwigDelegateDomainmodel_BreakdownElement_6(IntPtr pGsNode);
public delegate IntPtr SwigDelegateDomainmodel_BreakdownElement_7();
public delegate void SwigDelegateDomainmodel_BreakdownElement_8(IntPtr arg0);
public delegate uint SwigDelegateDomainmodel_BreakdownElement_9(IntPtr vd);
public delegate uint SwigDelegateDomainmodel_BreakdownElement_10();
public delegate IntPtr SwigDelegateDomainmodel_BreakdownElement_11();
public delegate bool SwigDelegateDomainmodel_BreakdownElement_12(string entityName);
public delegate bool SwigDelegateDomainmodel_BreakdownElement_13(IntPtr entityDef);
public delegate bool SwigDelegateDomainmodel_BreakdownElement_14(string entityName);
public delegate bool SwigDelegateDomainmodel_BreakdownElement_15(IntPtr entityDef);
public delegate IntPtr SwigDelegateDomainmodel_BreakdownElement_16();
public delegate IntPtr SwigDelegateDomainmodel_BreakdownElement_17(string attrName);
public delegate bool SwigDelegateDomainmodel_BreakdownElement_18(string explicitAttrName);
public delegate bool SwigDelegateDomainmodel_BreakdownElement_19(IntPtr attribute);
public delegate void SwigDelegateDomainmodel_BreakdownElement_2(IntPtr pSource);
public delegate void SwigDelegateDomainmodel_BreakdownElement_20();
public delegate void SwigDelegateDomainmodel_BreakdownElement_21();
public delegate bool SwigDelegateDomainmodel_BreakdownElement_22(string explicitAttrName, IntPtr val);
public delegate bool SwigDelegateDomainmodel_BreakdownElement_23(IntPtr explicitAttr, IntPtr val);
public delegate void SwigDelegateDomainmodel_BreakdownElement_24(string explicitAttrName);
public delegate int SwigDelegateDomainmodel_BreakdownElement_25(IntPtr otherInstance);
public delegate void SwigDelegateDomainmodel_BreakdownElement_26(IntPtr otherInstance);
public delegate bool SwigDelegateDomainmodel_BreakdownElement_27(IntPtr otherInstance);
public delegate IntPtr SwigDelegateDomainmodel_BreakdownElement_28();

/// <summary>
/// The body runs under lock(this), so two threads cannot both see a live handle and delete the same
/// native object. A second Dispose finds IntPtr.Zero and only forwards to the base class.
/// </summary>
protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // When this wrapper does not own the native object, the object is left alive and only the
        // handle is dropped.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call. If the delete re-enters Dispose, it can no
          // longer reach this branch a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_BreakdownElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs whether or not a handle was still held, so the base-class state is
      // always released as well.
      base.Dispose(disposing);
    }
}

/// <summary>
/// Returns the class descriptor for the native breakdown-element type. It does not need an
/// instance.
/// </summary>
public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_desc(), false, true);
    // The native wrapper cannot throw across the P/Invoke boundary. Instead it records a pending
    // exception, and this check turns that record into a managed throw before any result is used.
    // Every native call in this class follows the same pattern.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

 /// <summary>
 /// When a managed subclass declares its own isA, it may call base.isA(). The normal native isA
 /// dispatches virtually and would route back into that override, looping without end. The
 /// SwigExplicit entry calls the native class's own implementation instead. For a plain
 /// Domainmodel_BreakdownElement, isA is declared here, the check returns false, and the ordinary
 /// virtual entry is used.
 /// </summary>
 public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_isASwigExplicitDomainmodel_BreakdownElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// The protocol class is passed as its raw handle, so a null protocolClass reaches native code as
 /// a zero pointer. The native override is chosen the same way as in isA.
 /// </summary>
 public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_queryXSwigExplicitDomainmodel_BreakdownElement(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// A static hook that passes an entity definition to the native class. A null entity arrives as a
/// zero pointer through getCPtr.
/// </summary>
public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Creates a native instance through the overload that takes a model, then wraps the returned
/// pointer with GetRXObject. The parameterless createObject further down uses a separate native
/// overload.
/// </summary>
public static Domainmodel_BreakdownElement createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_BreakdownElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Passes the object's raw pointer to the native cast and wraps whatever pointer comes back as this
/// type. A null pObj is passed on as a zero pointer.
/// </summary>
public static Domainmodel_BreakdownElement cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_BreakdownElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Unlike classifiedAs, the returned select wrapper is built with its ownership flag set to true.
/// It therefore owns the native value it receives. Name and Description do the same.
/// </summary>
public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public Domainmodel_DescriptorSelect Name() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 
  /// <summary>
  /// Returns nothing. The native call receives the raw handle of the caller's OdDAIObjectIds
  /// collection, and the results go into that collection, so the caller must create it beforehand.
  /// getSameAs and getVersions work the same way.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The wrapper does not own the set, which belongs to the native instance, so it must not be
    // used after this instance is disposed. sameAs and versions behave the same way.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as classifiedAs, but for the sameAs set. The set belongs to the native instance.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_sameAs(swigCPtr), false);
    return ret;
  }

  public void getVersions(QUALENIX.Sdai.sdai.OdDAIObjectIds Versions) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_getVersions(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Versions).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as classifiedAs, but for the versions set.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId versions() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_versions(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The order matters. The chained constructor creates and owns the native object first, and any
  /// pending error is raised before a half-built object is wired up. Only then does
  /// SwigDirectorConnect pass swigCPtr and the delegates to the native side, which needs a live
  /// pointer.
  /// </summary>
  public Domainmodel_BreakdownElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_BreakdownElement(), true) {
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The native implementation is chosen as in isA. A subclass override that calls base.getAttr
  /// reaches the native class's own getAttr instead of coming back through the director.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The value wrapper is created with ownership set to false.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_getAttrSwigExplicitDomainmodel_BreakdownElement(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Returns the entity definition that describes this instance's type. The native override is
 /// chosen as in isA.
 /// </summary>
 public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_getInstanceTypeSwigExplicitDomainmodel_BreakdownElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Returns the native result as a boolean. The value is passed as its raw handle, so a null val
 /// reaches native code as a zero pointer.
 /// </summary>
 public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_putAttrSwigExplicitDomainmodel_BreakdownElement(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// The native entry is chosen as in isA. A subclass override that calls the base method therefore
 /// runs the native class's own code instead of recursing through
 /// SwigDirectorMethodsetInverseCounterParts.
 /// </summary>
 public override void setInverseCounterParts() {
  if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_setInverseCounterPartsSwigExplicitDomainmodel_BreakdownElement(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_setInverseCounterParts(swigCPtr);
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

 /// <summary>
 /// Returns the native answer for the named attribute. The implementation is chosen as in isA.
 /// </summary>
 public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_testAttrSwigExplicitDomainmodel_BreakdownElement(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Void counterpart of putAttr for one named attribute. The native implementation is chosen as in
 /// isA.
 /// </summary>
 public override void unsetAttr(string explicitAttrName) {
  if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_unsetAttrSwigExplicitDomainmodel_BreakdownElement(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_unsetAttr(swigCPtr, explicitAttrName);
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Takes any native pointer, not just swigCPtr, and returns the class name the native side reports
/// for it.
/// </summary>
protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Uses the parameterless native factory, so no model is given. The result is wrapped with the same
/// GetRXObject arguments as createObject(model).
/// </summary>
public static Domainmodel_BreakdownElement createObject() {
    Domainmodel_BreakdownElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each overridable member, a delegate is created only when a managed subclass overrides it.
  /// The fields for members that are not overridden stay null. A plain Domainmodel_BreakdownElement
  /// therefore passes 29 nulls, and a subclass overriding only getAttr passes a delegate only in
  /// position 17.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_BreakdownElement_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_BreakdownElement_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_BreakdownElement_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_BreakdownElement_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_BreakdownElement_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_BreakdownElement_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_BreakdownElement_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_BreakdownElement_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_BreakdownElement_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_BreakdownElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_BreakdownElement_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_BreakdownElement_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads: 12 takes a name string, 13 takes an OdDAI_Entity. Each has
    // its own types array, so each is detected and connected separately. isKindOf, testAttr and
    // putAttr are split the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_BreakdownElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_BreakdownElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_BreakdownElement_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_BreakdownElement_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_BreakdownElement_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_BreakdownElement_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_BreakdownElement_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_BreakdownElement_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_BreakdownElement_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_BreakdownElement_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_BreakdownElement_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_BreakdownElement_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_BreakdownElement_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_BreakdownElement_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_BreakdownElement_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_BreakdownElement_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_BreakdownElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates are passed in index order. The native side connects its virtual calls to
    // the delegates it receives, using swigCPtr, which must already point to the object made in
    // the constructor.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method with exactly the given parameter types on the runtime type, public or not.
  /// It returns true only if the most-derived declaration lies in a class below this one.
  /// IsSubclassOf is false for Domainmodel_BreakdownElement itself, so members declared in this
  /// class never count as overridden. For a subclass that overrides putAttr(string, OdRxValue), the
  /// lookup with swigMethodTypes22 finds that subclass and returns true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_BreakdownElement));
  }

  /// <summary>
  /// Called by native code. It wraps the incoming pointer, calls the virtual queryX, which reaches
  /// the subclass override, and returns the raw handle of the result. A null result becomes
  /// IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A managed exception must not unwind through native frames. Each catch hands the error to
  /// DOMAINMODEL_Globals, which raises it on the native side. OdError and its listed kinds go
  /// through throw_native_OdError. Any other exception is passed as its ToString text.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed enum is cast to int so it fits the native callback's return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The body is wrapped in a Func so that a value-returning callback can use the same try and
  /// catch structure as the void callbacks. The handle of the returned stub is what native code
  /// receives.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => { 
      try { 
        HandleRef swigRetVal = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return swigRetVal.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // C# requires every path of a value-returning lambda to return or throw. After the error
        // has been handed to the native side, throw; satisfies that rule without inventing a
        // return value. The same reason applies to getAttr and getDynamicAttributesKeyData.
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }
    )();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and forwards it to the managed setGsNode. Failures are turned
  /// into native errors in the same way as in copyFrom.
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
  /// Returns the handle of the managed gsNode result. A null result becomes IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls subViewportDraw. Exceptions cross back as native
  /// errors in the same way as in copyFrom.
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
  /// Wraps the viewport-draw pointer and returns the flags from the managed member unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the owning model. A null model becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity definition arrives as a pointer and is wrapped before the managed isInstanceOf is
  /// called. The name-based overload above gets its string directly.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity from getInstanceType, which dispatches to the subclass
  /// override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Native code receives the handle of the OdRxValue that getAttr returns. Errors are handled
  /// through the Func wrapper as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => { 
      try { 
        HandleRef swigRetVal = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return swigRetVal.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }
    )();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with different GetRXObject arguments from the other callbacks,
  /// then calls the managed testAttr overload that takes an OdDAI_Attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// The call dispatches to the subclass override. If that override calls
  /// base.setInverseCounterParts, the explicit native entry is used, so control does not come back
  /// here.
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
  /// The value is wrapped with ownership false, so the wrapper does not free the native value that
  /// the caller passed in.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Takes an attribute object instead of a name. The attribute pointer is wrapped with
  /// GetRXObject, and the value is again wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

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
  /// Calls the managed comparedToLateImpl and casts its result to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance's pointer and calls copyFromLateImpl. Errors are handed to the native
  /// side as in copyFrom.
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
  /// Wraps the other instance's pointer and returns the boolean from copyFromEarlyImpl directly.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the attribute key collection. Uses the Func wrapper and rethrow for the
  /// reason given in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => { 
      try { 
        HandleRef swigRetVal = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return swigRetVal.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }
    )();
  }

  /// <summary>
  /// Exact parameter lists that SwigDerivedClassHasMethod uses to find each overridable member. The
  /// index matches the delegate it controls. If a managed signature changes, the matching array
  /// must change with it, or the lookup will miss the override.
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
  /// <summary>
  /// Arrays 12 and 13, and also 14 and 15, share a method name and differ only in parameter type
  /// (string versus OdDAI_Entity). The type is what tells the two overloads apart.
  /// </summary>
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
  /// putAttr overloads differ only in the first parameter: a name string in 22, an
  /// OdDAI_ExplicitAttribute in 23.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}
}
