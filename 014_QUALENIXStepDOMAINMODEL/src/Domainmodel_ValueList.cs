/*
 * Wraps a native value-list object of the domain model so that managed code can create, cast,
 * query and dispose it. Managed subclasses can override its virtual methods, and native code then
 * calls back into those overrides. Each public wrapper passes its arguments to a
 * DOMAINMODEL_GlobalsPINVOKE entry as raw handles, then rethrows any exception the native side
 * left pending. Overridable wrappers use SwigDerivedClassHasMethod to choose between two native
 * entries. The public constructor uses the same check in SwigDirectorConnect to register callbacks
 * only for methods a subclass overrides. The swigMethodTypes arrays, swigDelegate fields and
 * SwigDelegate types share one index, so entry N of each describes the same method.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;


public class Domainmodel_ValueList : Domainmodel_PropertyValue {
  /// <summary>
  /// Handle to the native object as this class's own type. It hides the base field, and the base
  /// constructor receives the pointer only in upcast form, so this class keeps its own pointer for
  /// calls that need the derived native type.
  /// </summary>
  private new
  HandleRef swigCPtr;


  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn says whether this wrapper deletes the native
  /// object in Dispose. The base gets the pointer after Domainmodel_ValueList_SWIGUpcast converts
  /// it to the base class's native type, while swigCPtr keeps the original value.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ValueList(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
    
  }


  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper maps to a zero handle with no
  /// owner, so null reaches native code as a null pointer instead of raising a
  /// NullReferenceException here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ValueList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
}

  #region IDisposable

  /// <summary>
  /// Releases the native object at most once, under a lock on this instance. A second call finds a
  /// zero handle and only runs the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) 
    {
      // A zero handle means Dispose already ran or the wrapper was built around a null pointer; in
      // either case nothing is deleted.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the native delete. Even if the delete throws before swigCPtr
        // is reset, a later Dispose will not delete the same pointer again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ValueList(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as disposed. Non-owning wrappers also reach this
        // step and detach without deleting anything.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, disposed or not, so the base class's cleanup happens even when this
      // class had nothing to release.
      base.Dispose(disposing);
    }
  }

  #endregion

  #region SWIG method wrappers

  
  /// <summary>
  /// Returns the native class descriptor for this type. It is static and marked new, hiding the
  /// base desc, so which one runs depends on the type named in the call, not the runtime type.
  /// </summary>
  public
 new static OdRxClass desc()  {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_desc(), false, true);
    // This check follows every native call below. A native error is held as pending rather than
    // thrown across the native boundary, and this line turns it into a managed exception before
    // any result is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public
 override OdRxClass isA()  {
    // When a managed subclass overrides isA, the SwigExplicit entry runs this class's native
    // implementation instead of dispatching back to the managed override. For a plain
    // Domainmodel_ValueList the reflection check is false, and the ordinary virtual entry is
    // called. The same choice recurs in queryX, getAttr, getInstanceType, putAttr, testAttr and
    // unsetAttr.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_isASwigExplicitDomainmodel_ValueList(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public
 override OdRxObject queryX(OdRxClass protocolClass)  {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_queryXSwigExplicitDomainmodel_ValueList(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Forwards the entity definition's handle to this class's native initEntity. A null entity goes
  /// through getCPtr and arrives as a zero handle.
  /// </summary>
  public
 new static void initEntity(OdDAI_Entity entity)  {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Creates a new native instance inside the given model. Unlike desc and isA, it passes true as
  /// the second GetRXObject argument, the same as cast and the parameterless createObject.
  /// </summary>
  public
 new static Domainmodel_ValueList createObject(OdDAI_Model model)  {
    Domainmodel_ValueList ret = Helpers.GetRXObject<Domainmodel_ValueList>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Converts a runtime object to this type through the native cast and wraps the native result as
  /// Domainmodel_ValueList. A null pObj is passed as a zero handle.
  /// </summary>
  public
 new static Domainmodel_ValueList cast(OdRxObject pObj)  {
    Domainmodel_ValueList ret = Helpers.GetRXObject<Domainmodel_ValueList>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Passes the raw pointer of the caller's collection to native code as its Values argument.
  /// Nothing is returned, so the call can hand data back only through that collection.
  /// </summary>
  public
 void getValues(OdDAIObjectIds Values)  {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_getValues(swigCPtr, OdDAIObjectIds.getCPtr(Values).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Passes false as the ownership argument, the same flag this class's own constructor reads as
  /// cMemoryOwn.
  /// </summary>
  public
 OdDAI_ListOfOdDAIObjectId values()  {
    OdDAI_ListOfOdDAIObjectId ret = new OdDAI_ListOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_values(swigCPtr), false);
    return ret;
  }

  
  /// <summary>
  /// Returns the named attribute's value wrapped in OdRxValue, with false as the second argument.
  /// The choice between the explicit and virtual entries follows the same rule as isA.
  /// </summary>
  public
 override OdRxValue getAttr(string attrName)  {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_getAttrSwigExplicitDomainmodel_ValueList(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public
 override OdDAI_Entity getInstanceType()  {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_getInstanceTypeSwigExplicitDomainmodel_ValueList(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Sets an explicit attribute by name. The value travels as a handle, and the bool comes straight
  /// from native code.
  /// </summary>
  public
 override bool putAttr(string explicitAttrName, OdRxValue val)  {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_putAttrSwigExplicitDomainmodel_ValueList(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public
 override bool testAttr(string explicitAttrName)  {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_testAttrSwigExplicitDomainmodel_ValueList(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Because this method is void, an if/else picks between the two native entries instead of a
  /// conditional expression. The pending-exception check runs after either branch.
  /// </summary>
  public
 override void unsetAttr(string explicitAttrName)  {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_unsetAttrSwigExplicitDomainmodel_ValueList(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Asks native code for the class name of the object at a raw pointer. It takes an IntPtr, so no
  /// managed wrapper is needed to call it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr)  {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Parameterless overload mapped to the __SWIG_1 native entry; unlike createObject(model), it
  /// names no model.
  /// </summary>
  public
 new static Domainmodel_ValueList createObject()  {
    Domainmodel_ValueList ret = Helpers.GetRXObject<Domainmodel_ValueList>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  #endregion

  #region SWIG director method wrappers
/// <summary>
/// Public constructor for managed code and subclasses. It creates a fresh native object owned by
/// this wrapper, then wires up callbacks. The pending check comes first, so no director connection
/// is attempted when native construction raised an error.
/// </summary>
public Domainmodel_ValueList() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ValueList(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the chained constructor has set swigCPtr, because SwigDirectorConnect passes
    // that handle to native code along with the delegates.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 29 overridable slots, creates a delegate only when this object's runtime type
  /// declares an override; the rest stay null and are passed as null. For a plain
  /// Domainmodel_ValueList every check is false, so all 29 arguments are null. For a subclass
  /// overriding only isA, just swigDelegate1 is set.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ValueList_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ValueList_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ValueList_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ValueList_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ValueList_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ValueList_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ValueList_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ValueList_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ValueList_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ValueList_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ValueList_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ValueList_11(SwigDirectorMethodowningModel);
    // Overloads of one name get separate slots, told apart by the parameter types in
    // swigMethodTypes12 and 13. Overriding only the string form of isInstanceOf therefore sets
    // only swigDelegate12.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ValueList_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ValueList_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ValueList_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ValueList_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ValueList_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ValueList_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ValueList_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ValueList_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ValueList_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ValueList_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ValueList_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ValueList_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ValueList_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ValueList_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ValueList_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ValueList_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ValueList_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Hands all delegates to native code in slot order. The fields keep them referenced for as
    // long as this wrapper lives, so the garbage collector does not reclaim a delegate that native
    // code still holds.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueList_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public instance methods. It reports true only when the declaring type is a strict subclass
  /// of Domainmodel_ValueList.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself. A method declared in Domainmodel_ValueList or
    // any of its bases therefore counts as not overridden, and only a declaration in a derived
    // type returns true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ValueList));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX. It wraps the incoming pointer with GetRXObject, calls the virtual
  /// managed queryX, and returns the result as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are caught and passed to throw_native_OdError or
  /// throw_native_exception_string instead of unwinding through native frames. Clauses are tried in
  /// order, so OdEdEmptyInput and OdEdOtherInput match before OdError, and anything else falls to
  /// the Exception clause, which passes only its text. The other void callbacks below use the same
  /// handlers.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
} catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// The native slot expects an int, so the value from base.drawableType is cast to int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)base.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return base.isPersistent();
  }

  /// <summary>
  /// A pointer-returning callback with the same handlers as the void ones. Each clause ends with
  /// throw e because C# requires every path of a value-returning method to return or throw. getAttr
  /// and getDynamicAttributesKeyData follow the same shape.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      HandleRef ret = OdDbStub.getCPtr(base.id());
      return ret.Handle;
} catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
} catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
} catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
} catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; }
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
try {
      base.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
} catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(base.gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr  arg0) {
try {
      base.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
} catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Wraps the incoming viewport-draw pointer and returns base.subViewportDrawLogicalFlags
  /// unchanged, as the uint the native slot expects.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return base.subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return base.subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(base.owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return base.isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload: wraps the native pointer as OdDAI_Entity before calling
  /// base.isInstanceOf. The string overload above passes the name through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return base.isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return base.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return base.isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(base.getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      HandleRef ret = OdRxValue.getCPtr(getAttr(attrName));
      return ret.Handle;
} catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
} catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
} catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
} catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return base.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other callbacks, passes true as the second GetRXObject argument when wrapping the
  /// attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return base.testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments or result cross the boundary; this only runs the virtual setInverseCounterParts
  /// under the shared exception handlers. resetInverseCounterParts below has the same shape.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
try {
      setInverseCounterParts();
} catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
try {
      resetInverseCounterParts();
} catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Wraps the native value with false as the second OdRxValue argument, calls the virtual putAttr,
  /// and returns its bool to native code.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Second putAttr slot, keyed by an OdDAI_ExplicitAttribute instead of a name. The attribute
  /// pointer is wrapped with true as the second GetRXObject argument, as in the testAttr attribute
  /// overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
try {
      unsetAttr(explicitAttrName);
} catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// The native slot returns an int, so the result of comparedToLateImpl is cast to int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
} catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection produced by the virtual
  /// getDynamicAttributesKeyData.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
} catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
} catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
} catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
} catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; }
  }

  #endregion

  private object locker = new object();

  /// <summary>
  /// One delegate field per slot. Each stays null unless SwigDirectorConnect finds an override, and
  /// holding them here ties the delegates' lifetime to this wrapper.
  /// </summary>
  private SwigDelegateDomainmodel_ValueList_0 swigDelegate0;

  private SwigDelegateDomainmodel_ValueList_1 swigDelegate1;

  private SwigDelegateDomainmodel_ValueList_2 swigDelegate2;

  private SwigDelegateDomainmodel_ValueList_3 swigDelegate3;

  private SwigDelegateDomainmodel_ValueList_4 swigDelegate4;

  private SwigDelegateDomainmodel_ValueList_5 swigDelegate5;

  private SwigDelegateDomainmodel_ValueList_6 swigDelegate6;

  private SwigDelegateDomainmodel_ValueList_7 swigDelegate7;

  private SwigDelegateDomainmodel_ValueList_8 swigDelegate8;

  private SwigDelegateDomainmodel_ValueList_9 swigDelegate9;

  private SwigDelegateDomainmodel_ValueList_10 swigDelegate10;

  private SwigDelegateDomainmodel_ValueList_11 swigDelegate11;

  private SwigDelegateDomainmodel_ValueList_12 swigDelegate12;

  private SwigDelegateDomainmodel_ValueList_13 swigDelegate13;

  private SwigDelegateDomainmodel_ValueList_14 swigDelegate14;

  private SwigDelegateDomainmodel_ValueList_15 swigDelegate15;

  private SwigDelegateDomainmodel_ValueList_16 swigDelegate16;

  private SwigDelegateDomainmodel_ValueList_17 swigDelegate17;

  private SwigDelegateDomainmodel_ValueList_18 swigDelegate18;

  private SwigDelegateDomainmodel_ValueList_19 swigDelegate19;

  private SwigDelegateDomainmodel_ValueList_20 swigDelegate20;

  private SwigDelegateDomainmodel_ValueList_21 swigDelegate21;

  private SwigDelegateDomainmodel_ValueList_22 swigDelegate22;

  private SwigDelegateDomainmodel_ValueList_23 swigDelegate23;

  private SwigDelegateDomainmodel_ValueList_24 swigDelegate24;

  private SwigDelegateDomainmodel_ValueList_25 swigDelegate25;

  private SwigDelegateDomainmodel_ValueList_26 swigDelegate26;

  private SwigDelegateDomainmodel_ValueList_27 swigDelegate27;

  private SwigDelegateDomainmodel_ValueList_28 swigDelegate28;

  /// <summary>
  /// Native callback signatures, one per slot. Object arguments and results cross as IntPtr and
  /// names as string, while the drawableType and comparedToLateImpl results cross as int.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ValueList_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ValueList_1();
  public delegate void SwigDelegateDomainmodel_ValueList_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ValueList_3();
  public delegate bool SwigDelegateDomainmodel_ValueList_4();
  public delegate IntPtr SwigDelegateDomainmodel_ValueList_5();
  public delegate void SwigDelegateDomainmodel_ValueList_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ValueList_7();
  public delegate void SwigDelegateDomainmodel_ValueList_8(IntPtr  arg0);
  public delegate uint SwigDelegateDomainmodel_ValueList_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ValueList_10();
  public delegate IntPtr SwigDelegateDomainmodel_ValueList_11();
  public delegate bool SwigDelegateDomainmodel_ValueList_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ValueList_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ValueList_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ValueList_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ValueList_16();
  public delegate IntPtr SwigDelegateDomainmodel_ValueList_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ValueList_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ValueList_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ValueList_20();
  public delegate void SwigDelegateDomainmodel_ValueList_21();
  public delegate bool SwigDelegateDomainmodel_ValueList_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ValueList_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ValueList_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ValueList_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ValueList_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ValueList_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ValueList_28();

  /// <summary>
  /// Parameter-type lists that SwigDerivedClassHasMethod uses, in slot order. An empty array
  /// matches only the parameterless overload of the named method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  /// <summary>
  /// Slots 22 and 23 share the name putAttr and differ only in the first parameter type, string
  /// versus OdDAI_ExplicitAttribute. That difference is what lets GetMethod pick the right
  /// overload.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};
}
}
