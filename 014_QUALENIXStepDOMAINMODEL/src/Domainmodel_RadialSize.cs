/*
 * Exposes a native radial-size domain-model object to .NET and lets .NET subclasses override its
 * virtual methods. Each wrapper holds a native pointer, and each public call forwards it to
 * DOMAINMODEL_GlobalsPINVOKE, then rethrows in managed code any exception the native side left
 * pending. Overridable public methods use reflection against fixed parameter-type arrays to decide
 * whether the runtime type overrides them, and call either the native class's own implementation
 * or the ordinary virtual entry. The parameterless constructor registers one callback delegate per
 * overridden method with the native object. Through those callbacks native code reaches the
 * managed overrides, which unwrap pointer arguments, run the override and turn managed exceptions
 * into native errors. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

public class Domainmodel_RadialSize : QUALENIX.Step.DOMAINMODEL.Domainmodel_DimensionalSize {
  /// <summary>
  /// Native pointer to this class's own view of the object, kept apart from the upcast pointer the
  /// base class holds. Dispose zeroes it, which is how later Dispose calls know the native side is
  /// already released. HandleRef keeps this wrapper reachable for the length of each P/Invoke call
  /// that receives it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted to the base-class
  /// type, while this class keeps the unconverted one for its own calls. cMemoryOwn decides whether
  /// Dispose deletes the native object. Unlike the parameterless constructor, this path connects no
  /// callbacks, so wrappers made by desc, createObject or cast do not route native virtual calls to
  /// managed overrides.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_RadialSize(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);

  }

  /// <summary>
  /// Lets other wrappers pass this object into native calls. A null wrapper becomes a zero handle,
  /// so the native side receives a null pointer rather than this method throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_RadialSize obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the wrapper itself, so concurrent Dispose calls on one instance run one at a time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier Dispose already ran. The native object is then left alone
      // and only the base is called again.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete. base.Dispose, which reads the
          // same inherited flag, and any repeated Dispose then see the object as not owned and
          // never delete it a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_RadialSize(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so a borrowed wrapper also
        // stops referring to the native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every Dispose, even when the handle was already zero, so base-class cleanup is
      // still reached.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type, without needing an instance. Native
  /// functions leave an exception pending instead of throwing across the boundary; the check right
  /// after each call turns it into a managed throw before the result is used.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() { 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass _r = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_desc(), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return _r;
  }

  /// <summary>
  /// If the runtime type is a managed subclass that declares its own isA, the plain native entry
  /// would route back through the callback into that override. The explicit entry, which runs this
  /// class's native implementation, is used instead, so a subclass calling base.isA() gets the
  /// native answer without recursing. For a plain Domainmodel_RadialSize the ordinary virtual entry
  /// is called.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() { 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass _r = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_isASwigExplicitDomainmodel_RadialSize(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_isA(swigCPtr), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return _r;
  }

  /// <summary>
  /// Uses the same override routing as isA, keyed by swigMethodTypes0. The protocol class is passed
  /// as its native handle, so a null argument reaches native code as a null pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) { 
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject _r = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_queryXSwigExplicitDomainmodel_RadialSize(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return _r;
  }

  /// <summary>
  /// Static, and hides the base class's initEntity with new. It forwards the entity's native handle
  /// and checks for a pending exception.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model through the first native createObject
  /// overload and wraps it. The first GetRXObject flag is true here and in cast, but false in desc,
  /// isA and queryX.
  /// </summary>
  public new static Domainmodel_RadialSize createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_RadialSize _r = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RadialSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return _r;
  }

  /// <summary>
  /// Converts any wrapped object to this type through the native cast. A null pObj is passed as a
  /// null pointer, and the outcome for an object of another type is decided natively.
  /// </summary>
  public static Domainmodel_RadialSize cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) { 
    Domainmodel_RadialSize _r = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RadialSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return _r;
  }

  /// <summary>
  /// The native integer is cast to the enum with no range check, so an integer that has no named
  /// member comes back as that raw value.
  /// </summary>
  public Domainmodel_RadialTypeEnum getGeometryType() {
    int _r = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_getGeometryType(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_RadialTypeEnum)_r;
  }

  /// <summary>
  /// The enum is sent as its underlying int, and nothing on the managed side checks the value.
  /// </summary>
  public void setGeometryType(Domainmodel_RadialTypeEnum GeometryType) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_setGeometryType(swigCPtr, (int)GeometryType);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as getGeometryType: a raw int from native code is cast to the enum unchecked.
  /// </summary>
  public Domainmodel_AdjoiningOrCentredEnum getRadiusType() {
    int _r = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_getRadiusType(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_AdjoiningOrCentredEnum)_r;
  }

  /// <summary>
  /// Sends the enum's underlying int unchanged to the native setter.
  /// </summary>
  public void setRadiusType(Domainmodel_AdjoiningOrCentredEnum RadiusType) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_setRadiusType(swigCPtr, (int)RadiusType);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates and owns a new native object. The pending-exception check comes before
  /// SwigDirectorConnect, so a failed native construction is reported before any callbacks are
  /// registered on the pointer. The delegates stay referenced by this object's fields, because
  /// native code holds only function pointers that the garbage collector cannot track.
  /// </summary>
  public Domainmodel_RadialSize() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_RadialSize(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegate fields are already filled when
    // DelegateHolder receives this instance.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same override routing as isA, keyed by swigMethodTypes17, the single-string overload.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned value wrapper does not take ownership of the native value (second argument
    // false).
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_getAttrSwigExplicitDomainmodel_RadialSize(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance. Routing is keyed by swigMethodTypes16,
  /// the parameterless signature.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() { 
    QUALENIX.Sdai.sdai.OdDAI_Entity _r = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_getInstanceTypeSwigExplicitDomainmodel_RadialSize(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_getInstanceType(swigCPtr), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return _r;
  }

  /// <summary>
  /// Only the name-based overload is wrapped here. The routing key swigMethodTypes22 matches
  /// (string, OdRxValue), so a subclass that overrides only the OdDAI_ExplicitAttribute overload
  /// does not switch this call to the explicit entry. The value crosses as its native handle.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool _r = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_putAttrSwigExplicitDomainmodel_RadialSize(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return _r;
  }

  /// <summary>
  /// Keyed by swigMethodTypes18, the string overload. An override of only the OdDAI_Attribute
  /// overload leaves this routing on the ordinary entry.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool _r = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_testAttrSwigExplicitDomainmodel_RadialSize(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return _r;
  }

  /// <summary>
  /// Void form of the same routing. The pending check runs after whichever branch was taken.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_unsetAttrSwigExplicitDomainmodel_RadialSize(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper and hides the base class's version. It asks the
  /// native side for the class name of whatever object ptr points to.
  /// </summary>
  protected new static string getRealClassName(System.IntPtr ptr) { 
    string _r = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_getRealClassName(ptr); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return _r;
  }

  /// <summary>
  /// Parameterless createObject overload. It needs no model and wraps the new instance with the
  /// same flags as the model overload.
  /// </summary>
  public new static Domainmodel_RadialSize createObject() {
    Domainmodel_RadialSize _r = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RadialSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_createObject__SWIG_1(), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return _r;
  }

  /// <summary>
  /// Callback signatures handed to native code, one per overridable method. Index n matches
  /// swigDelegate n, swigMethodTypes n and the n-th delegate argument of director_connect. Wrapped
  /// objects cross as IntPtr and are rewrapped by the SwigDirectorMethod functions.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_RadialSize_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_RadialSize_1();
  public delegate void SwigDelegateDomainmodel_RadialSize_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_RadialSize_3();
  public delegate bool SwigDelegateDomainmodel_RadialSize_4();
  public delegate IntPtr SwigDelegateDomainmodel_RadialSize_5();
  public delegate void SwigDelegateDomainmodel_RadialSize_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_RadialSize_7();
  public delegate void SwigDelegateDomainmodel_RadialSize_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_RadialSize_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_RadialSize_10();
  public delegate IntPtr SwigDelegateDomainmodel_RadialSize_11();
  public delegate bool SwigDelegateDomainmodel_RadialSize_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_RadialSize_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_RadialSize_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_RadialSize_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_RadialSize_16();
  public delegate IntPtr SwigDelegateDomainmodel_RadialSize_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_RadialSize_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_RadialSize_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_RadialSize_20();
  public delegate void SwigDelegateDomainmodel_RadialSize_21();
  public delegate bool SwigDelegateDomainmodel_RadialSize_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_RadialSize_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_RadialSize_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_RadialSize_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_RadialSize_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_RadialSize_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_RadialSize_28();
  private global::System.Object locker = new global::System.Object();

  /// <summary>
  /// Strong references to the callbacks, kept for the life of this wrapper. A field stays null when
  /// the runtime type does not override the matching method.
  /// </summary>
  private SwigDelegateDomainmodel_RadialSize_0 swigDelegate0;
  private SwigDelegateDomainmodel_RadialSize_1 swigDelegate1;
  private SwigDelegateDomainmodel_RadialSize_2 swigDelegate2;
  private SwigDelegateDomainmodel_RadialSize_3 swigDelegate3;
  private SwigDelegateDomainmodel_RadialSize_4 swigDelegate4;
  private SwigDelegateDomainmodel_RadialSize_5 swigDelegate5;
  private SwigDelegateDomainmodel_RadialSize_6 swigDelegate6;
  private SwigDelegateDomainmodel_RadialSize_7 swigDelegate7;
  private SwigDelegateDomainmodel_RadialSize_8 swigDelegate8;
  private SwigDelegateDomainmodel_RadialSize_9 swigDelegate9;
  private SwigDelegateDomainmodel_RadialSize_10 swigDelegate10;
  private SwigDelegateDomainmodel_RadialSize_11 swigDelegate11;
  private SwigDelegateDomainmodel_RadialSize_12 swigDelegate12;
  private SwigDelegateDomainmodel_RadialSize_13 swigDelegate13;
  private SwigDelegateDomainmodel_RadialSize_14 swigDelegate14;
  private SwigDelegateDomainmodel_RadialSize_15 swigDelegate15;
  private SwigDelegateDomainmodel_RadialSize_16 swigDelegate16;
  private SwigDelegateDomainmodel_RadialSize_17 swigDelegate17;
  private SwigDelegateDomainmodel_RadialSize_18 swigDelegate18;
  private SwigDelegateDomainmodel_RadialSize_19 swigDelegate19;
  private SwigDelegateDomainmodel_RadialSize_20 swigDelegate20;
  private SwigDelegateDomainmodel_RadialSize_21 swigDelegate21;
  private SwigDelegateDomainmodel_RadialSize_22 swigDelegate22;
  private SwigDelegateDomainmodel_RadialSize_23 swigDelegate23;
  private SwigDelegateDomainmodel_RadialSize_24 swigDelegate24;
  private SwigDelegateDomainmodel_RadialSize_25 swigDelegate25;
  private SwigDelegateDomainmodel_RadialSize_26 swigDelegate26;
  private SwigDelegateDomainmodel_RadialSize_27 swigDelegate27;
  private SwigDelegateDomainmodel_RadialSize_28 swigDelegate28;

  /// <summary>
  /// Builds a delegate only for the methods the runtime type overrides, then registers all 29 slots
  /// with the native object in one call, null slots included. For example, a subclass overriding
  /// only getAttr(string) ends with swigDelegate17 set and the other 28 passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_RadialSize_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_RadialSize_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_RadialSize_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_RadialSize_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_RadialSize_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_RadialSize_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_RadialSize_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_RadialSize_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_RadialSize_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_RadialSize_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_RadialSize_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_RadialSize_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. The type arrays, not the
    // names, tell the overloads apart, so each overload gets its own slot and its own check.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_RadialSize_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_RadialSize_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_RadialSize_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_RadialSize_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_RadialSize_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_RadialSize_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_RadialSize_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_RadialSize_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_RadialSize_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_RadialSize_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_RadialSize_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_RadialSize_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_RadialSize_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_RadialSize_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_RadialSize_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_RadialSize_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_RadialSize_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates are passed positionally, so their order must match the index scheme exactly;
    // swapping two would bind a native virtual to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RadialSize_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type with the exact parameter types, public or not,
  /// instance only. The result is true only if the declaring type is a strict subclass, because
  /// IsSubclassOf is false for this class itself. Example: class Hole : Domainmodel_RadialSize
  /// overriding isA makes GetMethod return Hole.isA, whose DeclaringType is Hole, so the result is
  /// true. The lookup runs on every routed call and is not cached.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_RadialSize));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The callbacks below run when native code invokes a virtual method on this object. Each rewraps
  /// pointer arguments with both GetRXObject flags false, calls the managed method, which
  /// dispatches to the subclass override, and returns a native handle or primitive.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor the override returns. A null result becomes a zero handle
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every managed exception and report it through DOMAINMODEL_Globals instead
  /// of letting it unwind into native frames. The specific kinds are caught first; System.Exception
  /// comes last and passes its ToString text.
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
} catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// The drawable-type result crosses to native code as an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) (((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType());
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks wrap their body in an immediately invoked Func so a try/catch can
  /// produce the return value. After reporting the error natively, each catch rethrows, which gives
  /// the lambda an exit path that needs no value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(delegate() {
      try {

        QUALENIX.Kernel.TD_RootIntegrated.OdDbStub tmpRetVal = (QUALENIX.Kernel.TD_RootIntegrated.OdDbStub)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id();
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(tmpRetVal).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      
    })();
  }

  /// <summary>
  /// Rewraps the cache pointer and forwards it, with the same error reporting as copyFrom.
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
  /// Returns the handle of the override's cache object, or a zero handle if it returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Forwards the viewport-draw context to the managed subViewportDraw. Errors are reported as in
  /// copyFrom.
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
  /// The flags from the override are returned unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls through the OdDAI_OdDAIObjectSDAI type of this object and returns the model wrapper's
  /// handle, which is zero if the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based isInstanceOf, registered in slot 12. Slot 13 below takes an entity definition
  /// instead.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf, slot 14. Slot 15 takes the entity-definition form.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxValue produced by the override and reports errors the same way
  /// as id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(delegate() {
      try {

        QUALENIX.Kernel.TD_RootIntegrated.OdRxValue tmpRetVal = (QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName);
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(tmpRetVal).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      
    })();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// This overload wraps the attribute with the first GetRXObject flag true, while the other
  /// callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Forwards to setInverseCounterParts, with the same error reporting as copyFrom.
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

  /// <summary>
  /// Forwards to resetInverseCounterParts, with the same error reporting as copyFrom.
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
} catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// val is wrapped without ownership, so the native caller keeps responsibility for the value. It
  /// calls putAttr(string, OdRxValue), which for a subclass is its override.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Rewraps the attribute with the first flag true, as testAttr__SWIG_1 does, and wraps the value
  /// without ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards to unsetAttr, with the same error reporting as copyFrom.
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
} catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// The comparison result is cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int) comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Forwards to copyFromLateImpl with the other instance rewrapped, and reports errors as copyFrom
  /// does.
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
  /// Returns the override's bool directly, with no exception handling around the call.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Calls getDynamicAttributesKeyData with no cast and returns the collection's handle. Error
  /// handling matches id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(delegate() {
      try {

        QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection tmpRetVal = getDynamicAttributesKeyData();
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(tmpRetVal).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      
    })();
  }

  // Ensure methodTypes are added in correct declaration order of original functions
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload, which is the form isA takes.
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  /// <summary>
  /// typeof(string) selects the name-based isInstanceOf. Entry 13 selects the OdDAI_Entity
  /// overload.
  /// </summary>
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  /// <summary>
  /// Multi-parameter arrays must list the types in declaration order, because GetMethod matches
  /// them position by position.
  /// </summary>
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
}

}
