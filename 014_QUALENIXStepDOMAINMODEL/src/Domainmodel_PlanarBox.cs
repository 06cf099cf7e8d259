/*
 * Wraps a native planar-box object of the domain model for .NET. Every public method forwards its
 * call through DOMAINMODEL_GlobalsPINVOKE to a native entry point, then rethrows any exception
 * that call left pending. The class also lets managed subclasses override native virtual methods.
 * The parameterless constructor uses reflection to find which methods the runtime subclass
 * overrides, builds one callback delegate for each of them, and hands the whole set to the native
 * object, which then calls back into the private SwigDirectorMethod handlers. Overridable wrappers
 * such as isA or getAttr run the same reflection test to pick a native entry point, and Dispose
 * deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class receives the pointer returned by the native upcast call, while this class keeps
/// the pointer it was given. Each level therefore calls native code with its own handle.
/// </summary>
public class Domainmodel_PlanarBox : Domainmodel_DetailedGeometricModelItem {
  /// <summary>
  /// Native address of this object, paired with the wrapper so that the wrapper stays reachable
  /// while a P/Invoke call uses it. After Dispose it holds IntPtr.Zero, and any later call sends
  /// that as a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The downcast is decided by the native object behind pObj, not by a C# cast on the managed
  /// wrapper. Any native error during the cast is rethrown by the pending-exception check before
  /// the result is returned.
  /// </summary>
  public new static Domainmodel_PlanarBox cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) { Domainmodel_PlanarBox ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PlanarBox>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)),true,true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}
  /// <summary>
  /// Static descriptor of the native class itself, needing no instance. This differs from isA
  /// below, which asks a particular object for its class.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() { QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_desc(),false,true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn tells Dispose whether it must delete the
  /// native object. EditorBrowsable(Never) hides the constructor from editor completion, and the
  /// other public ways to get an instance in this class are createObject, cast and the
  /// parameterless constructor.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PlanarBox(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_SWIGUpcast(cPtr), cMemoryOwn) {
    // Set only after the chained base constructor has taken the upcast pointer, so this field
    // keeps the address used by this class's own entry points.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native code. A null wrapper becomes a zero handle, so
  /// the native side receives a null pointer instead of the call failing on the managed side.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PlanarBox obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The whole body runs under a lock on this instance. Two threads disposing the same wrapper at
  /// once therefore cannot both reach the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // The native object is deleted only when one is still attached and this wrapper owns it. A
      // wrapper built with cMemoryOwn false just detaches and leaves the native object alive.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before the delete. A second Dispose call on the same wrapper then
        // finds swigCMemOwn false and skips the delete.
        swigCMemOwn = false;
        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PlanarBox(swigCPtr);
      }
      // The handle is cleared whether or not a delete happened. getCPtr and every later native
      // call then pass IntPtr.Zero instead of an address that may already be freed.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // The base class releases its own handle only after this level has let go of the native
      // object.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// When a managed subclass overrides isA, the SwigExplicit entry point runs the native type's own
  /// isA. Otherwise the plain entry point dispatches virtually. Example: MyBox derives from
  /// Domainmodel_PlanarBox and overrides isA with a call to base.isA(). The reflection test returns
  /// true, so base.isA() gets the native answer instead of being routed back into MyBox.isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() { QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_isASwigExplicitDomainmodel_PlanarBox(swigCPtr),false,true) : QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_isA(swigCPtr),false,true)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}
  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA, keyed by the one-parameter OdRxClass
  /// signature held in swigMethodTypes0. protocolClass crosses the boundary as its native pointer,
  /// and the result comes back wrapped by GetRXObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) { QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_queryXSwigExplicitDomainmodel_PlanarBox(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)),false,true) : QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)),false,true)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}

  /// <summary>
  /// Static: passes the native pointer of an entity definition to the native initializer for this
  /// type. No instance is involved, and a native failure surfaces as a managed exception right
  /// after the call.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object in the given model and wraps it. The overload without a model calls
  /// a different native entry point.
  /// </summary>
  public new static Domainmodel_PlanarBox createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) { Domainmodel_PlanarBox ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PlanarBox>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)),true,true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}
  /// <summary>
  /// Builds a new OdDAIObjectId wrapper on each call around the pointer the native getter returns,
  /// so two calls give two distinct managed objects.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getPlacement() { QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_getPlacement(swigCPtr), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}
  /// <summary>
  /// The id is sent as its native pointer, and the stored placement is whatever the native setter
  /// keeps.
  /// </summary>
  public void setPlacement(QUALENIX.Sdai.sdai.OdDAIObjectId Placement) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_setPlacement(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Placement)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// The sizes cross the boundary as plain doubles. This class makes no range check, so any limit
  /// on SizeInX or SizeInY is applied by the native setters.
  /// </summary>
  public double getSizeInX() { double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_getSizeInX(swigCPtr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}
  public void setSizeInX(double SizeInX) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_setSizeInX(swigCPtr, SizeInX); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
  public double getSizeInY() { double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_getSizeInY(swigCPtr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}
  public void setSizeInY(double SizeInY) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_setSizeInY(swigCPtr, SizeInY); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// There is one delegate type for each native virtual that a managed subclass may override. The
  /// number in each name matches the swigDelegate field, the swigMethodTypes array and the
  /// director_connect argument slot with the same number. Native objects cross as IntPtr, and
  /// strings and numbers cross as themselves.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PlanarBox_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PlanarBox_1();
  public delegate void SwigDelegateDomainmodel_PlanarBox_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PlanarBox_3();
  public delegate bool SwigDelegateDomainmodel_PlanarBox_4();
  public delegate IntPtr SwigDelegateDomainmodel_PlanarBox_5();
  public delegate void SwigDelegateDomainmodel_PlanarBox_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PlanarBox_7();
  public delegate void SwigDelegateDomainmodel_PlanarBox_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PlanarBox_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PlanarBox_10();
  public delegate IntPtr SwigDelegateDomainmodel_PlanarBox_11();
  /// <summary>
  /// Slots 12 and 13 are the two isInstanceOf overloads, by entity name and by entity definition.
  /// Slots 14 and 15 are the matching isKindOf pair.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_PlanarBox_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlanarBox_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PlanarBox_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlanarBox_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PlanarBox_16();
  public delegate IntPtr SwigDelegateDomainmodel_PlanarBox_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PlanarBox_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PlanarBox_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PlanarBox_20();
  public delegate void SwigDelegateDomainmodel_PlanarBox_21();
  /// <summary>
  /// Slots 22 and 23 are the putAttr overloads, by attribute name and by explicit-attribute object.
  /// In both, the value arrives as a raw pointer.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_PlanarBox_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PlanarBox_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PlanarBox_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PlanarBox_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PlanarBox_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PlanarBox_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PlanarBox_28();

  /// <summary>
  /// Each field keeps its delegate referenced for as long as this wrapper lives. Without such a
  /// reference, the garbage collector could reclaim a delegate whose function pointer native code
  /// still holds and calls.
  /// </summary>
  private SwigDelegateDomainmodel_PlanarBox_0 swigDelegate0;
  private SwigDelegateDomainmodel_PlanarBox_1 swigDelegate1;
  private SwigDelegateDomainmodel_PlanarBox_2 swigDelegate2;
  private SwigDelegateDomainmodel_PlanarBox_3 swigDelegate3;
  private SwigDelegateDomainmodel_PlanarBox_4 swigDelegate4;
  private SwigDelegateDomainmodel_PlanarBox_5 swigDelegate5;
  private SwigDelegateDomainmodel_PlanarBox_6 swigDelegate6;
  private SwigDelegateDomainmodel_PlanarBox_7 swigDelegate7;
  private SwigDelegateDomainmodel_PlanarBox_8 swigDelegate8;
  private SwigDelegateDomainmodel_PlanarBox_9 swigDelegate9;
  private SwigDelegateDomainmodel_PlanarBox_10 swigDelegate10;
  private SwigDelegateDomainmodel_PlanarBox_11 swigDelegate11;
  private SwigDelegateDomainmodel_PlanarBox_12 swigDelegate12;
  private SwigDelegateDomainmodel_PlanarBox_13 swigDelegate13;
  private SwigDelegateDomainmodel_PlanarBox_14 swigDelegate14;
  private SwigDelegateDomainmodel_PlanarBox_15 swigDelegate15;
  private SwigDelegateDomainmodel_PlanarBox_16 swigDelegate16;
  private SwigDelegateDomainmodel_PlanarBox_17 swigDelegate17;
  private SwigDelegateDomainmodel_PlanarBox_18 swigDelegate18;
  private SwigDelegateDomainmodel_PlanarBox_19 swigDelegate19;
  private SwigDelegateDomainmodel_PlanarBox_20 swigDelegate20;
  private SwigDelegateDomainmodel_PlanarBox_21 swigDelegate21;
  private SwigDelegateDomainmodel_PlanarBox_22 swigDelegate22;
  private SwigDelegateDomainmodel_PlanarBox_23 swigDelegate23;
  private SwigDelegateDomainmodel_PlanarBox_24 swigDelegate24;
  private SwigDelegateDomainmodel_PlanarBox_25 swigDelegate25;
  private SwigDelegateDomainmodel_PlanarBox_26 swigDelegate26;
  private SwigDelegateDomainmodel_PlanarBox_27 swigDelegate27;
  private SwigDelegateDomainmodel_PlanarBox_28 swigDelegate28;private object locker = new object();


  /// <summary>
  /// Creates a new native object owned by this wrapper. The pending-exception check comes first, so
  /// a failed native construction throws before any callback is registered.
  /// </summary>
  public Domainmodel_PlanarBox() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PlanarBox(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Has to run after the chained constructor has set swigCPtr, because director_connect is sent
    // that pointer.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegates already exist when this object is handed to
    // DelegateHolder.OnHoldSwigDirectorDelegates.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Creates a native planar box with no model and returns it through GetRXObject. This method does
  /// not call SwigDirectorConnect itself.
  /// </summary>
  public new static Domainmodel_PlanarBox createObject() { Domainmodel_PlanarBox ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PlanarBox>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_createObject__SWIG_1(),true,true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;}

  /// <summary>
  /// Delegates are built only for the methods a subclass overrides. The rest stay null and are
  /// passed as null, so the native object keeps its own implementation for them. Example: a
  /// subclass that overrides only isA() and testAttr(string) fills swigDelegate1 and
  /// swigDelegate18, and the other 27 slots go to native code as null. A plain
  /// Domainmodel_PlanarBox sends all 29 slots as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PlanarBox_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PlanarBox_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PlanarBox_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PlanarBox_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PlanarBox_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PlanarBox_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PlanarBox_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PlanarBox_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PlanarBox_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PlanarBox_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PlanarBox_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PlanarBox_11(SwigDirectorMethodowningModel);
    // Overloads that share a name are told apart only by their parameter arrays. For example,
    // swigMethodTypes12 matches isInstanceOf(string) and swigMethodTypes13 matches
    // isInstanceOf(OdDAI_Entity).
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PlanarBox_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PlanarBox_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PlanarBox_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PlanarBox_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PlanarBox_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PlanarBox_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PlanarBox_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PlanarBox_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PlanarBox_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PlanarBox_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PlanarBox_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PlanarBox_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PlanarBox_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PlanarBox_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PlanarBox_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PlanarBox_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PlanarBox_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // The native side takes each callback by position, so the arguments must stay in
    // delegate-number order.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method named methodName, public or non-public, whose parameters are
  /// exactly methodTypes, on the runtime type. It then reports whether that method's declaring type
  /// lies strictly below Domainmodel_PlanarBox. IsSubclassOf is false for the type itself, so the
  /// result is false for a plain instance or for a subclass that does not override the method. For
  /// MyBox overriding getAttr(string) it is true, since GetMethod returns MyBox's override. The
  /// overridable wrappers below run this lookup on every call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PlanarBox));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when it dispatches queryX to a managed override. It wraps the incoming
  /// pointer, calls the virtual queryX, which resolves to the subclass override, and returns the
  /// raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass,false,false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class the managed isA override reports, so native callers see the
  /// subclass's answer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception so that none unwinds into native frames. The three Od
  /// exception types listed first are handed whole to throw_native_OdError, and any other exception
  /// is passed on only as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource,false,false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed result is cast to int because the delegate for this slot returns int across the
  /// boundary.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The try/catch sits inside an invoked Func so that it can form the returned expression. Each
  /// catch reports the error natively and then rethrows, because every path of a value-returning
  /// lambda must end in return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>( () => { try { HandleRef tmpRet19 = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()); return tmpRet19.Handle;}
     catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) { DOMAINMODEL_Globals.throw_native_OdError(__e); throw;}
     catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) { DOMAINMODEL_Globals.throw_native_OdError(__e); throw;}
     catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) { DOMAINMODEL_Globals.throw_native_OdError(__e); throw;}
     catch(global::System.Exception __e) { DOMAINMODEL_Globals.throw_native_exception_string(__e.ToString()); throw;} } ).Invoke();
  }

  /// <summary>
  /// Uses the same catch ladder as copyFrom. The incoming pointer is wrapped as OdGsCache before
  /// the override receives it.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode,false,false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object the managed override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Same catch ladder as copyFrom, applied to the viewport-draw callback.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0,false,false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The uint flags from the override go back to native code unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd,false,false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model the managed override reports as the owner.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The entity name marshals directly as a string. The overload below receives a pointer and wraps
  /// it as OdDAI_Entity.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef,false,false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef,false,false));
  }

  /// <summary>
  /// Returns the handle of the entity definition the managed override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same report-then-rethrow pattern as the id callback, applied to the OdRxValue that getAttr
  /// returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>( () => { try { HandleRef tmpRet47 = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)); return tmpRet47.Handle;}
     catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) { DOMAINMODEL_Globals.throw_native_OdError(__e); throw;}
     catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) { DOMAINMODEL_Globals.throw_native_OdError(__e); throw;}
     catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) { DOMAINMODEL_Globals.throw_native_OdError(__e); throw;}
     catch(global::System.Exception __e) { DOMAINMODEL_Globals.throw_native_exception_string(__e.ToString()); throw;} } ).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, this one wraps the incoming pointer with GetRXObject's first flag
  /// set to true. The explicit-attribute overload of putAttr does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute,true,false));
  }

  /// <summary>
  /// Uses the same catch ladder as copyFrom. No argument crosses the boundary.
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
    } catch(global::System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Uses the same catch ladder as copyFrom, for the reset counterpart of the method above.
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
    } catch(global::System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// val arrives as a raw pointer and is wrapped in a new OdRxValue with the flag false before the
  /// override sees it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr,true,false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Uses the same catch ladder as copyFrom. The attribute name marshals directly.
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
    } catch(global::System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int to fit the delegate's int return.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false,false));
  }

  /// <summary>
  /// Uses the same catch ladder as copyFrom. The other instance is wrapped as
  /// OdDAI_ApplicationInstance.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false,false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Has no catch ladder. The override's bool result is returned directly.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false,false));
  }

  /// <summary>
  /// Same report-then-rethrow pattern as the id callback, returning the handle of the key
  /// collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>( () => { try { HandleRef tmpRet116 = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return tmpRet116.Handle;}
     catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) { DOMAINMODEL_Globals.throw_native_OdError(__e); throw;}
     catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) { DOMAINMODEL_Globals.throw_native_OdError(__e); throw;}
     catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) { DOMAINMODEL_Globals.throw_native_OdError(__e); throw;}
     catch(global::System.Exception __e) { DOMAINMODEL_Globals.throw_native_exception_string(__e.ToString()); throw;} } ).Invoke();
  }

  /// <summary>
  /// Static parameter lists used by SwigDerivedClassHasMethod, where an empty array selects the
  /// parameterless overload. Adding an overridable method needs a matching array here, plus a
  /// delegate type, a field, a check in SwigDirectorConnect and a slot in director_connect, all
  /// with the same number.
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
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// Chooses its entry point the same way isA does. The result pointer is wrapped in a new
  /// OdRxValue with the flag false.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_getAttrSwigExplicitDomainmodel_PlanarBox(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses its entry point by the parameterless getInstanceType signature, then wraps the result
  /// with GetRXObject.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_getInstanceTypeSwigExplicitDomainmodel_PlanarBox(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the (string, OdRxValue) overload is wrapped here, and val is sent as its native pointer.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_putAttrSwigExplicitDomainmodel_PlanarBox(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the explicit and virtual native entry points based on the string overload's
  /// signature.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_testAttrSwigExplicitDomainmodel_PlanarBox(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because the method returns void, the explicit-or-virtual choice is written as an if/else
  /// rather than a conditional expression. The pending check follows either branch.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_unsetAttrSwigExplicitDomainmodel_PlanarBox(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected: asks the native side for the class name of whatever object ptr points
  /// to, and needs no wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlanarBox_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


}

}
