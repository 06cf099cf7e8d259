/*
 * Wraps a native object that carries an edge list and an orientation list, so managed code can
 * create it, query it and read or write its attributes through P/Invoke calls in
 * DOMAINMODEL_GlobalsPINVOKE. Each wrapper call passes the stored native handle, then checks
 * SWIGPendingException and rethrows any error the native side recorded during the call. A managed
 * subclass can override the virtual members. The parameterless constructor uses reflection to find
 * which members the subclass declares, and gives native code one delegate per override, so native
 * calls reach the C# code. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX {
namespace Step {
namespace DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class Domainmodel_Path : Domainmodel_TopologicalRepresentationItem {
	/// <summary>
	/// Handle to the native object as this class's own type, kept apart from the upcast pointer the
	/// base class holds. HandleRef keeps this wrapper reachable for the length of each P/Invoke
	/// call that uses it, so the garbage collector cannot finalize it in the middle of a native
	/// call.
	/// </summary>
	private HandleRef swigCPtr;

	/// <summary>
	/// The base constructor receives the pointer after Domainmodel_Path_SWIGUpcast, because under
	/// C++ multiple inheritance a base-class pointer can have a different address from cPtr.
	/// cMemoryOwn decides whether Dispose later deletes the native object.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public Domainmodel_Path(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static HandleRef getCPtr(Domainmodel_Path obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

  /// <summary>
  /// Runs under a lock on this instance, so two concurrent Dispose calls cannot both see a live
  /// handle and both delete it.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    lock(this) {
      // A zero handle means the object was already disposed or never had a native object, so a
      // second Dispose call skips the delete.
      if (swigCPtr.Handle != IntPtr.Zero)
      {
        // The ownership flag is cleared before the native delete. Any later path through this
        // method therefore sees the object as not owned and cannot free it twice.
        if (swigCMemOwn)
        {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Path(swigCPtr);
        }
        // The handle is reset whether or not this wrapper owned the object, so a borrowed wrapper
        // also stops pointing at native memory after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class releases its own state inside the same lock, after this level has dropped
      // its handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code for a new object with no model argument and wraps the result with true as the
  /// second GetRXObject argument, the same value used by the other createObject overload and by
  /// cast. desc, isA and queryX pass false there instead.
  /// </summary>
  public static Domainmodel_Path createObject() {
    Domainmodel_Path retVal = Helpers.GetRXObject<Domainmodel_Path>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_createObject__SWIG_1(), true, true);
    // Native code cannot throw across the P/Invoke boundary, so it records the error as pending.
    // This check turns that record into a managed exception before the result is handed back.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  /// <summary>
  /// Static and takes no instance handle, so it can be called before any object of this type
  /// exists.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass retVal = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  /// <summary>
  /// When the runtime type is a subclass that declares its own isA, this calls the native explicit
  /// variant. That variant runs the native class's own implementation and does not dispatch back
  /// through the director. A subclass override that calls base.isA() therefore does not loop back
  /// into itself. Otherwise it calls the plain virtual entry point.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass retVal = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_isASwigExplicitDomainmodel_Path(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA, keyed on a queryX override that takes one
  /// OdRxClass parameter. A null protocolClass reaches native code as a zero pointer through
  /// OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject retVal = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_queryXSwigExplicitDomainmodel_Path(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  /// <summary>
  /// Takes a raw pointer rather than an instance, so callers can ask for the native class name
  /// before they choose which managed wrapper type to build.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_getRealClassName(ptr); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); 
    return ret;
  }

  /// <summary>
  /// Creates the object inside the given model. The model's native pointer is passed through
  /// OdDAI_Model.getCPtr, and the result is wrapped with the same flags as the parameterless
  /// createObject.
  /// </summary>
  public static Domainmodel_Path createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_Path retVal = Helpers.GetRXObject<Domainmodel_Path>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  /// <summary>
  /// Hands the native pointer of pObj to Domainmodel_Path_cast and wraps whatever pointer comes
  /// back as a Domainmodel_Path, with ownership flags true, true.
  /// </summary>
  public static Domainmodel_Path cast(OdRxObject pObj) {
    Domainmodel_Path retVal = Helpers.GetRXObject<Domainmodel_Path>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  /// <summary>
  /// Static and handed only an entity definition, so it works on the entity description and not on
  /// any instance of this class.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The caller creates and keeps the collection. Only its raw handle crosses into native code, and
  /// the pending-exception check runs after the native call returns.
  /// </summary>
  public void getEdgeList(QUALENIX.Sdai.sdai.OdDAIObjectIds EdgeList) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_getEdgeList(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(EdgeList).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native list with the ownership flag false, so disposing the returned
  /// wrapper does not delete the list.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ListOfOdDAIObjectId edgeList() {
    return new QUALENIX.Sdai.sdai.OdDAI_ListOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_edgeList(swigCPtr), false);
  }

  /// <summary>
  /// Follows the same pattern as getEdgeList: the caller supplies the boolean array and only its
  /// raw handle is passed to native code.
  /// </summary>
  public void getOrientationList(QUALENIX.Sdai.sdai.OdArray_OdDAIboolean_OdObjectsAllocator OrientationList) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_getOrientationList(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAIboolean_OdObjectsAllocator.getCPtr(OrientationList).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like edgeList, the returned wrapper does not own the native list it points to.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ListOfBoolean orientationList() {
    return new QUALENIX.Sdai.sdai.OdDAI_ListOfBoolean(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_orientationList(swigCPtr), false);
  }

  /// <summary>
  /// Picks the explicit or virtual native entry point depending on whether the subclass declares
  /// getAttr(string). The resulting pointer is wrapped in an OdRxValue with the ownership flag
  /// false, so the wrapper never deletes the native value.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_getAttrSwigExplicitDomainmodel_Path(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the explicit or virtual entry point based on a parameterless getInstanceType override,
  /// then wraps the returned entity definition with GetRXObject flags false, true.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity retVal = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_getInstanceTypeSwigExplicitDomainmodel_Path(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  /// <summary>
  /// Only the override that takes a string name and an OdRxValue, signature 22, selects the
  /// explicit path. An override of the ExplicitAttribute overload alone does not change how this
  /// method dispatches.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool retVal = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_putAttrSwigExplicitDomainmodel_Path(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  /// <summary>
  /// Explicit-or-virtual dispatch as in the methods above, keyed on the testAttr overload that
  /// takes a string.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool retVal = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_testAttrSwigExplicitDomainmodel_Path(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  /// <summary>
  /// Same choice as putAttr, but with no return value; it depends on whether the subclass declares
  /// unsetAttr(string).
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_unsetAttrSwigExplicitDomainmodel_Path(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Callback signatures for native-to-managed calls. Pointers cross as IntPtr and are rewrapped by
  /// the SwigDirectorMethod functions below. The number N in each name matches swigDelegateN and
  /// swigMethodTypesN.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Path_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_Path_1();
  public delegate void SwigDelegateDomainmodel_Path_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_Path_3();
  public delegate bool SwigDelegateDomainmodel_Path_4();
  public delegate IntPtr SwigDelegateDomainmodel_Path_5();
  public delegate void SwigDelegateDomainmodel_Path_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_Path_7();
  public delegate void SwigDelegateDomainmodel_Path_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Path_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_Path_10();
  public delegate IntPtr SwigDelegateDomainmodel_Path_11();
  public delegate bool SwigDelegateDomainmodel_Path_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Path_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Path_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Path_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_Path_16();
  public delegate IntPtr SwigDelegateDomainmodel_Path_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Path_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Path_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Path_20();
  public delegate void SwigDelegateDomainmodel_Path_21();
  public delegate bool SwigDelegateDomainmodel_Path_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Path_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_Path_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Path_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Path_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Path_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_Path_28();

  /// <summary>
  /// These fields keep each delegate handed to native code reachable for as long as this wrapper
  /// lives. A delegate held only by native code could be garbage-collected, leaving native code
  /// with a dangling function pointer. A field stays null when the subclass does not override the
  /// matching member.
  /// </summary>
  private SwigDelegateDomainmodel_Path_0 swigDelegate0;
  private SwigDelegateDomainmodel_Path_1 swigDelegate1;
  private SwigDelegateDomainmodel_Path_2 swigDelegate2;
  private SwigDelegateDomainmodel_Path_3 swigDelegate3;
  private SwigDelegateDomainmodel_Path_4 swigDelegate4;
  private SwigDelegateDomainmodel_Path_5 swigDelegate5;
  private SwigDelegateDomainmodel_Path_6 swigDelegate6;
  private SwigDelegateDomainmodel_Path_7 swigDelegate7;
  private SwigDelegateDomainmodel_Path_8 swigDelegate8;
  private SwigDelegateDomainmodel_Path_9 swigDelegate9;
  private SwigDelegateDomainmodel_Path_10 swigDelegate10;
  private SwigDelegateDomainmodel_Path_11 swigDelegate11;
  private SwigDelegateDomainmodel_Path_12 swigDelegate12;
  private SwigDelegateDomainmodel_Path_13 swigDelegate13;
  private SwigDelegateDomainmodel_Path_14 swigDelegate14;
  private SwigDelegateDomainmodel_Path_15 swigDelegate15;
  private SwigDelegateDomainmodel_Path_16 swigDelegate16;
  private SwigDelegateDomainmodel_Path_17 swigDelegate17;
  private SwigDelegateDomainmodel_Path_18 swigDelegate18;
  private SwigDelegateDomainmodel_Path_19 swigDelegate19;
  private SwigDelegateDomainmodel_Path_20 swigDelegate20;
  private SwigDelegateDomainmodel_Path_21 swigDelegate21;
  private SwigDelegateDomainmodel_Path_22 swigDelegate22;
  private SwigDelegateDomainmodel_Path_23 swigDelegate23;
  private SwigDelegateDomainmodel_Path_24 swigDelegate24;
  private SwigDelegateDomainmodel_Path_25 swigDelegate25;
  private SwigDelegateDomainmodel_Path_26 swigDelegate26;
  private SwigDelegateDomainmodel_Path_27 swigDelegate27;
  private SwigDelegateDomainmodel_Path_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Only objects built through this constructor take part in director callbacks. Wrappers made
  /// from an existing pointer via the (IntPtr, bool) constructor skip SwigDirectorConnect. The
  /// native object is created as owned, so Dispose will delete it.
  /// </summary>
  public Domainmodel_Path() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Path(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
        throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The pending-exception check comes first, so no delegates are connected if native
    // construction failed.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, once the delegate fields are set, and receives the whole
    // instance.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each overridable member, a delegate is created only if the runtime type declares an
  /// override with that exact signature. For a plain Domainmodel_Path instance every field stays
  /// null, and all 29 arguments passed to native code are null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with the parameter-type array of the same index. An override
    // whose parameter types differ from that array is not detected and gets no delegate.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Path_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Path_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Path_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Path_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Path_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Path_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Path_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Path_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Path_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Path_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Path_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Path_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. They share a name but
    // are told apart by their type arrays, for example string in 12 versus OdDAI_Entity in 13, and
    // each overload gets its own delegate slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Path_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Path_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Path_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Path_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Path_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Path_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Path_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Path_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Path_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Path_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Path_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Path_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Path_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Path_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Path_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Path_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Path_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Delegates are passed by position from 0 to 28. Reordering the arguments would connect native
    // callbacks to the wrong managed methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Path_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public instance members. It returns true only when the declaring type is a strict
  /// subclass. For example, MyPath : Domainmodel_Path overriding getAttr(string) gives
  /// DeclaringType MyPath, which is true. A plain Domainmodel_Path gives DeclaringType
  /// Domainmodel_Path, and IsSubclassOf of itself is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Path));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through swigDelegate0. It wraps the incoming pointer without taking
  /// ownership, calls the managed queryX (which resolves to the subclass override), and returns the
  /// raw handle of the result, or zero for a null result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    OdRxClass rxObject = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false);
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(rxObject)).Handle;
  }

  /// <summary>
  /// Returns only the raw handle. The managed OdRxClass wrapper is not kept by this method.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are caught here and forwarded to native code, because a managed exception
  /// cannot propagate through the native frames that made this callback. The two specific
  /// input-error types are cast to OdError, so every OdError branch reaches the same native call.
  /// Any other exception is passed on as its string form.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc1) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError((OdError) exc1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc2) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError((OdError) exc2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc3) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(exc3);
    } catch (Exception exc4) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(exc4.ToString());
    }
  }

  /// <summary>
  /// The cast to OdGiDrawable selects drawableType as declared on that type. The result is
  /// converted to int to fit the int return of SwigDelegateDomainmodel_Path_3.
  /// </summary>
  private int SwigDirectorMethoddrawableType()
  {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent()
  {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Wrapped in an immediately invoked Func because the catch blocks must still end in a throw or
  /// return on every path. The lambda form keeps the try/catch inside an expression that returns
  /// IntPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodid()
  {
    return ((Func<IntPtr>) (() => {
      try
            {
              HandleRef retVal = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((OdGiDrawable)this).id());
              return retVal.Handle;
            }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
            {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        // The rethrow after handing the error to native code satisfies the compiler's requirement
        // that a value-returning lambda returns or throws on every path.
        throw e;
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
            {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e)
            {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e)
            {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// The GsCache pointer is wrapped without ownership, so the managed wrapper does not delete the
  /// native node native code passed in. Errors are forwarded the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode)
  {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc1) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError((OdError) exc1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc2) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError((OdError) exc2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc3) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(exc3);
    } catch (Exception exc4) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(exc4.ToString());
    }
  }

  /// <summary>
  /// A null result from gsNode is returned to native code as a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode()
  {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0)
  {
    try {
      this.subViewportDraw(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc1) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError((OdError) exc1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc2) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError((OdError) exc2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc3) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(exc3);
    } catch (Exception exc4) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(exc4.ToString());
    }
  }

  /// <summary>
  /// Converts the viewport pointer into a wrapper that does not own it, and returns the uint flags
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd)
  {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags()
  {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls owningModel through the OdDAI_OdDAIObjectSDAI view of this object and passes only the
  /// model's raw handle back.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel()
  {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overload passes the entity name through directly. The _SWIG_1 variant below instead
  /// wraps an entity-definition pointer first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName)
  {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef)
  {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName)
  {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef)
  {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType()
  {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func-and-rethrow shape as the id callback. The returned OdRxValue's handle is handed to
  /// native code while the managed wrapper itself is not kept by this method.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName)
  {
    return ((Func<IntPtr>) (() => {
      try
                    {
                      HandleRef retVal = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
                      return retVal.Handle;
                    }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
                    {
                      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                      throw e;
                    }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
                    {
                      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                      throw e;
                    }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e)
                    {
                      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                      throw e;
                    } catch (Exception e)
                    {
                      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                      throw e;
                    }
    }))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName)
  {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, this wraps the attribute pointer with true as the second
  /// GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute)
  {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts()
  {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc1) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError((OdError) exc1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc2) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError((OdError) exc2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc3) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(exc3);
    } catch (Exception exc4) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(exc4.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts()
  {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc1) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError((OdError) exc1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc2) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError((OdError) exc2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc3) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(exc3);
    } catch (Exception exc4) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(exc4.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with ownership false, so the managed wrapper never deletes the
  /// value native code still holds. This callback has no try/catch, so its exceptions are not
  /// converted the way unsetAttr's are.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val)
  {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the attribute-definition pointer through GetRXObject and the value as a non-owning
  /// OdRxValue. The call resolves to the ExplicitAttribute overload of putAttr, the member matched
  /// by swigMethodTypes23.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val)
  {
    return putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName)
  {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc1) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError((OdError) exc1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc2) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError((OdError) exc2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc3) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(exc3);
    } catch (Exception exc4) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(exc4.ToString());
    }
  }

  /// <summary>
  /// The comparison result is converted to int, the return type of SwigDelegateDomainmodel_Path_25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance)
  {
    return ((int) comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance)
  {
    try {
      copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc1) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError((OdError) exc1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc2) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError((OdError) exc2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc3) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(exc3);
    } catch (Exception exc4) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(exc4.ToString());
    }
  }

  /// <summary>
  /// The other instance is wrapped without ownership, and the bool result is returned unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance)
  {
    return copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same Func wrapper as getAttr, so an error in getDynamicAttributesKeyData reaches
  /// native code before the rethrow ends the lambda.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData()
  {
    return ((Func<IntPtr>) (() => {
      try
                    {
                      HandleRef retVal = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
                      return retVal.Handle;
                    }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
                    {
                      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                      throw e;
                    }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
                    {
                      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                      throw e;
                    }
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e)
                    {
                      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
                      throw e;
                    } catch (Exception e)
                    {
                      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
                      throw e;
                    }
    }))();
  }

  /// <summary>
  /// Parameter-type signatures used by SwigDerivedClassHasMethod. An empty array matches only the
  /// parameterless overload, and each array's index equals the delegate number it controls.
  /// Changing a type here changes which override counts as present.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) }; 
  private static Type[] swigMethodTypes1 = new Type[] {  }; 
  private static Type[] swigMethodTypes2 = new Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) }; 
  private static Type[] swigMethodTypes3 = new Type[] {  }; 
  private static Type[] swigMethodTypes4 = new Type[] {  }; 
  private static Type[] swigMethodTypes5 = new Type[] {  }; 
  private static Type[] swigMethodTypes6 = new Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) }; 
  private static Type[] swigMethodTypes7 = new Type[] {  }; 
  private static Type[] swigMethodTypes8 = new Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) }; 
  private static Type[] swigMethodTypes9 = new Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) }; 
  private static Type[] swigMethodTypes10 = new Type[] {  }; 
  private static Type[] swigMethodTypes11 = new Type[] {  }; 
  private static Type[] swigMethodTypes12 = new Type[] {typeof(string) }; 
  private static Type[] swigMethodTypes13 = new Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) }; 
  private static Type[] swigMethodTypes14 = new Type[] {typeof(string) }; 
  private static Type[] swigMethodTypes15 = new Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) }; 
  private static Type[] swigMethodTypes16 = new Type[] {  }; 
  private static Type[] swigMethodTypes17 = new Type[] {typeof(string) }; 
  private static Type[] swigMethodTypes18 = new Type[] {typeof(string) }; 
  private static Type[] swigMethodTypes19 = new Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) }; 
  private static Type[] swigMethodTypes20 = new Type[] {  }; 
  private static Type[] swigMethodTypes21 = new Type[] {  }; 
  private static Type[] swigMethodTypes22 = new Type[] {typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) }; 
  private static Type[] swigMethodTypes23 = new Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) }; 
  private static Type[] swigMethodTypes24 = new Type[] {typeof(string) }; 
  private static Type[] swigMethodTypes25 = new Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) }; 
  private static Type[] swigMethodTypes26 = new Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) }; 
  private static Type[] swigMethodTypes27 = new Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) }; 
  private static Type[] swigMethodTypes28 = new Type[] {  }; 
}

}
}
}
