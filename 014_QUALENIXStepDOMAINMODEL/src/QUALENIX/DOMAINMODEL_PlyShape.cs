/*
 * Wraps one native ply-shape object for managed code and lets managed subclasses override its
 * virtual behavior. Each public method forwards to a DOMAINMODEL_GlobalsPINVOKE entry point with
 * the stored handle, then rethrows any error the native side left pending. For overridable methods
 * it uses reflection in SwigDerivedClassHasMethod to choose between an explicit and an ordinary
 * entry point. The parameterless constructor registers delegates through SwigDirectorConnect, so
 * native virtual calls reach the private SwigDirectorMethod callbacks. Those callbacks turn raw
 * pointers into wrappers, call the managed virtual method and report failures back as native
 * errors; Dispose deletes the native object at most once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX {
namespace Step {
namespace DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Managed proxy for one native ply-shape instance. It keeps its own typed handle alongside the
/// handle held by Domainmodel_OdDOMAINMODELInstance, and adds the Basis and DefiningModel accessors
/// to the inherited attribute access.
/// </summary>
public class Domainmodel_PlyShape : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Handle to the native object as this class's type. The base class receives the upcast pointer
  /// instead, and in C++ that address can differ from this one. It is set to zero by Dispose, after
  /// which calls pass a null pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes the native
  /// object. The base gets the address converted by Domainmodel_PlyShape_SWIGUpcast, so base-class
  /// calls see a base-typed pointer. swigCPtr keeps the original address for the calls made from
  /// this class.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PlyShape(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a handle with IntPtr.Zero, so native calls receive a null pointer
  /// instead of failing on obj.swigCPtr in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_PlyShape obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object, so two threads cannot both pass the ownership test and
  /// delete the same native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Clearing swigCMemOwn before the delete means a repeated Dispose finds the flag false and
        // skips the delete. A wrapper created with cMemoryOwn false never deletes.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PlyShape(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a second Dispose
        // skips this whole block.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base disposes its own handle as well; this runs even when swigCPtr was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for this native type without needing an instance. As with every
  /// call in this class, the native result is read first and SWIGPendingException is checked
  /// afterwards. Native failures are recorded rather than thrown across the boundary, and Retrieve
  /// raises the recorded error as a managed exception.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_desc(), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a managed subclass overrides isA, the explicit entry point runs this class's native
  /// implementation directly. The ordinary virtual entry point would dispatch through the connected
  /// delegate back into the subclass override and recurse. Example: MyShape overrides isA and calls
  /// base.isA(); that base call lands here and takes the explicit branch.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_isASwigExplicitDomainmodel_PlyShape(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_isA(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as isA, keyed on the single OdRxClass parameter listed in
  /// swigMethodTypes0.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_queryXSwigExplicitDomainmodel_PlyShape(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that passes the entity definition to native code for this type. No instance handle
  /// is involved.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_initEntity(OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance inside the given model. The result is wrapped with GetRXObject's second
  /// argument set to true, whereas desc and isA pass false.
  /// </summary>
  public static Domainmodel_PlyShape createObject(OdDAI_Model model) {
    Domainmodel_PlyShape ret = Helpers.GetRXObject<Domainmodel_PlyShape>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object reference to this type on the native side, and wraps the result the
  /// same way as createObject. The new modifier hides the base class's cast, so callers get the
  /// derived type back.
  /// </summary>
  public new static Domainmodel_PlyShape cast(OdRxObject pObj) {
    Domainmodel_PlyShape ret = Helpers.GetRXObject<Domainmodel_PlyShape>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_cast(OdRxObject.getCPtr(pObj)), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the Basis reference as an object id wrapper built with the flag false; setBasis below
  /// writes it.
  /// </summary>
  public OdDAIObjectId getBasis() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_getBasis(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's handle to native code, which stores it as this instance's Basis; no result is
  /// returned.
  /// </summary>
  public void setBasis(OdDAIObjectId Basis) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_setBasis(swigCPtr, OdDAIObjectId.getCPtr(Basis));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the defining model as a select value. Unlike getBasis, this wrapper is built with the
  /// flag true.
  /// </summary>
  public Domainmodel_PlyLaminateShapeSelect DefiningModel() {
    Domainmodel_PlyLaminateShapeSelect ret = new Domainmodel_PlyLaminateShapeSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_DefiningModel(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper. The pending-error check runs before any
  /// callbacks are connected, so a failed creation throws before a delegate is registered.
  /// </summary>
  public Domainmodel_PlyShape() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PlyShape(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the chained constructor has set swigCPtr, because SwigDirectorConnect passes
    // that handle to native code.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Looks up an attribute by name and wraps the result in an OdRxValue built with the flag false.
  /// It uses the same explicit-or-virtual choice as isA, keyed on swigMethodTypes17.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_getAttrSwigExplicitDomainmodel_PlyShape(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that describes this instance, choosing the entry point by the
  /// same override test.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_getInstanceTypeSwigExplicitDomainmodel_PlyShape(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_getInstanceType(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val to the named explicit attribute and returns the native success flag. Only the
  /// string overload is checked, through swigMethodTypes22.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_putAttrSwigExplicitDomainmodel_PlyShape(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests only for an override of the string overload (swigMethodTypes18). An override of the
  /// OdDAI_Attribute overload alone does not move this call to the explicit path.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_testAttrSwigExplicitDomainmodel_PlyShape(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_testAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute, with the same override test keyed on swigMethodTypes24.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_unsetAttrSwigExplicitDomainmodel_PlyShape(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_unsetAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than the stored handle, so it needs no wrapper instance to read the
  /// native class name.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload that creates an instance without a model argument. It hides the base
  /// class's createObject.
  /// </summary>
  public new static Domainmodel_PlyShape createObject() {
    Domainmodel_PlyShape ret = Helpers.GetRXObject<Domainmodel_PlyShape>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_createObject__SWIG_1(), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each overridable method that a subclass overrides; every other slot
  /// stays null. All 29 slots are passed in fixed order to Domainmodel_PlyShape_director_connect.
  /// Slot N must therefore match delegate type N, callback N and swigMethodTypesN.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PlyShape_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PlyShape_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PlyShape_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PlyShape_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PlyShape_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PlyShape_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PlyShape_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PlyShape_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PlyShape_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PlyShape_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PlyShape_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PlyShape_11(SwigDirectorMethodowningModel);
    // Overloads share one name and differ only in their parameter arrays: swigMethodTypes12 holds
    // string and swigMethodTypes13 holds OdDAI_Entity. Each overload is tested on its own, so only
    // the overridden one gets a delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PlyShape_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PlyShape_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PlyShape_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PlyShape_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PlyShape_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PlyShape_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PlyShape_18(SwigDirectorMethodtestAttr);
    // Second testAttr overload, which takes an OdDAI_Attribute; it is checked apart from the
    // string form above.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PlyShape_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PlyShape_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PlyShape_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PlyShape_22(SwigDirectorMethodputAttr);
    // Second putAttr overload, which takes an OdDAI_ExplicitAttribute plus an OdRxValue.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PlyShape_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PlyShape_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PlyShape_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PlyShape_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PlyShape_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PlyShape_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The swigDelegate fields keep these delegates referenced for as long as this object lives.
    // That stops the garbage collector from reclaiming them while native code still holds their
    // function pointers.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyShape_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Searches the runtime type for an instance method, public or not, with exactly these parameter
  /// types. It returns true only when that method is declared in a class deriving from
  /// Domainmodel_PlyShape. Example: on a plain Domainmodel_PlyShape, isA is declared here,
  /// IsSubclassOf on its own type is false, and the result is false. On a subclass that overrides
  /// isA, DeclaringType is that subclass and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName,
      global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance,
      null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PlyShape));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It wraps the incoming pointer with GetRXObject using false, false and
  /// calls the virtual queryX, so any managed override runs. It then returns the raw pointer of the
  /// result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return global::System.Runtime.InteropServices.HandleRef.ToIntPtr(OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))));
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return global::System.Runtime.InteropServices.HandleRef.ToIntPtr(OdRxClass.getCPtr(isA()));
  }

  /// <summary>
  /// Every catch passes the error to native code through DOMAINMODEL_Globals instead of letting it
  /// propagate. Clauses are tried in order, so OdEdEmptyInput and OdEdOtherInput are matched before
  /// OdError. Any other Exception is sent in its string form.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);}
    catch (OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);}
    catch (OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e);}
    catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
  }

  /// <summary>
  /// The managed result is cast to int to fit the return type of delegate type 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The try block sits inside an immediately invoked lambda whose result is returned. Each catch
  /// reports the error to native code and then throws e, since every path of a value-returning
  /// lambda must end in return or throw.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    global::System.IntPtr result = new Func<global::System.IntPtr>(() => {
      try {
        return HandleRef.ToIntPtr(OdDbStub.getCPtr(id()));
      }
      catch (OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
      catch (OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
      catch (OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
      catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;}
    }).Invoke();
    return result;
  }

  /// <summary>
  /// Wraps the incoming cache pointer and hands it to the managed setGsNode, converting any
  /// exception as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);}
    catch (OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);}
    catch (OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e);}
    catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
  }

  /// <summary>
  /// Returns the raw pointer of whatever cache the managed gsNode returns.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return global::System.Runtime.InteropServices.HandleRef.ToIntPtr(OdGsCache.getCPtr(gsNode()));
  }

  /// <summary>
  /// Wraps the viewport-draw pointer for the managed drawing override, and reports any exception
  /// through the same four catch clauses.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);}
    catch (OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);}
    catch (OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e);}
    catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
  }

  /// <summary>
  /// The flags computed by the managed override are returned unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw pointer of the model that the managed owningModel reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return global::System.Runtime.InteropServices.HandleRef.ToIntPtr(OdDAI_Model.getCPtr(owningModel()));
  }

  /// <summary>
  /// The string overload of isInstanceOf, bound to delegate 12; the entity overload below is bound
  /// to delegate 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The isKindOf overloads mirror isInstanceOf and are bound to delegates 14 and 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the entity definition that the managed getInstanceType returns.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return global::System.Runtime.InteropServices.HandleRef.ToIntPtr(OdDAI_Entity.getCPtr(getInstanceType()));
  }

  /// <summary>
  /// Returns the raw pointer of the OdRxValue produced by the managed getAttr, with the same
  /// report-then-rethrow handling as the id callback.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    global::System.IntPtr result = new Func<global::System.IntPtr>(() => {
      try {
        return HandleRef.ToIntPtr(OdRxValue.getCPtr(getAttr(attrName)));
      }
      catch (OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
      catch (OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
      catch (OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
      catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;}
    }).Invoke();
    return result;
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other callbacks, this one wraps the incoming attribute pointer with GetRXObject's
  /// second argument set to true.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Lets a managed override run the inverse-link setup, reporting exceptions to native code
  /// instead of letting them escape.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);}
    catch (OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);}
    catch (OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e);}
    catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
  }

  /// <summary>
  /// Counterpart of the callback above for resetting inverse links, with the same exception
  /// handling.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);}
    catch (OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);}
    catch (OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e);}
    catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
  }

  /// <summary>
  /// Wraps the incoming value pointer in an OdRxValue built with the flag false before calling the
  /// managed override. The overload below does the same for val and wraps explicitAttr with the
  /// flag true.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);}
    catch (OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);}
    catch (OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e);}
    catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
  }

  /// <summary>
  /// The managed comparison result is cast to int to fit the return type of delegate type 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int) comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Lets a managed override copy from another instance, reporting exceptions to native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);}
    catch (OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);}
    catch (OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e);}
    catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());}
  }

  /// <summary>
  /// Returns the managed copy result as bool directly and has no catch clauses.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the key collection from the managed override, with the same
  /// report-then-rethrow handling as the id callback.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    global::System.IntPtr result = new Func<global::System.IntPtr>(() => {
      try {
        return HandleRef.ToIntPtr(OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()));
      }
      catch (OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
      catch (OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
      catch (OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
      catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;}
    }).Invoke();
    return result;
  }
  /// <summary>
  /// The delegate signatures follow the callbacks in order. Native pointers appear as IntPtr,
  /// strings are passed as string, and bool, int and uint results are returned as they are.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyShape_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyShape_1();
  public delegate void SwigDelegateDomainmodel_PlyShape_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PlyShape_3();
  public delegate bool SwigDelegateDomainmodel_PlyShape_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyShape_5();
  public delegate void SwigDelegateDomainmodel_PlyShape_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyShape_7();
  public delegate void SwigDelegateDomainmodel_PlyShape_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PlyShape_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PlyShape_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyShape_11();
  public delegate bool SwigDelegateDomainmodel_PlyShape_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlyShape_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PlyShape_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlyShape_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyShape_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyShape_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PlyShape_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PlyShape_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PlyShape_20();
  public delegate void SwigDelegateDomainmodel_PlyShape_21();
  public delegate bool SwigDelegateDomainmodel_PlyShape_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PlyShape_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_PlyShape_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PlyShape_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PlyShape_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PlyShape_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyShape_28();

  /// <summary>
  /// Each field holds its delegate for the object's lifetime, and is null for any method the
  /// subclass does not override.
  /// </summary>
  private SwigDelegateDomainmodel_PlyShape_0 swigDelegate0;
  private SwigDelegateDomainmodel_PlyShape_1 swigDelegate1;
  private SwigDelegateDomainmodel_PlyShape_2 swigDelegate2;
  private SwigDelegateDomainmodel_PlyShape_3 swigDelegate3;
  private SwigDelegateDomainmodel_PlyShape_4 swigDelegate4;
  private SwigDelegateDomainmodel_PlyShape_5 swigDelegate5;
  private SwigDelegateDomainmodel_PlyShape_6 swigDelegate6;
  private SwigDelegateDomainmodel_PlyShape_7 swigDelegate7;
  private SwigDelegateDomainmodel_PlyShape_8 swigDelegate8;
  private SwigDelegateDomainmodel_PlyShape_9 swigDelegate9;
  private SwigDelegateDomainmodel_PlyShape_10 swigDelegate10;
  private SwigDelegateDomainmodel_PlyShape_11 swigDelegate11;
  private SwigDelegateDomainmodel_PlyShape_12 swigDelegate12;
  private SwigDelegateDomainmodel_PlyShape_13 swigDelegate13;
  private SwigDelegateDomainmodel_PlyShape_14 swigDelegate14;
  private SwigDelegateDomainmodel_PlyShape_15 swigDelegate15;
  private SwigDelegateDomainmodel_PlyShape_16 swigDelegate16;
  private SwigDelegateDomainmodel_PlyShape_17 swigDelegate17;
  private SwigDelegateDomainmodel_PlyShape_18 swigDelegate18;
  private SwigDelegateDomainmodel_PlyShape_19 swigDelegate19;
  private SwigDelegateDomainmodel_PlyShape_20 swigDelegate20;
  private SwigDelegateDomainmodel_PlyShape_21 swigDelegate21;
  private SwigDelegateDomainmodel_PlyShape_22 swigDelegate22;
  private SwigDelegateDomainmodel_PlyShape_23 swigDelegate23;
  private SwigDelegateDomainmodel_PlyShape_24 swigDelegate24;
  private SwigDelegateDomainmodel_PlyShape_25 swigDelegate25;
  private SwigDelegateDomainmodel_PlyShape_26 swigDelegate26;
  private SwigDelegateDomainmodel_PlyShape_27 swigDelegate27;
  private SwigDelegateDomainmodel_PlyShape_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// These are the exact parameter lists used for the reflection lookup in
  /// SwigDerivedClassHasMethod, and array N names the overload behind delegate N. They are static
  /// and so shared by all instances. A zero-length array selects the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[0];
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[0];
  private static Type[] swigMethodTypes4 = new Type[0];
  private static Type[] swigMethodTypes5 = new Type[0];
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[0];
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[0];
  private static Type[] swigMethodTypes11 = new Type[0];
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[0];
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[0];
  private static Type[] swigMethodTypes21 = new Type[0];
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[0];
}

}
}
}
