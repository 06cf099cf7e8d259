/*
 * Wraps a native geometric-tolerance object that carries a datum-system reference, reached through
 * a handle in swigCPtr and the DOMAINMODEL_GlobalsPINVOKE entry points. Most public wrappers call
 * one native function and then check DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException, so a native
 * error is rethrown here as a managed exception once the call has returned. The parameterless
 * constructor creates the native object, owns it, and then connects director callbacks. Those
 * callbacks let native code call overrides declared in a managed subclass. Dispose releases the
 * native object only while this wrapper still owns it, then clears the handle. Overridable methods
 * use reflection to pick between the native virtual entry and its explicit counterpart.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Managed face of one native entity, layered on Domainmodel_GeometricTolerance. This class keeps
/// its own pointer for its own calls, while the base class is given the upcast pointer. Subclasses
/// can override the attribute, type and drawing methods and have native code call them back.
/// </summary>
public class Domainmodel_ConcentricityTolerance : Domainmodel_GeometricTolerance {
  /// <summary>
  /// Native pointer for this class's own entry points, paired with this wrapper in a HandleRef.
  /// Dispose resets it to IntPtr.Zero, and getCPtr hands it out as is.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The 29 delegate fields, indexed 0 to 28, line up one-to-one with the parameters of
  /// director_connect. A field stays null unless a subclass overrides the matching method. Because
  /// native code holds the function pointers built from these delegates, keeping the delegates in
  /// fields keeps them reachable for as long as this wrapper is.
  /// </summary>
  private SwigDelegateDomainmodel_ConcentricityTolerance_0 swigDelegate0;
  private SwigDelegateDomainmodel_ConcentricityTolerance_1 swigDelegate1;
  private SwigDelegateDomainmodel_ConcentricityTolerance_2 swigDelegate2;
  private SwigDelegateDomainmodel_ConcentricityTolerance_3 swigDelegate3;
  private SwigDelegateDomainmodel_ConcentricityTolerance_4 swigDelegate4;
  private SwigDelegateDomainmodel_ConcentricityTolerance_5 swigDelegate5;
  private SwigDelegateDomainmodel_ConcentricityTolerance_6 swigDelegate6;
  private SwigDelegateDomainmodel_ConcentricityTolerance_7 swigDelegate7;
  private SwigDelegateDomainmodel_ConcentricityTolerance_8 swigDelegate8;
  private SwigDelegateDomainmodel_ConcentricityTolerance_9 swigDelegate9;
  private SwigDelegateDomainmodel_ConcentricityTolerance_10 swigDelegate10;
  private SwigDelegateDomainmodel_ConcentricityTolerance_11 swigDelegate11;
  private SwigDelegateDomainmodel_ConcentricityTolerance_12 swigDelegate12;
  private SwigDelegateDomainmodel_ConcentricityTolerance_13 swigDelegate13;
  private SwigDelegateDomainmodel_ConcentricityTolerance_14 swigDelegate14;
  private SwigDelegateDomainmodel_ConcentricityTolerance_15 swigDelegate15;
  private SwigDelegateDomainmodel_ConcentricityTolerance_16 swigDelegate16;
  private SwigDelegateDomainmodel_ConcentricityTolerance_17 swigDelegate17;
  private SwigDelegateDomainmodel_ConcentricityTolerance_18 swigDelegate18;
  private SwigDelegateDomainmodel_ConcentricityTolerance_19 swigDelegate19;
  private SwigDelegateDomainmodel_ConcentricityTolerance_20 swigDelegate20;
  private SwigDelegateDomainmodel_ConcentricityTolerance_21 swigDelegate21;
  private SwigDelegateDomainmodel_ConcentricityTolerance_22 swigDelegate22;
  private SwigDelegateDomainmodel_ConcentricityTolerance_23 swigDelegate23;
  private SwigDelegateDomainmodel_ConcentricityTolerance_24 swigDelegate24;
  private SwigDelegateDomainmodel_ConcentricityTolerance_25 swigDelegate25;
  private SwigDelegateDomainmodel_ConcentricityTolerance_26 swigDelegate26;
  private SwigDelegateDomainmodel_ConcentricityTolerance_27 swigDelegate27;
  private SwigDelegateDomainmodel_ConcentricityTolerance_28 swigDelegate28;
  private object locker = new object();
  
 /// <summary>
 /// Builds a wrapper around an existing native pointer. The base constructor receives the pointer
 /// converted by the Upcast entry, so base-class calls see the base part of the object. This class
 /// keeps the unconverted cPtr for its own calls. cMemoryOwn decides whether Dispose may delete the
 /// native object. No director is connected on this path, so native code never calls back into
 /// overrides of a wrapper built this way.
 /// </summary>
 [EditorBrowsable(EditorBrowsableState.Never)] public Domainmodel_ConcentricityTolerance(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
 /// <summary>
 /// Lets other wrappers pass this object to native code. A null argument yields a HandleRef holding
 /// IntPtr.Zero rather than throwing, so native callees receive a null pointer.
 /// </summary>
 [EditorBrowsable(EditorBrowsableState.Never)] public static HandleRef getCPtr(Domainmodel_ConcentricityTolerance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
 /// <summary>
 /// Safe to call more than once. On a second call the handle is already zero, so nothing is deleted
 /// twice, but base.Dispose still runs each time.
 /// </summary>
 protected override void Dispose(bool disposing)
  {
    // The lock makes the read-delete-clear sequence atomic with respect to other threads disposing
    // the same wrapper, and base.Dispose runs inside it as well.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete call, so even a re-entrant Dispose
        // cannot delete the same native object twice. Wrappers built with cMemoryOwn false skip
        // the delete and only drop the handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ConcentricityTolerance(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so later getCPtr calls on this
        // wrapper pass a null pointer instead of a dangling one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Gives the base class the chance to release its own upcast handle after this class has
      // finished with the shared native object.
      base.Dispose(disposing);
    }
  }

 /// <summary>
 /// Static class descriptor from the native runtime type system, which does not depend on any
 /// instance. Compare with isA, which reports the dynamic class of a particular instance.
 /// </summary>
 public static OdRxClass desc() {
    OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_desc(), false, true);
    // Native code cannot throw across the interop boundary, so it records an exception as pending.
    // The exception is retrieved and thrown here, after the returned pointer has been wrapped.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
 /// <summary>
 /// Returns the runtime class of this instance. When a subclass overrides isA, the explicit entry
 /// is used. That entry runs this class's own native implementation rather than the virtual one, so
 /// a base.isA() call from the override does not loop back into the override through the director.
 /// </summary>
 public override OdRxClass isA() {
    // Example: in a subclass that overrides isA, SwigDerivedClassHasMethod("isA", no parameters)
    // is true, so the explicit entry is chosen. In a plain instance of this class it is false, so
    // the virtual native isA is called.
    OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_isASwigExplicitDomainmodel_ConcentricityTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
 /// <summary>
 /// Asks the native object for a protocol extension of the given class. It uses the same
 /// explicit-or-virtual choice as isA, keyed on the single OdRxClass parameter. A null
 /// protocolClass reaches native code as a null pointer through OdRxClass.getCPtr.
 /// </summary>
 public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_queryXSwigExplicitDomainmodel_ConcentricityTolerance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
 /// <summary>
 /// Static hook that hands an entity definition to the native side for this class to initialise.
 /// There is no instance state involved, and no result beyond a possible pending exception.
 /// </summary>
 public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it. It passes true as the
  /// second GetRXObject flag, whereas desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_ConcentricityTolerance createObject(OdDAI_Model model) {
    Domainmodel_ConcentricityTolerance ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ConcentricityTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
 /// <summary>
 /// Converts a generic runtime object into this wrapper type through the native cast entry. The
 /// result comes from the native side, so a failed cast is decided there and not by a managed type
 /// check.
 /// </summary>
 public static Domainmodel_ConcentricityTolerance cast(OdRxObject pObj) {
    Domainmodel_ConcentricityTolerance ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ConcentricityTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
 /// <summary>
 /// Reads the datum-system reference as an object id. The id wraps a native value and is
 /// constructed with false as its second argument.
 /// </summary>
 public OdDAIObjectId getDatumSystem() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_getDatumSystem(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
 /// <summary>
 /// Stores a new datum-system reference in the native object. Passing a null id sends a null
 /// pointer through OdDAIObjectId.getCPtr.
 /// </summary>
 public void setDatumSystem(OdDAIObjectId DatumSystem) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_setDatumSystem(swigCPtr, OdDAIObjectId.getCPtr(DatumSystem));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

 /// <summary>
 /// Looks up an attribute by name and returns it as a generic value. The explicit entry is used
 /// only when a subclass declares getAttr(string), which keeps a base.getAttr call from re-entering
 /// that override. Unknown names are handled by native code, and any error it raises surfaces
 /// through the pending-exception check.
 /// </summary>
 public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_getAttrSwigExplicitDomainmodel_ConcentricityTolerance(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
 /// <summary>
 /// Returns the entity definition describing this instance's type. It follows the same
 /// override-aware dispatch as isA.
 /// </summary>
 public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_getInstanceTypeSwigExplicitDomainmodel_ConcentricityTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
 /// <summary>
 /// Writes a named explicit attribute and returns the native success flag. Only the string-named
 /// overload is wrapped here; the OdDAI_ExplicitAttribute overload is reached from native code
 /// through the director.
 /// </summary>
 public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_putAttrSwigExplicitDomainmodel_ConcentricityTolerance(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
 /// <summary>
 /// Reports whether the named explicit attribute currently holds a value, with the same
 /// explicit-or-virtual dispatch.
 /// </summary>
 public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_testAttrSwigExplicitDomainmodel_ConcentricityTolerance(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
 /// <summary>
 /// Clears the named attribute. Being void, it branches explicitly instead of using a conditional
 /// expression, but the explicit-or-virtual rule is unchanged.
 /// </summary>
 public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_unsetAttrSwigExplicitDomainmodel_ConcentricityTolerance(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

 /// <summary>
 /// Asks native code for the class name of the object behind a raw pointer. Because it takes an
 /// IntPtr, a caller can inspect an object before choosing which wrapper to build.
 /// </summary>
 protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Creates a native instance that is not placed in any model. It uses the parameterless native
  /// overload, so it is not interchangeable with createObject(model).
  /// </summary>
  public static Domainmodel_ConcentricityTolerance createObject() {
    Domainmodel_ConcentricityTolerance ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ConcentricityTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object owned by this wrapper. The pending-exception check must come first, so
  /// director callbacks are never attached to a failed native object.
  /// </summary>
  public Domainmodel_ConcentricityTolerance() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ConcentricityTolerance(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because it passes swigCPtr to director_connect. For
    // a plain instance of this class every delegate is null, and native code keeps its own
    // implementations.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder for the subclass-specific director delegates, right
    // after they have been created.
    DelegateHolder.OnHoldSwigDirectorDelegates
      <Domainmodel_ConcentricityTolerance>(this);
    // Obtains the process memory manager and queries its current transaction once construction has
    // finished.
    MemoryManager memoryManager = MemoryManager.GetMemoryManager();
    memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Registers native-to-managed callbacks. For each overridable method, a delegate is created only
  /// when the runtime type declares an override, and the full set is then passed in one call.
  /// Example: a subclass that overrides only getAttr(string) gets swigDelegate17. The other 28 stay
  /// null, so native code calls back only for getAttr.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check is keyed on the method name and its exact parameter types. Overloaded names are
    // therefore tested separately, and overriding one overload does not connect the other.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ConcentricityTolerance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ConcentricityTolerance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ConcentricityTolerance_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ConcentricityTolerance_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ConcentricityTolerance_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ConcentricityTolerance_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ConcentricityTolerance_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ConcentricityTolerance_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ConcentricityTolerance_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ConcentricityTolerance_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ConcentricityTolerance_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ConcentricityTolerance_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have a string overload and an OdDAI_Entity overload. The two
    // forms map to separate delegates and separate native slots.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ConcentricityTolerance_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ConcentricityTolerance_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ConcentricityTolerance_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ConcentricityTolerance_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ConcentricityTolerance_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ConcentricityTolerance_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ConcentricityTolerance_18(SwigDirectorMethodtestAttr);
    // The second testAttr overload takes an OdDAI_Attribute. It has its own slot, although only
    // the string form has a public wrapper in this class.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ConcentricityTolerance_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ConcentricityTolerance_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ConcentricityTolerance_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ConcentricityTolerance_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ConcentricityTolerance_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ConcentricityTolerance_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ConcentricityTolerance_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ConcentricityTolerance_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ConcentricityTolerance_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ConcentricityTolerance_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must match the delegate indices 0 to 28 exactly, because native code binds
    // each slot by position. A null delegate leaves that slot pointing at the native
    // implementation.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConcentricityTolerance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether a method has been overridden below this class. GetMethod finds the
  /// most-derived public or non-public instance method with exactly these parameter types, and the
  /// result is true only when its declaring type is a strict subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // A type is not a subclass of itself, so methods declared in this class or in any base class
    // return false. Only a declaration in a further-derived class returns true.
    return GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_ConcentricityTolerance));
  }

  /// <summary>
  /// Director callback for queryX. It wraps the incoming native class pointer, calls the managed
  /// override, and returns the raw handle of the result. This callback has no try block, so an
  /// exception thrown by the override is not converted.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }
  /// <summary>
  /// Returns the handle of the OdRxClass produced by the overriding isA. A null result becomes
  /// IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }
  /// <summary>
  /// Void callbacks catch everything the override throws and hand it to native code as a native
  /// error or an error string, then return normally. The exception therefore does not unwind
  /// through native frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Exceptions that are not OdError types lose their type here. Only their ToString text
      // reaches native code.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }
  /// <summary>
  /// The enum result is passed as its integer value, because the native slot expects an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }
  /// <summary>
  /// The callback must return a pointer. Wrapping the body in a Func lets every catch first report
  /// the error to native code and then rethrow, so each path either returns or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        IntPtr result = OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
        return result;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // throw; keeps the original stack trace. It runs after the native error has been raised.
        throw;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }).Invoke();
  }
  /// <summary>
  /// Wraps the incoming cache pointer and calls setGsNode through the OdGiDrawable type, with the
  /// same error conversion as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }
  /// <summary>
  /// Returns the handle of the current cache object, or IntPtr.Zero when there is none.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }
  /// <summary>
  /// Returns the override's flag word unchanged as a uint. The viewport-draw pointer is wrapped
  /// without the second GetRXObject flag set.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }
  /// <summary>
  /// This callback and the following callbacks up to getAttr go through the OdDAI_OdDAIObjectSDAI
  /// type. Exceptions are not caught, except in getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }
  /// <summary>
  /// The string and entity-definition overloads each wrap their argument and forward it to the
  /// matching managed overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }
  /// <summary>
  /// The attribute value is returned as a raw OdRxValue handle. Errors are reported to native code
  /// and then rethrown, as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        IntPtr result = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
        return result;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }).Invoke();
  }
  /// <summary>
  /// Forwards the name unchanged. No conversion is needed because the string is marshalled by the
  /// delegate signature.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }
  /// <summary>
  /// Unlike most callbacks, this one wraps the attribute pointer with true as the second
  /// GetRXObject flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }
  /// <summary>
  /// setInverseCounterParts and resetInverseCounterParts take no arguments. They only add error
  /// conversion around the managed call.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }
  /// <summary>
  /// Wraps the raw value pointer in a new OdRxValue built with false as its second argument, then
  /// calls the virtual putAttr so that a subclass override receives it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }
  /// <summary>
  /// The explicit-attribute pointer is wrapped with true as the second flag, the same as the
  /// testAttr attribute overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }
  /// <summary>
  /// The comparison result, an enum, is converted to int for the native caller. Exceptions from the
  /// override are not caught here.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }
  /// <summary>
  /// Returns the override's bool unchanged, with no error conversion, unlike copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }
  /// <summary>
  /// Returns the handle of the override's attribute key collection, converting errors the same way
  /// as getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
        IntPtr result = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
        return result;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }).Invoke();
  }

  /// <summary>
  /// Delegate signatures mirror the native callback slots. Every object argument or result crosses
  /// as an IntPtr, and strings, bools, ints and uints are marshalled directly.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ConcentricityTolerance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ConcentricityTolerance_1();
  public delegate void SwigDelegateDomainmodel_ConcentricityTolerance_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ConcentricityTolerance_3();
  public delegate bool SwigDelegateDomainmodel_ConcentricityTolerance_4();
  public delegate IntPtr SwigDelegateDomainmodel_ConcentricityTolerance_5();
  public delegate void SwigDelegateDomainmodel_ConcentricityTolerance_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ConcentricityTolerance_7();
  public delegate void SwigDelegateDomainmodel_ConcentricityTolerance_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ConcentricityTolerance_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ConcentricityTolerance_10();
  public delegate IntPtr SwigDelegateDomainmodel_ConcentricityTolerance_11();
  public delegate bool SwigDelegateDomainmodel_ConcentricityTolerance_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ConcentricityTolerance_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ConcentricityTolerance_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ConcentricityTolerance_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ConcentricityTolerance_16();
  public delegate IntPtr SwigDelegateDomainmodel_ConcentricityTolerance_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ConcentricityTolerance_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ConcentricityTolerance_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ConcentricityTolerance_20();
  public delegate void SwigDelegateDomainmodel_ConcentricityTolerance_21();
  public delegate bool SwigDelegateDomainmodel_ConcentricityTolerance_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ConcentricityTolerance_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ConcentricityTolerance_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ConcentricityTolerance_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ConcentricityTolerance_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ConcentricityTolerance_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ConcentricityTolerance_28();

  /// <summary>
  /// Exact parameter lists passed to GetMethod by SwigDerivedClassHasMethod. Each array must match
  /// the managed signature of the method it checks, or the override test looks at the wrong
  /// overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload, which is not the same as passing null to
  /// GetMethod.
  /// </summary>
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
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}
}
