/*
 * Wraps a native perpendicularity tolerance object for .NET code. Each wrapper method calls its
 * native entry in DOMAINMODEL_GlobalsPINVOKE, then turns any native error recorded during that
 * call into a thrown exception. A wrapper built from an existing pointer only holds that pointer.
 * The parameterless constructor also creates the native object and connects callbacks, so native
 * virtual calls reach C# overrides. Overridable methods choose a normal or "explicit" native entry
 * depending on whether a subclass overrides them. The private SwigDirectorMethod functions convert
 * between native pointers and managed wrappers, and the delegate fields, delegate types and
 * swigMethodTypes arrays line up by index from 0 to 28.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Native calls from this class take swigCPtr, the pointer typed as this class, while the base
/// class keeps the upcast pointer it received in the constructor. Both refer to one native object,
/// so Dispose clears this class's handle first and then lets the base release its own.
/// </summary>
public class Domainmodel_PerpendicularityTolerance : Domainmodel_GeometricTolerance {
  /// <summary>
  /// Handle to the native object as this type, set to IntPtr.Zero once Dispose has run. HandleRef
  /// keeps this wrapper reachable for as long as a P/Invoke call that receives it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One callback delegate per overridable native virtual, indexed 0 to 28 like the delegate types
  /// and swigMethodTypes arrays. Native code holds function pointers made from these delegates, so
  /// each must stay referenced by a field while the object lives. A field stays null when the
  /// subclass does not override the matching method.
  /// </summary>
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_0 swigDelegate0;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_1 swigDelegate1;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_2 swigDelegate2;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_3 swigDelegate3;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_4 swigDelegate4;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_5 swigDelegate5;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_6 swigDelegate6;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_7 swigDelegate7;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_8 swigDelegate8;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_9 swigDelegate9;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_10 swigDelegate10;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_11 swigDelegate11;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_12 swigDelegate12;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_13 swigDelegate13;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_14 swigDelegate14;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_15 swigDelegate15;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_16 swigDelegate16;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_17 swigDelegate17;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_18 swigDelegate18;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_19 swigDelegate19;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_20 swigDelegate20;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_21 swigDelegate21;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_22 swigDelegate22;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_23 swigDelegate23;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_24 swigDelegate24;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_25 swigDelegate25;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_26 swigDelegate26;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_27 swigDelegate27;
  private Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// EditorBrowsable(Never) only hides this constructor from IntelliSense. It wraps a raw native
  /// pointer, and cMemoryOwn says whether this wrapper deletes that native object in Dispose.
  /// Unlike the parameterless constructor, it connects no director callbacks.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PerpendicularityTolerance(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base gets the pointer after Domainmodel_PerpendicularityTolerance_SWIGUpcast, while this
    // field keeps the unconverted one. With C++ inheritance the address of the base part need not
    // equal the address of the derived object, so neither pointer can replace the other.
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the raw handle for obj. A null wrapper yields a zero handle, so the native
  /// side receives a null pointer instead of this method throwing.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PerpendicularityTolerance obj) {
    return obj == null ? new HandleRef((object) null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Holds the lock on this for the whole sequence, so two threads disposing the same wrapper
  /// cannot both reach the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (this.swigCPtr.Handle != IntPtr.Zero) {
        // Only a wrapper that owns its native object deletes it; a non-owning wrapper just drops
        // its handle.
        if (this.swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated or re-entrant Dispose
          // finds it false and cannot free the native object a second time.
          this.swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PerpendicularityTolerance(this.swigCPtr);
        }
        // A zero handle marks the wrapper as disposed; the outer check then skips all native work
        // on later calls.
        this.swigCPtr = new HandleRef((object) null, IntPtr.Zero);
      }
      // Runs whether or not this class had a live handle, so the base class can release its own
      // upcast pointer on every call.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and independent of any instance. It returns the native class descriptor wrapped by
  /// GetRXObject with flags (false, true), whereas createObject and cast pass (true, true) for the
  /// objects they return.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_desc(), false, true);
    // Native code cannot throw across the P/Invoke boundary, so it records the error and this
    // check rethrows it as a managed exception. The check comes after the wrapper is built and
    // before it is returned, so a failed call never hands back a value silently. The public and
    // protected wrappers below follow the same pattern.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, a plain native call would go through the director back into
  /// that override, and the override's base.isA() would loop. The "Explicit" entry calls the native
  /// implementation directly. The override is detected by an exact match against swigMethodTypes1,
  /// the empty parameter list.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_isASwigExplicitDomainmodel_PerpendicularityTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same normal-or-explicit choice as isA, keyed on queryX(OdRxClass) through
  /// swigMethodTypes0. protocolClass is passed by its handle, so a null argument reaches native
  /// code as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_queryXSwigExplicitDomainmodel_PerpendicularityTolerance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: it works on an entity description, not on a tolerance instance. It has no result to
  /// wrap, so the only step after the native call is the pending-error check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object in the given model, which is passed by handle. Of the two
  /// overloads, this one uses native entry __SWIG_0 and the parameterless createObject uses
  /// __SWIG_1.
  /// </summary>
  public static Domainmodel_PerpendicularityTolerance createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_PerpendicularityTolerance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PerpendicularityTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the generic object's handle to the native cast and wraps the pointer it returns with
  /// flags (true, true), the same as createObject.
  /// </summary>
  public static Domainmodel_PerpendicularityTolerance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_PerpendicularityTolerance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PerpendicularityTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a fresh OdDAIObjectId around the returned native pointer, with false as the
  /// second argument. Two calls therefore give two wrapper objects, even when they point at the
  /// same datum system.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getDatumSystem() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_getDatumSystem(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is passed by handle, so a null DatumSystem reaches native code as a zero pointer.
  /// Errors come back only through the pending-exception check.
  /// </summary>
  public void setDatumSystem(QUALENIX.Sdai.sdai.OdDAIObjectId DatumSystem) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_setDatumSystem(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DatumSystem));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads an attribute by name. It chooses the explicit native entry when a subclass declares
  /// getAttr(string), matched through swigMethodTypes17, and wraps the returned value in an
  /// OdRxValue with false as the second argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_getAttrSwigExplicitDomainmodel_PerpendicularityTolerance(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Override detection here uses swigMethodTypes16, the empty parameter list, so only a
  /// parameterless getInstanceType in a subclass switches to the explicit native entry.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_getInstanceTypeSwigExplicitDomainmodel_PerpendicularityTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Detection matches the (string, OdRxValue) signature in swigMethodTypes22 exactly. A subclass
  /// that overrides only the OdDAI_ExplicitAttribute overload (slot 23) still goes through the
  /// normal native entry here. The bool is returned as the native side produced it.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_putAttrSwigExplicitDomainmodel_PerpendicularityTolerance(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matched on the string overload through swigMethodTypes18. The OdDAI_Attribute overload (slot
  /// 19) has a director callback but no wrapper in this class.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_testAttrSwigExplicitDomainmodel_PerpendicularityTolerance(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-normal choice, keyed on unsetAttr(string) through swigMethodTypes24. It
  /// returns nothing, so only the pending check follows.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_unsetAttrSwigExplicitDomainmodel_PerpendicularityTolerance(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected: it asks native code for the class name behind a raw pointer without
  /// needing a wrapper for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object with no model argument, through native entry __SWIG_1, and wraps
  /// it with flags (true, true).
  /// </summary>
  public static Domainmodel_PerpendicularityTolerance createObject() {
    Domainmodel_PerpendicularityTolerance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PerpendicularityTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership true, so Dispose deletes the new native
  /// object. The pending check runs before SwigDirectorConnect, so a failed native construction
  /// throws before any callbacks are registered. Connecting needs swigCPtr, which the chained
  /// constructor has already set.
  /// </summary>
  public Domainmodel_PerpendicularityTolerance() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PerpendicularityTolerance(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    this.SwigDirectorConnect();
    // Runs only after SwigDirectorConnect, so all delegate fields already hold their final values
    // when this wrapper is passed on.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 29 overridable virtuals it builds a delegate only when the runtime type
  /// overrides that method. All 29 fields, null or not, are then handed to native code. Example: a
  /// subclass that overrides only isA() gets swigDelegate1 set, and the other 28 arguments to
  /// director_connect are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (this.SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      this.swigDelegate0 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_0(this.SwigDirectorMethodqueryX);
    if (this.SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      this.swigDelegate1 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_1(this.SwigDirectorMethodisA);
    if (this.SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      this.swigDelegate2 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_2(this.SwigDirectorMethodcopyFrom);
    if (this.SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      this.swigDelegate3 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_3(this.SwigDirectorMethoddrawableType);
    if (this.SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      this.swigDelegate4 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_4(this.SwigDirectorMethodisPersistent);
    if (this.SwigDerivedClassHasMethod("id", swigMethodTypes5))
      this.swigDelegate5 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_5(this.SwigDirectorMethodid);
    if (this.SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      this.swigDelegate6 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_6(this.SwigDirectorMethodsetGsNode);
    if (this.SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      this.swigDelegate7 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_7(this.SwigDirectorMethodgsNode);
    if (this.SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      this.swigDelegate8 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_8(this.SwigDirectorMethodsubViewportDraw);
    if (this.SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      this.swigDelegate9 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_9(this.SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (this.SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      this.swigDelegate10 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_10(this.SwigDirectorMethodsubRegenSupportFlags);
    if (this.SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      this.swigDelegate11 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_11(this.SwigDirectorMethodowningModel);
    if (this.SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      this.swigDelegate12 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_12(this.SwigDirectorMethodisInstanceOf__SWIG_0);
    if (this.SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      this.swigDelegate13 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_13(this.SwigDirectorMethodisInstanceOf__SWIG_1);
    if (this.SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      this.swigDelegate14 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_14(this.SwigDirectorMethodisKindOf__SWIG_0);
    if (this.SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      this.swigDelegate15 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_15(this.SwigDirectorMethodisKindOf__SWIG_1);
    if (this.SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      this.swigDelegate16 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_16(this.SwigDirectorMethodgetInstanceType);
    if (this.SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      this.swigDelegate17 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_17(this.SwigDirectorMethodgetAttr);
    if (this.SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      this.swigDelegate18 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_18(this.SwigDirectorMethodtestAttr);
    if (this.SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      this.swigDelegate19 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_19(this.SwigDirectorMethodtestAttr__SWIG_1);
    if (this.SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      this.swigDelegate20 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_20(this.SwigDirectorMethodsetInverseCounterParts);
    if (this.SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      this.swigDelegate21 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_21(this.SwigDirectorMethodresetInverseCounterParts);
    if (this.SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      this.swigDelegate22 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_22(this.SwigDirectorMethodputAttr);
    if (this.SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      this.swigDelegate23 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_23(this.SwigDirectorMethodputAttr__SWIG_1);
    if (this.SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      this.swigDelegate24 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_24(this.SwigDirectorMethodunsetAttr);
    if (this.SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      this.swigDelegate25 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_25(this.SwigDirectorMethodcomparedToLateImpl);
    if (this.SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      this.swigDelegate26 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_26(this.SwigDirectorMethodcopyFromLateImpl);
    if (this.SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      this.swigDelegate27 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_27(this.SwigDirectorMethodcopyFromEarlyImpl);
    if (this.SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      this.swigDelegate28 = new Domainmodel_PerpendicularityTolerance.SwigDelegateDomainmodel_PerpendicularityTolerance_28(this.SwigDirectorMethodgetDynamicAttributesKeyData);
    // The arguments must stay in index order 0 to 28, matching the native connect signature.
    // Swapping two of them would route one virtual's calls into another method's callback.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PerpendicularityTolerance_director_connect(this.swigCPtr, this.swigDelegate0, this.swigDelegate1, this.swigDelegate2, this.swigDelegate3, this.swigDelegate4, this.swigDelegate5, this.swigDelegate6, this.swigDelegate7, this.swigDelegate8, this.swigDelegate9, this.swigDelegate10, this.swigDelegate11, this.swigDelegate12, this.swigDelegate13, this.swigDelegate14, this.swigDelegate15, this.swigDelegate16, this.swigDelegate17, this.swigDelegate18, this.swigDelegate19, this.swigDelegate20, this.swigDelegate21, this.swigDelegate22, this.swigDelegate23, this.swigDelegate24, this.swigDelegate25, this.swigDelegate26, this.swigDelegate27, this.swigDelegate28);
  }

  /// <summary>
  /// Finds the method with this exact name and parameter types, public or not, on the runtime type.
  /// It returns true only if that method is declared in a class derived from this one. An instance
  /// of exactly this class gives false, because IsSubclassOf of a type with itself is false. For
  /// Derived : Domainmodel_PerpendicularityTolerance overriding isA, DeclaringType is Derived,
  /// giving true. A Derived2 : Derived with no override of its own also gives true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, (System.Reflection.Binder) null, methodTypes, (System.Reflection.ParameterModifier[]) null).DeclaringType.IsSubclassOf(typeof (Domainmodel_PerpendicularityTolerance));
  }

  /// <summary>
  /// Native code calls this when it invokes queryX on an object whose subclass overrides it. It
  /// wraps the raw protocolClass pointer with GetRXObject flags (false, false), dispatches
  /// virtually to the override, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor chosen by the override; there is no exception handling,
  /// unlike the void callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and pass it to native code, since a managed exception
  /// must not unwind through native frames. The specific catches come first because C# rejects a
  /// derived-type catch that follows its base. OdEdEmptyInput and OdEdOtherInput are converted to
  /// OdError and sent through throw_native_OdError. Any other exception is sent as its ToString()
  /// text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdError) ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdError) ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The managed result is cast to int to fit delegate type 3, which returns int across the
  /// boundary.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) this.drawableType();
  }

  /// <summary>
  /// A direct passthrough: bools cross the boundary unchanged, and there is no conversion and no
  /// exception handling.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// A value-returning callback with error forwarding. Each catch reports the error to native code
  /// and then rethrows. Because every catch ends in a throw, ret is definitely assigned at the
  /// return, as C# requires.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr ret;
    try {
      // The OdDbStub returned by the override is reduced to its raw handle, which is what native
      // code receives.
      HandleRef tmp = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());
      ret = tmp.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdError) ex);
      throw ex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdError) ex);
      throw ex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
    return ret;
  }

  /// <summary>
  /// Wraps the raw pGsNode as an OdGsCache using flags (false, false) before calling the override.
  /// Errors follow the same forwarding as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdError) ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdError) ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the OdGsCache the override gives back; there is no try block here.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped as OdGiViewportDraw for the override. Failures are
  /// reported to native code rather than propagated.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdError) ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdError) ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps vd the same way as subViewportDraw and returns the override's uint flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// The override's flags pass straight back as uint to match delegate type 10.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model reported by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// The overload that takes a name (slot 12, swigMethodTypes12 = string) is connected separately
  /// from the entity-definition overload in slot 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// The native entity-definition pointer is wrapped as OdDAI_Entity with flags (false, false).
  /// Matching on OdDAI_Entity in swigMethodTypes13 keeps this slot apart from the name overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf, slot 14. It is connected only when the string overload itself is
  /// overridden.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  /// <summary>
  /// Entity-based isKindOf, slot 15. The pointer is wrapped like the isInstanceOf overload.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity description reported by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Same forward-and-rethrow shape as the id callback. The OdRxValue from the override is reduced
  /// to its handle for native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr ret;
    try {
      HandleRef tmp = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName));
      ret = tmp.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdError) ex);
      throw ex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdError) ex);
      throw ex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
    return ret;
  }

  /// <summary>
  /// Name-based testAttr, slot 18, passed straight through with no error forwarding.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other pointer-wrapping callbacks, this one wraps the attribute with GetRXObject
  /// flags (true, false).
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// A parameterless void callback. Its exceptions are converted for native code in the same order
  /// as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdError) ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdError) ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts in slot 21, with the same error forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdError) ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdError) ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The native value is wrapped in a new OdRxValue with false as the second argument, the same
  /// form getAttr uses for its results.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The explicit-attribute pointer is wrapped with flags (true, false), as in testAttr__SWIG_1.
  /// The value is wrapped like the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The void callback for slot 24. Override errors reach native code through throw_native_OdError
  /// or throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdError) ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdError) ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int, the return type of delegate type 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int) this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance as OdDAI_ApplicationInstance with flags (false, false). Errors are
  /// forwarded like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdError) ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdError) ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The same wrapping as copyFromLateImpl, but the bool result is returned directly with no try
  /// block.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The last value-returning callback with forward-and-rethrow. It returns the handle of the
  /// attribute key collection from the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr ret;
    try {
      HandleRef tmp = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
      ret = tmp.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdError) ex);
      throw ex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdError) ex);
      throw ex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
    return ret;
  }

  /// <summary>
  /// Each array lists a method's exact parameter types for the reflection lookup in
  /// SwigDerivedClassHasMethod, and its index matches the delegate slot. Static initializers run
  /// before any instance constructor, so all the arrays exist when SwigDirectorConnect runs.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[1]
  {
    typeof (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)
  };
  /// <summary>
  /// An empty array matches only the parameterless overload, here isA().
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[0];
  private static Type[] swigMethodTypes2 = new Type[1]
  {
    typeof (QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)
  };
  private static Type[] swigMethodTypes3 = new Type[0];
  private static Type[] swigMethodTypes4 = new Type[0];
  private static Type[] swigMethodTypes5 = new Type[0];
  private static Type[] swigMethodTypes6 = new Type[1]
  {
    typeof (QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)
  };
  private static Type[] swigMethodTypes7 = new Type[0];
  private static Type[] swigMethodTypes8 = new Type[1]
  {
    typeof (QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)
  };
  private static Type[] swigMethodTypes9 = new Type[1]
  {
    typeof (QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)
  };
  private static Type[] swigMethodTypes10 = new Type[0];
  private static Type[] swigMethodTypes11 = new Type[0];
  /// <summary>
  /// Slots 12 and 13 share the name isInstanceOf. These arrays (string versus OdDAI_Entity) let
  /// reflection tell the two overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[1]
  {
    typeof (string)
  };
  private static Type[] swigMethodTypes13 = new Type[1]
  {
    typeof (QUALENIX.Sdai.sdai.OdDAI_Entity)
  };
  private static Type[] swigMethodTypes14 = new Type[1]
  {
    typeof (string)
  };
  private static Type[] swigMethodTypes15 = new Type[1]
  {
    typeof (QUALENIX.Sdai.sdai.OdDAI_Entity)
  };
  private static Type[] swigMethodTypes16 = new Type[0];
  private static Type[] swigMethodTypes17 = new Type[1]
  {
    typeof (string)
  };
  private static Type[] swigMethodTypes18 = new Type[1]
  {
    typeof (string)
  };
  private static Type[] swigMethodTypes19 = new Type[1]
  {
    typeof (QUALENIX.Sdai.sdai.OdDAI_Attribute)
  };
  private static Type[] swigMethodTypes20 = new Type[0];
  private static Type[] swigMethodTypes21 = new Type[0];
  /// <summary>
  /// Two entries are needed because putAttr takes two arguments. The order must match the declared
  /// parameter order for GetMethod to find the override.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[2]
  {
    typeof (string),
    typeof (QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)
  };
  /// <summary>
  /// The OdDAI_ExplicitAttribute first parameter separates this putAttr overload from slot 22's
  /// string version.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[2]
  {
    typeof (QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute),
    typeof (QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)
  };
  private static Type[] swigMethodTypes24 = new Type[1]
  {
    typeof (string)
  };
  private static Type[] swigMethodTypes25 = new Type[1]
  {
    typeof (QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)
  };
  private static Type[] swigMethodTypes26 = new Type[1]
  {
    typeof (QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)
  };
  private static Type[] swigMethodTypes27 = new Type[1]
  {
    typeof (QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)
  };
  /// <summary>
  /// The last empty array, for getDynamicAttributesKeyData in slot 28.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[0];
  /// <summary>
  /// The nested delegate types give the native callback signatures: objects as IntPtr, names as
  /// string, enum results as int and flag sets as uint. The number in each name is the slot it
  /// serves in SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PerpendicularityTolerance_0(IntPtr protocolClass);

  public delegate IntPtr SwigDelegateDomainmodel_PerpendicularityTolerance_1();

  public delegate void SwigDelegateDomainmodel_PerpendicularityTolerance_2(IntPtr pSource);

  public delegate int SwigDelegateDomainmodel_PerpendicularityTolerance_3();

  public delegate bool SwigDelegateDomainmodel_PerpendicularityTolerance_4();

  public delegate IntPtr SwigDelegateDomainmodel_PerpendicularityTolerance_5();

  public delegate void SwigDelegateDomainmodel_PerpendicularityTolerance_6(IntPtr pGsNode);

  public delegate IntPtr SwigDelegateDomainmodel_PerpendicularityTolerance_7();

  public delegate void SwigDelegateDomainmodel_PerpendicularityTolerance_8(IntPtr arg0);

  public delegate uint SwigDelegateDomainmodel_PerpendicularityTolerance_9(IntPtr vd);

  public delegate uint SwigDelegateDomainmodel_PerpendicularityTolerance_10();

  public delegate IntPtr SwigDelegateDomainmodel_PerpendicularityTolerance_11();

  public delegate bool SwigDelegateDomainmodel_PerpendicularityTolerance_12(string entityName);

  /// <summary>
  /// Passes the entity definition as a raw pointer; SwigDirectorMethodisInstanceOf__SWIG_1 wraps it
  /// before calling the override.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_PerpendicularityTolerance_13(IntPtr entityDef);

  public delegate bool SwigDelegateDomainmodel_PerpendicularityTolerance_14(string entityName);

  public delegate bool SwigDelegateDomainmodel_PerpendicularityTolerance_15(IntPtr entityDef);

  public delegate IntPtr SwigDelegateDomainmodel_PerpendicularityTolerance_16();

  public delegate IntPtr SwigDelegateDomainmodel_PerpendicularityTolerance_17(string attrName);

  public delegate bool SwigDelegateDomainmodel_PerpendicularityTolerance_18(string explicitAttrName);

  public delegate bool SwigDelegateDomainmodel_PerpendicularityTolerance_19(IntPtr attribute);

  public delegate void SwigDelegateDomainmodel_PerpendicularityTolerance_20();

  public delegate void SwigDelegateDomainmodel_PerpendicularityTolerance_21();

  public delegate bool SwigDelegateDomainmodel_PerpendicularityTolerance_22(string explicitAttrName, IntPtr val);

  /// <summary>
  /// Both arguments cross as raw pointers; the callback wraps them as OdDAI_ExplicitAttribute and
  /// OdRxValue.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_PerpendicularityTolerance_23(IntPtr explicitAttr, IntPtr val);

  public delegate void SwigDelegateDomainmodel_PerpendicularityTolerance_24(string explicitAttrName);

  /// <summary>
  /// Returns int, so the comparison result is cast in SwigDirectorMethodcomparedToLateImpl before
  /// it reaches native code.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_PerpendicularityTolerance_25(IntPtr otherInstance);

  public delegate void SwigDelegateDomainmodel_PerpendicularityTolerance_26(IntPtr otherInstance);

  public delegate bool SwigDelegateDomainmodel_PerpendicularityTolerance_27(IntPtr otherInstance);

  public delegate IntPtr SwigDelegateDomainmodel_PerpendicularityTolerance_28();
}
}
